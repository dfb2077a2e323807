/*
 * Adds or edits one record in the 检测 table. ID handling matches the other edit pages: only an
 * integer query-string ID is kept in ViewState, and getValue loads that row. Button1_Click checks
 * the fields in order and requires the plate number to exist in 车辆. It then inserts or updates all
 * six columns and redirects to jc_Manage.aspx.
 */
namespace myCode {
    using System;
    using System.Data;
    using System.Linq;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using Microsoft.VisualBasic;
    using System.Data.SqlClient;
    
    
    /// <summary>
    ///jc_Edit 的代码隐藏类
    ///</summary>
    public class jc_Edit : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState {
        
        protected _head _head1;
        
        protected System.Web.UI.WebControls.TextBox TextBox2;
        
        protected System.Web.UI.WebControls.TextBox TextBox3;
        
        protected System.Web.UI.WebControls.TextBox TextBox4;
        
        protected System.Web.UI.WebControls.TextBox TextBox7;
        
        protected System.Web.UI.WebControls.Button Button1;
        
        protected bottom _bottom1;
        
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        
        private void Page_Load(object sender, System.EventArgs e) {
            if ((IsPostBack == false)) {
                string strID;
                strID = C.ChkFormStr(Server.UrlDecode(Request.QueryString["ID"]));
                int idValue;
                if (int.TryParse(strID, out idValue) == false) {
                    strID = "";
                }
                this.ViewState["ID"] = strID;
                // The inspector field is filled from the session value "isAdmin" and made
                // read-only; ASP.NET ignores posted values for a read-only TextBox, so
                // Button1_Click sees only what was set here or by getValue.
                TextBox4.Text = C.GetSession("isAdmin");
                TextBox4.ReadOnly = true;
                getValue();
            }
        }
        
        private void getValue() {
            if ((((string)(this.ViewState["ID"])) + "") != "") {
                System.Data.DataTable dt;
                System.Data.DataRow line;
                string strSql;
                strSql = "select * from [检测] where ID=" + this.ViewState["ID"];
                dt = C.db.GetTb(strSql);
                if ((dt.Rows.Count > 0)) {
                    line = dt.Rows[0];
                    TextBox2.Text = C.HtmlToText(line["车牌号"].ToString());
                    TextBox3.Text = C.HtmlToText(line["行驶里程"].ToString());
                    // When editing, the stored inspector replaces the session value set in
                    // Page_Load.
                    TextBox4.Text = C.HtmlToText(line["检测人员"].ToString());
                    // The stored time is reformatted as a short date in the current culture; an
                    // empty stored value makes ToDateTime throw.
                    TextBox7.Text = C.HtmlToText(System.Convert.ToDateTime(line["检测时间"].ToString()).ToString("d"));
                }
            }
        }
        
        protected void Button1_Click(object sender, System.EventArgs e) {
            //必填项检查
            if ((TextBox2.Text + "") == "") {
                C.msg("必填项不得为空!");
                TextBox2.Focus();
                return;
            }
            if (C.isNumber(TextBox3.Text) == false) {
                C.msg("行驶里程 必须填写数字!");
                TextBox3.Focus();
                return;
            }
            if ((TextBox4.Text + "") == "") {
                C.msg("必填项不得为空!");
                TextBox4.Focus();
                return;
            }
            if ((TextBox7.Text + "") == "") {
                C.msg("必填项不得为空!");
                TextBox7.Focus();
                return;
            }
            string CPH;
            CPH = (C.ChkFormStr(TextBox2.Text) + "");
            // The plate must match an existing 车辆 row; the condition is built from the already
            // cleaned value.
            if ((C.isExist("车辆", ("车牌号=\'" + (CPH + "\'"))) == false)) {
                C.msg("车牌号不存在无法完成!");
                TextBox2.Focus();
                return;
            }

            string XSLC;
            XSLC = (C.ChkFormStr(TextBox3.Text) + "");

            string JCRY;
            JCRY = (C.ChkFormStr(TextBox4.Text) + "");

            // The conclusion is always saved empty and the status always as 新建, so saving an
            // existing record also resets both columns.
            string PDJL;
            PDJL = "";

            string ZT;
            ZT = "新建";

            string JCSJ;
            // The date text passes through C.ChkFormStrDate before being quoted into the SQL.
            JCSJ = (C.ChkFormStrDate(TextBox7.Text) + "");

            string strSql;
            // An empty stored ID means insert; otherwise the row with that integer ID is updated.
            if ((((string)(ViewState["ID"])) + "") == "") {
                strSql = (
                            "Insert into [检测](车牌号,行驶里程,检测人员,评定结论,状态,检测时间)values(\'" 
                            + (CPH 
                            + ("\',\'" 
                            + (XSLC 
                            + ("\',\'" 
                            + (JCRY 
                            + ("\',\'" 
                            + (PDJL 
                            + ("\',\'" 
                            + (ZT 
                            + ("\',\'" 
                            + (JCSJ + "\')"))))))))))));
            }
            else {
                strSql = (
                            "Update [检测] set " 
                            + ("车牌号=\'" 
                            + (CPH 
                            + ("\' " 
                            + (",行驶里程=\'" 
                            + (XSLC 
                            + ("\' " 
                            + (",检测人员=\'" 
                            + (JCRY 
                            + ("\' " 
                            + (",评定结论=\'" 
                            + (PDJL 
                            + ("\' " 
                            + (",状态=\'" 
                            + (ZT 
                            + ("\' " 
                            + (",检测时间=\'" 
                            + (JCSJ 
                            + ("\' " 
                            + (" where ID=" + ViewState["ID"]))))))))))))))))))));
            }
            C.db.ExeSql(strSql);
            // The redirect happens only after ExeSql returns, so a failed statement keeps the user
            // on this page.
            this.Response.Redirect("jc_Manage.aspx");
        }
        
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected System.Web.HttpApplication ApplicationInstance {
            get {
                return this.Context.ApplicationInstance;
            }
        }
    }
}
