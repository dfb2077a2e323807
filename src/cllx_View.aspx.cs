/*
 * Shows one vehicle-type record read-only. On the first request the ID from the query string is
 * stored in ViewState; getValue then reads it back, loads that row and copies six columns into
 * labels.
 */
namespace myCode
{
    using System;
    using System.Data;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;


    public partial class cllx_View : System.Web.UI.Page
    {




        private void Page_Load(object sender, EventArgs e)
        {
            // Postbacks skip the lookup.
            if (!IsPostBack)
            {

                ViewState["ID"] = C.ChkFormStr(Server.UrlDecode(Request.QueryString["ID"]));

                getValue();

            }
        }


        private void getValue()
        {
            // Appending "" turns a missing ViewState entry into an empty string, so a missing or
            // non-numeric ID leaves the labels unset.
            string strId = ViewState["ID"] + "";
            int id;
            if (strId != "" && int.TryParse(strId, out id))
            {
                // The parsed int goes into the SQL text, not strId, so only a number reaches the
                // query.
                string sql = "select * from [车辆类型] where ID=" + id;

                DataTable dt = C.db.GetTb(sql);
                if (dt.Rows.Count > 0)
                {
                    // Only the first row is shown; with no match the labels keep their markup
                    // defaults.
                    DataRow dr=dt.Rows[0];

                    Label2.Text = C.HtmlToText(dr["车辆类型"].ToString());
                    Label3.Text = C.HtmlToText(dr["怠速CO"].ToString());
                    Label4.Text = C.HtmlToText(dr["怠速HC"].ToString());
                    Label5.Text = C.HtmlToText(dr["高怠速CO"].ToString());
                    Label6.Text = C.HtmlToText(dr["高怠速HC"].ToString());
                    Label7.Text = C.HtmlToText(dr["灯光强度"].ToString());

                }
            }
        }
    }
}
