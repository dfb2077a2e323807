/*
 * Loads one 车辆档案 record, chosen by the ID query-string value, into the edit form, and ticks the
 * CheckBoxList1 items named in the comma-separated JCNR value. Button1 saves the form as a new
 * 检测维护 row, together with the ticked items and the TextBox7 and TextBox4 values. Page_Load copies
 * ID and JCNR into ViewState on every request. Button1_Click reads ID from there to pick the save
 * path; when an ID is present it also stamps 检测时间 on the vehicle record.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using myCode;

namespace myCode
{
    public partial class jc_Edit : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // The form is filled only on the first request, so a postback keeps what the user
            // typed; the ViewState values are refreshed either way.
            if (!IsPostBack)
            {
                this.ViewState["ID"] = C.ChkFormStr(Server.UrlDecode(Request.QueryString["ID"]));
                this.ViewState["JCNR"] = C.ChkFormStr(Server.UrlDecode(Request.QueryString["JCNR"]));
                getValue();
            }
            else {
                this.ViewState["ID"] = C.ChkFormStr(Server.UrlDecode(Request.QueryString["ID"]));
                this.ViewState["JCNR"] = C.ChkFormStr(Server.UrlDecode(Request.QueryString["JCNR"]));

            }
        }
        private void getValue()
        {
            int id;
            // A missing or non-numeric ID skips loading and leaves the form blank; the parsed int,
            // not the raw text, goes into the query.
            if (this.ViewState["ID"] + "" != "" && int.TryParse(this.ViewState["ID"] + "", out id))
            {
                string sql = "select * from [车辆档案] where ID=" + id;
                DataTable Tb1 = C.db.GetTb(sql);
                if (Tb1.Rows.Count > 0)
                {
                    // Trimming commas first drops empty edge entries, e.g. JCNR ",a,b," gives
                    // ["a","b"]; names with no matching checkbox text are skipped.
                    string jcnr = (this.ViewState["JCNR"] + "").Trim(new char[] { ',' });
                    string[] jcnrArray = jcnr.Split(',');

                    DataRow Rw1 = Tb1.Rows[0];
                    foreach (var item in jcnrArray)
                    {
                        ListItem listItem = CheckBoxList1.Items.FindByText(item);
                        if (listItem != null)
                            listItem.Selected = true;
                    }
                   
                    TextBox1.Text = C.HtmlToForm(Rw1["车牌号"].ToString());
                    TextBox2.Text = C.HtmlToForm(Rw1["车辆类型"].ToString());
                    TextBox9.Text = C.HtmlToForm(Rw1["车身颜色"].ToString());
                    TextBox5.Text = C.HtmlToForm(Rw1["车架号"].ToString());
                    TextBox6.Text = C.HtmlToForm(Rw1["发动机号"].ToString());
                    TextBox10.Text = C.HtmlToForm(Rw1["发动机型号"].ToString());

                    TextBox12.Text = C.HtmlToForm(Rw1["企业名称"].ToString());
                    TextBox13.Text = C.HtmlToForm(Rw1["地址"].ToString());
                    TextBox14.Text = C.HtmlToForm(Rw1["联系人"].ToString());
                    TextBox15.Text = C.HtmlToForm(Rw1["联系电话"].ToString());

                    TextBox17.Text = C.HtmlToForm(Rw1["车船税缴纳情况"].ToString());
                    TextBox18.Text = C.HtmlToForm(Rw1["交强险缴纳情况"].ToString());
                    TextBox19.Text = C.HtmlToForm(Rw1["设备运行状态"].ToString());
                    TextBox20.Text = C.HtmlToForm(Rw1["检测状态"].ToString());

                }
            }
        }
        protected void Button1_Click(object sender, EventArgs e)
        {
            // ID=-1 yields an empty table with the 检测维护 columns, so NewRow has the right schema
            // and the table holds only the row added below.
            string sql="select * from [检测维护]  where ID=-1";
            DataTable Tb1 = C.db.GetTb(sql);
            DataRow Rw1 = Tb1.NewRow();
            Rw1["车牌号"] = C.FmtFormStr(TextBox1.Text);
            Rw1["车辆类型"] = C.FmtFormStr(TextBox2.Text);
            Rw1["车身颜色"] = C.FmtFormStr(TextBox9.Text);
            Rw1["车架号"] = C.FmtFormStr(TextBox5.Text);
            Rw1["发动机号"] = C.FmtFormStr(TextBox6.Text);
            Rw1["发动机型号"] = C.FmtFormStr(TextBox10.Text);  

            Rw1["企业名称"] = C.FmtFormStr(TextBox12.Text);
            Rw1["地址"] = C.FmtFormStr(TextBox13.Text);
            Rw1["联系人"] = C.FmtFormStr(TextBox14.Text);
            Rw1["联系电话"] = C.FmtFormStr(TextBox15.Text);

            Rw1["车船税缴纳情况"] = C.FmtFormStr(TextBox17.Text);
            Rw1["交强险缴纳情况"] = C.FmtFormStr(TextBox18.Text);
            Rw1["设备运行状态"] = C.FmtFormStr(TextBox19.Text);
            Rw1["检测状态"] = C.FmtFormStr(TextBox20.Text);
            // Holds the ticked checkbox texts joined by getChkStr, each followed by a comma.
            Rw1["维护内容"] = C.FmtFormStr(getChkStr());
            Rw1["检测时间"] = C.FmtFormStr(TextBox7.Text);
            Rw1["检测人员"] = C.FmtFormStr(TextBox4.Text);

            
            // An empty ID only inserts; otherwise the vehicle's 检测时间 may be updated first, then
            // the same insert runs.
            if ((string)this.ViewState["ID"] + "" == "")
            {
                Tb1.Rows.Add(Rw1);
                if (C.db.InsertTb(Tb1))
                {
                    Response.Write("<script language='javascript'> alert('添加成功！');window.location.href='Default.aspx'</script>");                
                    
                }
                else
                    Response.Write("<script language='javascript'> alert('操作失败！');window.history.back()</script>");

            }
            else
            {
                int editId;
                DateTime jcTime;
                // The update runs only if the query-string ID is an integer and TextBox7 parses as
                // a date, which is written with invariant culture inside # delimiters.
                if (int.TryParse(Request.QueryString["ID"], out editId) && DateTime.TryParse(TextBox7.Text, out jcTime))
                {
                    string sql1 = "update [车辆档案] set 检测时间=#" + jcTime.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "#   WHERE ID=" + editId;
                    C.db.EditTb(sql1);
                }
                Tb1.Rows.Add(Rw1);
                if (C.db.InsertTb(Tb1))
                    Response.Write("<script language='javascript'> alert('修改成功！');window.location.href='" + HttpUtility.JavaScriptStringEncode(Request.UrlReferrer + "") + "';</script>");
                else
                    Response.Write("<script language='javascript'> alert('操作失败！');history.back()</script>");
            }

        }
        /// <summary>
        /// Appends the text of each selected item in list order plus a comma, e.g. A and C ticked
        /// give "A,C,"; none ticked gives "".
        /// </summary>
        private string getChkStr()
        {
            string rtnValue = "";
            for (int i = 0; i < CheckBoxList1.Items.Count; i++)
            {
                if (CheckBoxList1.Items[i].Selected)
                    rtnValue += CheckBoxList1.Items[i].Text + ",";
            }
            return rtnValue;
        }
    }
}
