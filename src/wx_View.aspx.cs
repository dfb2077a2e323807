/*
 * Shows one 维修 record in four labels. On the first request, Page_Load puts the query-string ID
 * into ViewState and getValue loads the matching row.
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
	public partial class wx_View : System.Web.UI.Page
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
				// A non-integer ID returns early and fills no label.
				if (!int.TryParse((string)ViewState["ID"], out id)) return;
				string sqlstr = "select * from [维修] where ID=" + id;
				DataTable dtCat = C.db.GetTb(sqlstr);
				if (dtCat.Rows.Count > 0)
				{
					DataRow dr = dtCat.Rows[0];
					Label2.Text = C.HtmlToText(dr["检测ID"].ToString());
					Label3.Text = C.HtmlToText(dr["更换零件"].ToString());
					Label4.Text = C.HtmlToText(dr["维修厂商"].ToString());
					// The date is parsed and printed with the current culture's short-date
					// pattern; an empty or DBNull value throws FormatException.
					Label5.Text = C.HtmlToText(Convert.ToDateTime(dr["维修日期"].ToString()).ToString("d"));

				}
			}
		}
	}
}
