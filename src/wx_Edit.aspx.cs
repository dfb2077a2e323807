/*
 * Creates or edits one [维修] row holding 更换零件, 维修厂商 and 维修日期. On the first request an ID from the
 * query string is kept in ViewState and, when present, fills the form from that row. Button1_Click
 * requires all three fields, then inserts a row when no ID was given and otherwise updates that
 * row.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace myCode
{
    public class wx_Edit : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
    {
        protected _head _head1;
        protected usrDpl TextBox2;
        protected usrDpl TextBox3;
        protected System.Web.UI.WebControls.TextBox TextBox4;
        protected System.Web.UI.WebControls.Button Button1;
        protected bottom _bottom1;
        protected System.Web.UI.HtmlControls.HtmlForm form1;

        /// <summary>
        /// Profile 属性。
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// ApplicationInstance 属性。
        /// </summary>
        protected global::System.Web.HttpApplication ApplicationInstance
        {
            get
            {
                return ((global::System.Web.HttpApplication)(this.Context.ApplicationInstance));
            }
        }

        private void Page_Load(object sender, System.EventArgs e)
        {
            if (!IsPostBack)
            {
                ViewState["ID"] = C.ChkFormStr(Server.UrlDecode(Request.QueryString["ID"]));
                getValue();
            }
        }

        private void getValue()
        {
            if ((string)ViewState["ID"] + "" != "")
            {
                string sql = "select * from [维修] where ID=" + C.Cint((string)ViewState["ID"]);
                DataTable dt = C.db.GetTb(sql);
                if (dt.Rows.Count > 0)
                {
                    DataRow dr = dt.Rows[0];
                    TextBox2.Text = C.HtmlToText(dr["更换零件"].ToString());
                    TextBox3.Text = C.HtmlToText(dr["维修厂商"].ToString());
                    // The stored date is re-parsed and shown with the current culture's "d"
                    // short-date pattern; Convert.ToDateTime throws FormatException if the text is
                    // not a date, including "" from a null column.
                    TextBox4.Text = C.HtmlToText(Convert.ToDateTime(dr["维修日期"].ToString()).ToString("d"));
                }
            }
        }

        protected void Button1_Click(object sender, System.EventArgs e)
        {
            // The first empty field gets the message and focus; nothing is written until all three
            // are filled.
            if (TextBox2.Text + "" == "")
            {
                C.msg("必填项不得为空!");
                TextBox2.Focus();
                return;
            }
            if (TextBox3.Text + "" == "")
            {
                C.msg("必填项不得为空!");
                TextBox3.Focus();
                return;
            }
            if (TextBox4.Text + "" == "")
            {
                C.msg("必填项不得为空!");
                TextBox4.Focus();
                return;
            }

            string pid = C.GetSession("pid");

            string sql;
            string cljl, jdy1, jdy2;
            cljl = C.ChkFormStr(TextBox2.Text) + "";
            jdy1 = C.ChkFormStr(TextBox3.Text) + "";
            jdy2 = C.ChkFormStr(TextBox4.Text) + "";

            // ViewState ID is set only on the first request, so a page opened without an ID stays
            // in insert mode on every postback, and the value from C.GetSession("pid") goes into
            // 检测ID either way.
            if ((string)ViewState["ID"] + "" == "")
            {
                sql = "Insert into [维修](检测ID,更换零件,维修厂商,维修日期)values('" + pid + "','" + cljl + "','" + jdy1 + "','" + jdy2 + "')";
            }
            else
            {
                sql = "Update [维修] set 检测ID='" + pid + "' ,更换零件='" + cljl + "' ,维修厂商='" + jdy1 + "' ,维修日期='" + jdy2 + "'  where ID=" + C.Cint((string)ViewState["ID"]);
            }
            C.db.ExeSql(sql);
            C.CloseWindowRefreshOpenform();
        }
    }
}
