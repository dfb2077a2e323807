/*
 * Shows one row of the 检测 table, picked by the numeric ID query parameter, as read-only labels.
 * Page_Load copies the query value into ViewState first, because getValue reads it from there.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace myCode
{
    public class jc_View : System.Web.UI.Page
    {
        public  string ID = "";
        protected _head _head1;
        protected Label Label2;
        protected Label Label3;
        protected Label Label4;
        protected Label Label5;
        protected Label Label6;
        protected Label Label7;
        protected bottom _bottom1;
        protected HtmlForm form1;
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!this.IsPostBack)
            {
                ViewState["ID"] = C.ChkFormStr(Server.UrlDecode(Request.QueryString["ID"]));
                getValue();
                // ID is filled only on the first request; on postbacks it keeps its ""
                // initializer.
                ID = C.ChkFormStr(Server.UrlDecode(Request.QueryString["ID"]));
            }
        }
        // 修改时取得数据库里的现有值
        private void getValue()
        {
            if (ViewState["ID"] + "" != "")
            {
                int id;
                // A non-numeric ID returns silently and leaves every label empty; only the parsed
                // integer, not the raw text, goes into the query.
                if (!int.TryParse(ViewState["ID"].ToString(), out id))
                {
                    return;
                }
                string strSql;
                strSql = "select * from [检测] where ID=" + id;
                DataTable dt = C.db.GetTb(strSql);
                // If no row matches, the labels keep their markup defaults.
                if (dt.Rows.Count > 0)
                {
                    DataRow dr = dt.Rows[0];
                    Label2.Text = C.HtmlToText(dr["车牌号"].ToString());
                    Label3.Text = C.HtmlToText(dr["行驶里程"].ToString());
                    Label4.Text = C.HtmlToText(dr["检测人员"].ToString());
                    Label5.Text = C.HtmlToText(dr["评定结论"].ToString());
                    Label6.Text = C.HtmlToText(dr["状态"].ToString());
                    // The stored value is converted through its string form and shown with the
                    // current culture's short date pattern "d".
                    Label7.Text = C.HtmlToText(Convert.ToDateTime(dr["检测时间"].ToString()).ToString("d"));

                
                }
            }
        }

    }
}
