/*
 * Handles row and bulk deletion of 检测 records shown in the jc_Manage page's DataGrid1. Item
 * binding adds hover highlighting and a client confirm to the delete link in each row's last cell.
 * The two selection buttons set or invert every chkExport checkbox on the current page.
 * DataGrid1_DeleteCommand and cmdDelALL_Click run delete statements by ID, then rebind through
 * BindGrid, stepping back one page if rebinding throws.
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
	public partial class jc_Manage : System.Web.UI.Page
	{
		protected System.Web.UI.WebControls.Button cmdSelectAll;

		protected System.Web.UI.WebControls.Button cmdSelectAll1;

		protected System.Web.UI.WebControls.Button cmdDelALL;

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

		protected void DataGrid1_ItemDataBound(object sender, System.Web.UI.WebControls.DataGridItemEventArgs e)
		{
			if (((e.Item.ItemType == System.Web.UI.WebControls.ListItemType.Item) || (e.Item.ItemType == System.Web.UI.WebControls.ListItemType.AlternatingItem))) {
				// The row's background is saved in a script variable c so onmouseout can restore
				// it.
				e.Item.Attributes.Add("onmouseover", "c=this.style.backgroundColor;this.style.backgroundColor=\'#eeeeff\'");
				e.Item.Attributes.Add("onmouseout", "this.style.backgroundColor=c;");
				System.Web.UI.WebControls.LinkButton deleteButton;
				// Assumes the last cell's first control is the delete LinkButton; any other column
				// layout makes this cast fail.
				deleteButton = ((System.Web.UI.WebControls.LinkButton)(e.Item.Cells[(e.Item.Cells.Count - 1)].Controls[0]));
				deleteButton.Attributes.Add("onclick", "return confirm(\'真得要删除吗？\')");
			}
		}

		protected void DataGrid1_DeleteCommand(object source, System.Web.UI.WebControls.DataGridCommandEventArgs e)
		{
			string id;
			// The key comes from DataKeys at the item's index, so the grid's DataKeyField must be
			// set.
			id = this.DataGrid1.DataKeys[e.Item.ItemIndex].ToString();
			string SqlString;
			SqlString = ("delete from 检测 where ID=" + id);
			C.db.ExeSql(SqlString);
			// Deleting the only row on the last page leaves CurrentPageIndex past the end and
			// binding throws; e.g. index 3 retries at index 2, while on index 0 the error is
			// rethrown.
			try {
				this.BindGrid();
			}
			catch {
				if ((this.DataGrid1.CurrentPageIndex > 0)) {
					this.DataGrid1.CurrentPageIndex--;
					this.BindGrid();
				}
				else {
					throw;
				}
			}
		}

		protected void cmdSelectAll_Click(object sender, System.EventArgs e)
		{
			foreach (System.Web.UI.WebControls.DataGridItem i in this.DataGrid1.Items) {
				System.Web.UI.WebControls.CheckBox c;
				c = ((System.Web.UI.WebControls.CheckBox)(i.FindControl("chkExport")));
				c.Checked = true;
			}
		}

		protected void cmdSelectAll1_Click(object sender, System.EventArgs e)
		{
			foreach (System.Web.UI.WebControls.DataGridItem i in this.DataGrid1.Items) {
				System.Web.UI.WebControls.CheckBox c;
				c = ((System.Web.UI.WebControls.CheckBox)(i.FindControl("chkExport")));
				// Inverts each checkbox instead of setting it, so checked rows become unchecked.
				c.Checked = (c.Checked == false);
			}
		}

		protected void cmdDelALL_Click(object sender, System.EventArgs e)
		{
			// Added during this click, the confirm only appears on the button's next rendering,
			// not the current click.
			this.cmdDelALL.Attributes.Add("OnClick", "return confirm(\'是否批量删除已选择的数据？\')");
			foreach (System.Web.UI.WebControls.DataGridItem i in this.DataGrid1.Items) {
				System.Web.UI.WebControls.CheckBox c;
				c = ((System.Web.UI.WebControls.CheckBox)(i.FindControl("chkExport")));
				if (c.Checked) {
					string id;
					// The ID is read from the second cell's text, unlike DataGrid1_DeleteCommand,
					// which uses DataKeys.
					id = i.Cells[1].Text;
					C.db.ExeSql(("Delete from  检测 where  ID=" + id));
				}
			}
			// Same one-page step-back as in DataGrid1_DeleteCommand when rows on the last page are
			// gone.
			try {
				this.BindGrid();
			}
			catch {
				if ((this.DataGrid1.CurrentPageIndex > 0)) {
					this.DataGrid1.CurrentPageIndex--;
					this.BindGrid();
				}
				else {
					throw;
				}
			}
		}
	}
}
