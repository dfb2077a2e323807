/*
 * Detail page for one row of the [车辆] table. On first load it takes ID from the query string and
 * keeps it in ViewState. It then loads that row and shows each column in a label after
 * HTML-decoding it. Postbacks skip the loading.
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
	public partial class cl_View : System.Web.UI.Page
	{
		private void Page_Load(object sender, System.EventArgs e)
		{
			if (!IsPostBack)
			{
				ViewState["ID"] = C.ChkFormStr(Server.UrlDecode(Request.QueryString["ID"]));
				getValue();
			}
		}
		private void getValue()
		{
			if ((string)ViewState["ID"] + "" != "")
			{
				int id;
				// An ID that is not an integer stops here and leaves the labels unchanged, so only
				// a parsed integer reaches the SQL.
				if (!int.TryParse((string)ViewState["ID"], out id)) return;
				string sqlstr = "select * from [车辆] where ID=" + id;
				DataTable dtCat = C.db.GetTb(sqlstr);
				if (dtCat.Rows.Count > 0)
				{
					DataRow dr = dtCat.Rows[0];
					Label2.Text = C.HtmlToText(dr["车牌号"].ToString());
					Label3.Text = C.HtmlToText(dr["座位数"].ToString());
					Label4.Text = C.HtmlToText(dr["车辆类型"].ToString());
					Label5.Text = C.HtmlToText(dr["驾驶员"].ToString());
					Label6.Text = C.HtmlToText(dr["联系电话"].ToString());
					// The "d" format gives the current culture's short date, and the column value
					// must parse as a date before it can be shown.
					Label7.Text = C.HtmlToText(Convert.ToDateTime(dr["购置日期"].ToString()).ToString("d"));
					Label8.Text = C.HtmlToText(dr["载重量"].ToString());
					Label9.Text = C.HtmlToText(dr["发动机型号"].ToString());
					Label10.Text = C.HtmlToText(dr["车辆所在单位"].ToString());
				}
			}
		}
	}
}
