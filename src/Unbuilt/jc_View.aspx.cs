/*
 * Shows one cx_result record on first load: it looks the row up by the id query-string value,
 * fills the labels with its fields, and links the VehicleID to q_View.aspx by that row's thisnum.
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
    public partial class jc_View : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            string Id = Request.QueryString["id"];
            if (!IsPostBack)
            {
                // Single quotes are doubled so the id stays inside the quoted literal, and a
                // missing id becomes an empty string.
                string sql = "select * from cx_result where id='" + (Id ?? "").Replace("'", "''") + "'";
                DataSet ds = objCheck.getRecordSet(sql);
                // When no row matches, the labels keep their markup defaults.
                if (ds.Tables[0].Rows.Count == 0) return;
                // Label.Text renders raw, so each database value is encoded before it is placed
                // into the anchor markup.
                Label2.Text = "<a href='" + HttpUtility.HtmlAttributeEncode("q_View.aspx?Num=" + HttpUtility.UrlEncode(ds.Tables[0].Rows[0]["thisnum"].ToString())) + "'>" + HttpUtility.HtmlEncode(ds.Tables[0].Rows[0]["VehicleID"].ToString()) + "</a>";
                Label3.Text = HttpUtility.HtmlEncode(ds.Tables[0].Rows[0]["distance"].ToString()) + "公里";
                Label4.Text = HttpUtility.HtmlEncode(ds.Tables[0].Rows[0]["author"].ToString());
                Label5.Text = HttpUtility.HtmlEncode(ds.Tables[0].Rows[0]["resultText"].ToString());
                Label6.Text = HttpUtility.HtmlEncode(ds.Tables[0].Rows[0]["State"].ToString());
                // A null detectdate would make Convert.ToDateTime throw; otherwise the date shows
                // to the minute on a 24-hour clock.
                Label7.Text =Convert.ToDateTime( ds.Tables[0].Rows[0]["detectdate"]).ToString("yyyy-MM-dd HH:mm");
            }
        }
    }
}
