/*
 * Shows one record's name in Label2 on first load, using the ID from the query string: Page_Load
 * stores the ID in ViewState, then getValue parses it and queries the database.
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
using System.Data;
using System.Web.SessionState;
using System.Web.Mail;
namespace myCode
{
    public partial class wxcmc_View : System.Web.UI.Page,System.Web.SessionState.IRequiresSessionState
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                ViewState["ID"] = C.ChkFormStr(Server.UrlDecode(Request.QueryString["ID"]));
           
                getValue();
            
            }
        }
      
        void getValue()
        {
            int id;
            // A missing, empty or non-numeric ID such as "abc" skips the query and leaves Label2
            // unchanged.
            if ((string)(ViewState["ID"] ?? "") != "" && int.TryParse((string)ViewState["ID"], out id))
            {
                // Only a parsed int is joined into the SQL text.
                string sql = "select * from [维修厂名称] where ID=" + id;
                DataTable dt = C.db.GetTb(sql);
                if (dt.Rows.Count > 0)
                {
                    // When several rows match, only the first is shown.
                    DataRow dr = dt.Rows[0];
                
                    Label2.Text = C.HtmlToText(dr["维修厂名称"].ToString());
                 

                }
            }
        }
    }
}
