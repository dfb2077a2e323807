/*
 * Shows the 发动机型号 field of one 发动机型号 record, picked by the ID query-string value, in Label2; it is
 * loaded on the first request only.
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
using myCode;

namespace myCode
{
    public partial class fdjxh_View : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                this.ViewState["ID"] = myCode.C.ChkFormStr(Server.UrlDecode(Request.QueryString["ID"]));
                getValue();
            }
        }
        private void getValue()
        {
            int id;
            // Nothing is shown when ID is absent or not an integer; the parsed int, not the raw
            // string, is put into the query.
            if ((string)this.ViewState["ID"] + "" != "" && int.TryParse((string)this.ViewState["ID"], out id))
            {
                string sql = "select * from [发动机型号] where ID=" + id;
                DataTable Tb1 = myCode.C.db.GetTb(sql);
                if (Tb1.Rows.Count > 0)
                {
                    DataRow Rw1 = Tb1.Rows[0];
                    Label2.Text = myCode.C.HtmlToText(Rw1["发动机型号"].ToString());
                }

            }
        }
    }
}
