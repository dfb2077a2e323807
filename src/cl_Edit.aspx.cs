/*
 * Adds a row to the [车辆] table or edits an existing one through a web form. On first load the page
 * reads an ID from the query string, keeps it in ViewState only if it parses as an integer, and,
 * when one is kept, fills the text boxes from that row. On submit, Button1_Click checks the fields
 * in order and stops at the first failure. It then builds an Insert when ViewState holds no ID, or
 * an Update for that ID, runs it and redirects to cl_Manage.aspx. ViewState["ID"] is the one piece
 * of state that chooses between add and edit mode.
 */
using System;
using System.Data;

using System.Data.OleDb;


namespace myCode
{
    public partial class cl_Edit : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // Appending "" makes id a string even when the ID parameter is missing.
                string id = C.ChkFormStr(Server.UrlDecode(Request.QueryString["ID"])) + "";
                int idValue;
                // The parsed integer is stored instead of the raw text, so only digits reach the
                // SQL built from this value. For example, "12" stays "12", while "abc" or a
                // missing ID becomes "" and the page opens in add mode.
                ViewState["ID"] = int.TryParse(id, out idValue) ? idValue.ToString() : "";
                getValue();
                
            }
        }
        void getValue()
        {
            // An empty ID means add mode, so nothing is loaded and the boxes keep their markup
            // defaults.
            if (ViewState["ID"] + "" != "")
            {
                string sql = "select * from [车辆] where ID=" + ViewState["ID"];
                DataTable tb = C.db.GetTb(sql);

                // If no row has this ID the boxes stay as they are, but the ID remains in
                // ViewState, so saving still builds an Update.
                if (tb.Rows.Count > 0)
                {
                    DataRow dr = tb.Rows[0];

                    TextBox2.Text = C.HtmlToText(dr["车牌号"].ToString());
                TextBox3.Text = C.HtmlToText(dr["座位数"].ToString());
                TextBox4.Text = C.HtmlToText(dr["车辆类型"].ToString());
                TextBox5.Text = C.HtmlToText(dr["驾驶员"].ToString());
                TextBox6.Text = C.HtmlToText(dr["联系电话"].ToString());
                // The stored value is turned into a DateTime and shown with the current culture's
                // "d" short-date pattern. An empty or non-date value makes Convert.ToDateTime
                // throw here.
                TextBox7.Text = C.HtmlToText(Convert.ToDateTime(dr["购置日期"].ToString()).ToString("d"));
                TextBox8.Text = C.HtmlToText(dr["载重量"].ToString());
                TextBox9.Text = C.HtmlToText(dr["发动机型号"].ToString());
                TextBox10.Text = C.HtmlToText(dr["车辆所在单位"].ToString());
                }
            }
        }
    
        protected void Button1_Click(object sender, EventArgs e)
        {
            // Each check shows a message, focuses the failing box and returns, so nothing is
            // written until every check passes. TextBox5 and TextBox10 are not checked and may be
            // empty.
            if (TextBox2.Text + "" == "")
            {
                C.msg("必填项不得为空!");
                TextBox2.Focus();
                return;
            }
            // Whatever C.isNumber rejects stops the save here, with a message naming the seat
            // column.
            if ( !C.isNumber(TextBox3.Text))
            {
                C.msg("座位数 必须填写数字!");
                TextBox3.Focus();
                return;
            }

            if (TextBox4.Text + "" == "")
            {
                C.msg("必填项不得为空!");
                TextBox4.Focus();
                return;
            }
            if (TextBox6.Text + "" == "")
            {
                C.msg("必填项不得为空!");
                TextBox6.Focus();
                return;
            }
            if (TextBox7.Text + "" == "")
            {
                C.msg("必填项不得为空!");
                TextBox7.Focus();
                return;
            }

            if ( !C.isNumber(TextBox8.Text))
            {
                C.msg("载重量 必须填写数字!");
                TextBox8.Focus();
                return;
            }

            if (TextBox9.Text + "" == "")
            {
                C.msg("必填项不得为空!");
                TextBox9.Focus();
                return;
            }

            string cph = C.ChkFormStr(TextBox2.Text) + ""; 
            string zws = C.ChkFormStr(TextBox3.Text) + ""; 
            string zllx = C.ChkFormStr(TextBox4.Text) + ""; 
            string jsy = C.ChkFormStr(TextBox5.Text) + ""; 
            string lxdh = C.ChkFormStr(TextBox6.Text) + ""; 
string gzrq=  C.ChkFormStrDate(TextBox7.Text) + ""; 
            string zzl = C.ChkFormStr(TextBox8.Text) + ""; 
            string fdjxh = C.ChkFormStr(TextBox9.Text) + ""; 
            string cldd = C.ChkFormStr(TextBox10.Text) + ""; 

            string sql;


            // An empty ID selects the Insert path; a stored ID selects the Update path.
            if (ViewState["ID"] + "" == "")  //添加
            {
                // Only new rows are checked against existing 车牌号 values. An edit can keep or
                // change the plate without this check.
                if (C.isExist("车辆", "车牌号='" + cph + "'"))
                {
                    C.msg("车牌号已经提交过了!");
                    TextBox2.Focus();
                    return;
                }

                // Every value is written as quoted text, including the numeric and date fields.
                sql = "Insert into [车辆](车牌号,座位数,车辆类型,驾驶员,联系电话,购置日期,载重量,发动机型号,车辆所在单位)values('"+cph+"','"+zws+"','"+zllx+"','"+jsy+"','"+lxdh+"','"+gzrq+"','"+zzl+"','"+fdjxh+"','"+cldd+"')";
            }
            else  //修改
            {
                sql = "Update [车辆] set 车牌号='" + cph + "' ,座位数='"+zws+"' ,车辆类型='"+zllx+"' ,驾驶员='"+jsy+"' ,联系电话='"+lxdh+"' ,购置日期='"+gzrq+"' ,载重量='"+zzl+"' ,发动机型号='"+fdjxh+"' ,车辆所在单位='"+cldd+"'  where ID=" + ViewState["ID"];
            }

            C.db.ExeSql(sql);
            // The redirect runs only after ExeSql returns, so the list page is shown after the
            // write.
            Response.Redirect("cl_Manage.aspx");
         }


    }
}
