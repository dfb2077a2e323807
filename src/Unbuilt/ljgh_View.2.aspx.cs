/*
 * Shows the 维修日期 value of one [维修] row on a read-only page. On the first request Page_Load takes
 * ID from the query string, URL-decodes it, passes it through C.ChkFormStr and keeps it in
 * ViewState, then getValue reads the row and writes the field into Label2. Postbacks skip both
 * steps, so the label keeps the text view state restored.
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
    public class ljgh_View : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
    {
        protected ASP._head_ascx _head1;
        protected System.Web.UI.WebControls.Label Label2;
        protected ASP._bottom_ascx _bottom1;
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

        /// <summary>
        /// Keeping the ID in ViewState lets it travel with the page, so later code can read it
        /// without the query string.
        /// </summary>
        private void Page_Load(object sender, System.EventArgs e)
        {
            if (!IsPostBack)
            {
                ViewState["ID"] = C.ChkFormStr(System.Web.HttpUtility.UrlDecode(Request.QueryString["ID"]));

                getValue();
            }
        }

        private void getValue()
        {
            if ((string)ViewState["ID"] != "")
            {
                string sql = "select * from [维修] where ID=" + C.Cint((string)ViewState["ID"]);
                DataTable dt = C.db.GetTb(sql);
                // Only the first returned row is used; with no matching row Label2 is left
                // unchanged.
                if (dt.Rows.Count > 0)
                {
                    DataRow dr = dt.Rows[0];
                    Label2.Text = C.HtmlToText(dr["维修日期"].ToString());
                }
            }
        }
    }
}
