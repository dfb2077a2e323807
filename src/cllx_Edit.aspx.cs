/*
 * Adds a row to the [车辆类型] table or edits one, following the same add-or-update pattern. First
 * load takes an integer ID from the query string into ViewState and fills six text boxes from that
 * row. The button handler requires the first box to be non-empty and the other five to pass
 * C.isNumber. It then inserts or updates and redirects to cllx_Manage.aspx. Unlike the vehicle
 * page, it runs no duplicate check before inserting.
 */
using System;
using System.Data;

using System.Data.OleDb;


namespace myCode
{
    public partial class cllx_Edit : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                string id = C.ChkFormStr(Server.UrlDecode(Request.QueryString["ID"])) + "";
                int idValue;
                // A missing or non-integer ID becomes "", which puts both getValue and
                // Button1_Click into add mode.
                ViewState["ID"] = int.TryParse(id, out idValue) ? idValue.ToString() : "";
                getValue();
                
            }
        }
        void getValue()
        {
            if (ViewState["ID"] + "" != "")
            {
                string sql = "select * from [车辆类型] where ID=" + ViewState["ID"];
                DataTable tb = C.db.GetTb(sql);

                // If no row matches, the boxes stay as they are, but the ID is kept for an Update.
                if (tb.Rows.Count > 0)
                {
                    DataRow dr = tb.Rows[0];

                    TextBox2.Text = C.HtmlToText(dr["车辆类型"].ToString());
                TextBox3.Text = C.HtmlToText(dr["怠速CO"].ToString());
                TextBox4.Text = C.HtmlToText(dr["怠速HC"].ToString());
                TextBox5.Text = C.HtmlToText(dr["高怠速CO"].ToString());
                TextBox6.Text = C.HtmlToText(dr["高怠速HC"].ToString());
                TextBox7.Text = C.HtmlToText(dr["灯光强度"].ToString());
                }
            }
        }
    
        protected void Button1_Click(object sender, EventArgs e)
        {
            if (TextBox2.Text + "" == "")
            {
                C.msg("必填项不得为空!");
                TextBox2.Focus();
                return;
            }
            // The five numeric checks run in box order. The first failure names its column in the
            // message, focuses that box and ends the save.
            if ( !C.isNumber(TextBox3.Text))
            {
                C.msg("怠速CO 必须填写数字!");
                TextBox3.Focus();
                return;
            }
            if ( !C.isNumber(TextBox4.Text))
            {
                C.msg("怠速HC 必须填写数字!");
                TextBox4.Focus();
                return;
            }
            if ( !C.isNumber(TextBox5.Text))
            {
                C.msg("高怠速CO 必须填写数字!");
                TextBox5.Focus();
                return;
            }
            if ( !C.isNumber(TextBox6.Text))
            {
                C.msg("高怠速HC 必须填写数字!");
                TextBox6.Focus();
                return;
            }
            if ( !C.isNumber(TextBox7.Text))
            {
                C.msg("灯光强度 必须填写数字!");
                TextBox7.Focus();
                return;
            }

            // Each value goes through C.ChkFormStr before it is placed inside quotes in the SQL
            // text below.
            string clcd = C.ChkFormStr(TextBox2.Text) + ""; 
            string dscoz = C.ChkFormStr(TextBox3.Text) + ""; 
            string dshcz = C.ChkFormStr(TextBox4.Text) + ""; 
            string gdscoz = C.ChkFormStr(TextBox5.Text) + ""; 
            string gdshc = C.ChkFormStr(TextBox6.Text) + ""; 
            string dgqdz = C.ChkFormStr(TextBox7.Text) + ""; 

            string sql;


            // An empty ID builds an Insert; otherwise the Update targets the stored integer ID.
            if (ViewState["ID"] + "" == "")  //添加
            {
                sql = "Insert into [车辆类型](车辆类型,怠速CO,怠速HC,高怠速CO,高怠速HC,灯光强度)values('"+clcd+"','"+dscoz+"','"+dshcz+"','"+gdscoz+"','"+gdshc+"','"+dgqdz+"')";
            }
            else  //修改
            {
                sql = "Update [车辆类型] set 车辆类型='" + clcd + "' ,怠速CO='"+dscoz+"' ,怠速HC='"+dshcz+"' ,高怠速CO='"+gdscoz+"' ,高怠速HC='"+gdshc+"' ,灯光强度='"+dgqdz+"'  where ID=" + ViewState["ID"];
            }

            C.db.ExeSql(sql);
            Response.Redirect("cllx_Manage.aspx");
         }
}
}
