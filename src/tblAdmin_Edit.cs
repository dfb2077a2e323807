/*
 * Edits or adds a row in tblAdmin. With an ID query parameter the form is filled from that row and
 * saving updates it; without one, saving inserts a new row. Page_Load stores the ID in ViewState
 * so that Button1_Click can tell on postback which case applies. After the statement runs, the
 * page redirects to tblAdmin_Manage.aspx.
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
    public class tblAdmin_Edit : System.Web.UI.Page
    {
        protected _head _head1;
        protected TextBox TextBox2;
        protected TextBox TextBox3;
        protected DropDownList TextBox4;
        protected Button Button1;
        protected bottom _bottom1;
        protected HtmlForm form1;
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!this.IsPostBack)
            {
                ViewState["ID"] = C.ChkFormStr(Server.UrlDecode(Request.QueryString["ID"]));

                getValue();
            }
        }
        // 修改时取得数据库里的现有值
        private void getValue()
        {
            if (ViewState["ID"] + "" != "")
            {
                int id;
                // For a non-numeric ID nothing is loaded, and Button1_Click later returns without
                // saving for the same value.
                if (!int.TryParse(ViewState["ID"].ToString(), out id))
                {
                    return;
                }
                string strSql;
                strSql = "select * from [tblAdmin] where id=" + id;
                DataTable dt = C.db.GetTb(strSql);
                if (dt.Rows.Count > 0)
                {
                    DataRow dr = dt.Rows[0];
                    TextBox2.Text = C.HtmlToText(dr["用户名称"].ToString());
                    TextBox3.Text = C.HtmlToText(dr["密码"].ToString());
                    // TextBox4 is a DropDownList, so setting Text selects the item with that
                    // value.
                    TextBox4.Text = C.HtmlToText(dr["权限"].ToString());
                }
            }
        }
        protected void Button1_Click(object sender, EventArgs e)
        {
            // Only the user name is required; an empty password is accepted.
            if (TextBox2.Text + "" == "")
            {
                C.msg("必填项不得为空!");
                TextBox2.Focus();
                return;
            }

            string USERNAME;
            USERNAME= C.ChkFormStr(TextBox2.Text) + "";
            string PSW;
            PSW = C.ChkFormStr(TextBox3.Text) + "";
         

            string Quans;
            Quans = C.ChkFormStr(TextBox4.Text) + "";

           


            string strSql;
            // An empty ID means insert; the password column always gets the C.HashPsw result, even
            // for a blank entry.
            if (ViewState["ID"] + "" == "")
            {
                strSql = "Insert into [tblAdmin](用户名称,密码,权限)values('"
                    + USERNAME + "','"
                    + C.HashPsw(PSW) + "','" + Quans + "')";
            }
            else
            {
                int id;
                if (!int.TryParse(ViewState["ID"].ToString(), out id))
                {
                    return;
                }
                // An empty password leaves 密码 out of the update, so the stored value stays. The
                // ternary opens with "' ," to close the user name quote, and the hash's closing
                // quote comes from "' ,权限='". Example with name bob, rights x, id 5 and no
                // password: Update [tblAdmin] set 用户名称='bob' ,权限='x'  where id=5.
                strSql = "Update [tblAdmin] set 用户名称='"
                 + USERNAME + (PSW == "" ? "" : "' ,密码='" + C.HashPsw(PSW))
                    + "' ,权限='" + Quans + "'  where id=" + id;
            }

            C.db.ExeSql(strSql);
            Response.Redirect("tblAdmin_Manage.aspx");
        }
    }
}
