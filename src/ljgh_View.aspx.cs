/*
 * Shows the text of one [零件更换] record on first load: the query-string ID is decoded, filtered,
 * stored, parsed as a number and used to fetch the row.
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
    public class ljgh_View : System.Web.UI.Page
    {
        protected _head _head1;
        protected Label Label2;
        protected bottom _bottom1;
        protected HtmlForm form1;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!this.IsPostBack)
            {
                // Kept in ViewState so the ID survives postbacks, which skip loading.
                ViewState["ID"] = C.ChkFormStr(Server.UrlDecode(Request.QueryString["ID"]));
                getValue();
            }
        }
        void getValue()
        {
            // Appending "" makes a null entry empty, so a missing ID also skips the lookup.
            if ((string)ViewState["ID"] + "" != "")
            {
                long id;
                // Only numeric IDs reach the SQL; "12abc" leaves the label unchanged.
                if (!long.TryParse((string)ViewState["ID"], out id)) return;
                string sql = "select * from [零件更换] where ID=" + id;
                DataTable dt = C.db.GetTb(sql);
                if (dt.Rows.Count > 0)
                {
                    DataRow dr = dt.Rows[0];
                    // Only the first matching row is shown.
                    Label2.Text = C.HtmlToText(dr["零件更换"].ToString());
                }
            }
        }
    }
}
