/*
 * Lists rows of the 维修 table in DataGrid1, optionally limited to rows whose 检测ID matches the ID
 * query-string value. On first load the URL-decoded ID, after C.ChkFormStr, is kept in ViewState
 * so later BindGrid calls reuse it without rereading the query string, and BindGrid also passes it
 * to C.SetSession under the key "pid".
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace myCode
{
	public class wx_Manage : System.Web.UI.Page
	{
		protected ASP._head_ascx _head1;

		protected System.Web.UI.WebControls.DataGrid DataGrid1;

		protected ASP._bottom_ascx _bottom1;

		protected System.Web.UI.HtmlControls.HtmlForm form1;

		protected new System.Web.Profile.DefaultProfile Profile
		{
			get
			{
				return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
			}
		}

		protected System.Web.HttpApplication ApplicationInstance
		{
			get
			{
				return this.Context.ApplicationInstance;
			}
		}

		private void Page_Load(object sender, System.EventArgs e)
		{
			// Only the first request reads the query string and binds; postbacks rely on the
			// grid's view state.
			if ((!this.IsPostBack)) {
				this.ViewState["ID"] = C.ChkFormStr(Server.UrlDecode(Request.QueryString["ID"]));
				this.BindGrid();
			}
		}

		public void BindGrid()
		{
			string SqlString = "Select * from 维修 where 1=1 ";
			// An empty ID lists every row; a non-numeric ID leaves inspectionId at 0, e.g. ID=abc
			// appends " and 检测ID=0".
			if (((string)(this.ViewState["ID"])) != "") {
				long inspectionId;
				long.TryParse(((string)(this.ViewState["ID"])), out inspectionId);
				SqlString = (SqlString + (" and 检测ID=" + inspectionId));
			}
			C.SetSession("pid", ((string)(this.ViewState["ID"])));
			DataTable tb;
			tb = C.db.GetDs(SqlString).Tables[0];
			System.Data.DataView dv = new System.Data.DataView(tb);
			this.DataGrid1.DataSource = dv;
			this.DataGrid1.DataBind();
		}
	}
}
