/*
 * Adds or edits one row of the 发动机型号 table. Page_Load keeps the query-string ID in ViewState only
 * if it parses as an integer, and getValue loads that row into the text box. Button1_Click inserts
 * a new row when the stored ID is empty and updates the row otherwise, then redirects to
 * fdjxh_Manage.aspx.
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
    ///fdjxh_Edit 的代码隐藏类
    ///</summary>
    public class fdjxh_Edit : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState {
        
        protected _head _head1;
        
        protected System.Web.UI.WebControls.TextBox TextBox2;
        
        protected System.Web.UI.WebControls.Button Button1;
        
        protected bottom _bottom1;
        
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        
        private void Page_Load(object sender, System.EventArgs e) {
            if ((IsPostBack == false)) {
                string strID;
                strID = C.ChkFormStr(Server.UrlDecode(Request.QueryString["ID"]));
                int idValue;
                // A missing or non-numeric ID such as "12a" becomes "", which makes the page an
                // add form.
                if (int.TryParse(strID, out idValue) == false) {
                    strID = "";
                }
                this.ViewState["ID"] = strID;
                getValue();
            }
        }
        
        private void getValue() {
            if ((((string)(this.ViewState["ID"])) + "") != "") {
                System.Data.DataTable dt;
                System.Data.DataRow line;
                string strSql;
                strSql = "select * from [发动机型号] where ID=" + this.ViewState["ID"];
                dt = C.db.GetTb(strSql);
                // An ID with no matching row leaves the box empty but stays in ViewState, so
                // saving runs an update that matches no row.
                if ((dt.Rows.Count > 0)) {
                    line = dt.Rows[0];
                    TextBox2.Text = C.HtmlToText(line["发动机型号"].ToString());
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
            string SSJXHMC;
            // The value passes through C.ChkFormStr before it is placed between quotes in the SQL.
            SSJXHMC = (C.ChkFormStr(TextBox2.Text) + "");

            string strSql;
            if ((((string)(ViewState["ID"])) + "") == "") {
                strSql = "Insert into [发动机型号](发动机型号)values(\'" + SSJXHMC + "\')";
            }
            else {
                // The ID is placed unquoted; Page_Load only ever stores an integer or "".
                strSql = "Update [发动机型号] set " + "发动机型号=\'" + SSJXHMC + "\' " + " where ID=" + ViewState["ID"];
            }
            C.db.ExeSql(strSql);
            this.Response.Redirect("fdjxh_Manage.aspx");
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
