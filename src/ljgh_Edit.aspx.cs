/*
 * Adds a row to the single-column [零件更换] table or edits one. First load reads an integer ID from
 * the query string into ViewState and shows that row's value in TextBox2. The button handler
 * requires the box to be non-empty, inserts when no ID is held or updates that ID otherwise, and
 * redirects to ljgh_Manage.aspx.
 */
using System;
using System.Data;

using System.Data.OleDb;


namespace myCode
{
    public partial class ljgh_Edit : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                string id = C.ChkFormStr(Server.UrlDecode(Request.QueryString["ID"])) + "";
                int idValue;
                // A non-integer or missing ID becomes "", so the page opens empty in add mode.
                ViewState["ID"] = int.TryParse(id, out idValue) ? idValue.ToString() : "";
                getValue();
                
            }
        }
        void getValue()
        {
            if (ViewState["ID"] + "" != "")
            {
                string sql = "select * from [零件更换] where ID=" + ViewState["ID"];
                DataTable tb = C.db.GetTb(sql);

                if (tb.Rows.Count > 0)
                {
                    DataRow dr = tb.Rows[0];

                    TextBox2.Text = C.HtmlToText(dr["零件更换"].ToString());
                }
            }
        }
    
        protected void Button1_Click(object sender, EventArgs e)
        {
            // Only emptiness is checked; any other text is saved.
            if (TextBox2.Text + "" == "")
            {
                C.msg("必填项不得为空!");
                TextBox2.Focus();
                return;
            }

            string zjtd = C.ChkFormStr(TextBox2.Text) + ""; 

            string sql;


            // An empty ViewState ID means the page was opened without a valid ID, so a new row is
            // inserted instead of updated.
            if (ViewState["ID"] + "" == "")  //添加
            {
                sql = "Insert into [零件更换](零件更换)values('" + zjtd + "')";
            }
            else  //修改
            {
                sql = "Update [零件更换] set 零件更换='" + zjtd + "'  where ID=" + ViewState["ID"];
            }

            C.db.ExeSql(sql);
            Response.Redirect("ljgh_Manage.aspx");
         }

    }
}
