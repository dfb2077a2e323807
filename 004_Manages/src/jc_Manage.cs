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
	public class jc_Manage : System.Web.UI.Page
	{
		protected ASP._head_ascx _head1;

		protected System.Web.UI.WebControls.LinkButton pageLinkButton1;

		protected System.Web.UI.WebControls.LinkButton pageLinkButton2;

		protected System.Web.UI.WebControls.LinkButton pageLinkButton3;

		protected System.Web.UI.WebControls.LinkButton pageLinkButton4;

		protected System.Web.UI.WebControls.Label pagela;

		protected System.Web.UI.WebControls.DropDownList pageDropDownList1;

		protected System.Web.UI.WebControls.DropDownList pageDropDownListPer;

		protected System.Web.UI.WebControls.Button cmdSelectAll;

		protected System.Web.UI.WebControls.Button cmdSelectAll1;

		protected System.Web.UI.WebControls.Button cmdDelALL;

		protected System.Web.UI.WebControls.DropDownList dplField;

		protected System.Web.UI.WebControls.TextBox txtWhereValue;

		protected System.Web.UI.WebControls.Button Button1;

		protected System.Web.UI.WebControls.Button Button2;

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
			if ((!this.IsPostBack)) {
				this.cmdDelALL.Attributes.Add("OnClick", "return confirm(\'是否批量删除已选择的数据？\')");
				this.BindGrid();
			}
		}

		public void BindGrid()
		{
			this.DataGrid1.DataKeyField = "ID";
			this.DataGrid1.PageSize = System.Convert.ToInt32(this.pageDropDownListPer.Text);
			string thisPage = System.Convert.ToString((System.Convert.ToInt32(this.DataGrid1.CurrentPageIndex) + 1));
			this.ViewState["thisPage"] = thisPage;
			string SqlString = "Select * from 检测 where 1=1 ";
			if ((((string)(this.ViewState["Where"])) + "") != "") {
				SqlString = (SqlString + ((string)(this.ViewState["Where"])));
			}
			DataTable tb;
			tb = C.db.GetDs(SqlString).Tables[0];
			System.Data.DataView dv = new System.Data.DataView(tb);
			string strSort;
			strSort = ((string)(this.ViewState["strSort"]));
			string strSortold;
			strSortold = ((string)(this.ViewState["strSortold"]));
			if ((strSort + "") != "") {
				if ((strSort != strSortold)) {
					dv.Sort = (strSort + " asc");
					this.ViewState["strSortold"] = strSort;
				}
				else {
					dv.Sort = (strSort + " desc");
					this.ViewState["strSortold"] = "";
				}
				this.ViewState["strSort"] = "";
			}
			this.DataGrid1.DataSource = dv;
			this.DataGrid1.DataBind();
			this.pagela.Text = (((((((("页次:<font color=#ff3333>" + thisPage) + "/") + this.DataGrid1.PageCount) + "</font> 总数:<font color=#ff3333>") + dv.Count) + "</font> ")));
			this.pageDropDownList1.Items.Clear();
			for (int i = 1; (i <= Convert.ToInt32(this.DataGrid1.PageCount)); i++) {
				this.pageDropDownList1.Items.Add((i.ToString() + "页"));
			}
			this.pageDropDownList1.Text = (thisPage + "页");
		}

		public void Pager(object sender, System.EventArgs e)
		{
			string pageArg;
			pageArg = ((System.Web.UI.WebControls.LinkButton)(sender)).CommandArgument.ToString();
			switch (pageArg) {
				case "next":
					if ((this.DataGrid1.CurrentPageIndex < (this.DataGrid1.PageCount - 1))) {
						this.DataGrid1.CurrentPageIndex++;
					}
					break;
				case "pre":
					if ((this.DataGrid1.CurrentPageIndex > 0)) {
						this.DataGrid1.CurrentPageIndex--;
					}
					break;
				case "last":
					this.DataGrid1.CurrentPageIndex = (this.DataGrid1.PageCount - 1);
					break;
				default:
					this.DataGrid1.CurrentPageIndex = Convert.ToInt32(pageArg);
					break;
			}
			this.BindGrid();
		}

		protected void DropDownList1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int newPageIndex = Convert.ToInt32(this.pageDropDownList1.SelectedValue.ToString().Replace("页", ""));
			this.DataGrid1.CurrentPageIndex = (newPageIndex - 1);
			this.BindGrid();
		}

		protected void DataGrid1_SortCommand(object source, System.Web.UI.WebControls.DataGridSortCommandEventArgs e)
		{
			this.ViewState["strSort"] = e.SortExpression.ToString();
			this.BindGrid();
		}

		protected void DataGrid1_PageIndexChanged(object source, System.Web.UI.WebControls.DataGridPageChangedEventArgs e)
		{
			this.DataGrid1.CurrentPageIndex = e.NewPageIndex;
			this.BindGrid();
		}

		protected void pageDropDownListPer_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.DataGrid1.CurrentPageIndex = 0;
			this.BindGrid();
		}

		protected void DataGrid1_ItemDataBound(object sender, System.Web.UI.WebControls.DataGridItemEventArgs e)
		{
			if (((e.Item.ItemType == System.Web.UI.WebControls.ListItemType.Item) || (e.Item.ItemType == System.Web.UI.WebControls.ListItemType.AlternatingItem))) {
				e.Item.Attributes.Add("onmouseover", "c=this.style.backgroundColor;this.style.backgroundColor=\'#eeeeff\'");
				e.Item.Attributes.Add("onmouseout", "this.style.backgroundColor=c;");
				System.Web.UI.WebControls.LinkButton deleteButton;
				deleteButton = ((System.Web.UI.WebControls.LinkButton)(e.Item.Cells[(e.Item.Cells.Count - 1)].Controls[0]));
				deleteButton.Attributes.Add("onclick", "return confirm(\'真得要删除吗？\')");
			}
		}

		protected void DataGrid1_DeleteCommand(object source, System.Web.UI.WebControls.DataGridCommandEventArgs e)
		{
			string info;
			info = this.DataGrid1.DataKeys[e.Item.ItemIndex].ToString();
			string SqlString;
			SqlString = ("delete from 检测 where ID=" + info);
			C.db.ExeSql(SqlString);
			try {
				this.BindGrid();
			}
			catch {
				if ((this.DataGrid1.CurrentPageIndex > 0)) {
					this.DataGrid1.CurrentPageIndex--;
					this.BindGrid();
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
				c.Checked = (c.Checked == false);
			}
		}

		protected void cmdDelALL_Click(object sender, System.EventArgs e)
		{
			this.cmdDelALL.Attributes.Add("OnClick", "return confirm(\'是否批量删除已选择的数据？\')");
			foreach (System.Web.UI.WebControls.DataGridItem i in this.DataGrid1.Items) {
				System.Web.UI.WebControls.CheckBox c;
				c = ((System.Web.UI.WebControls.CheckBox)(i.FindControl("chkExport")));
				if (c.Checked) {
					string id;
					id = i.Cells[1].Text;
					C.db.ExeSql(("Delete from  检测 where  ID=" + id));
				}
			}
			try {
				this.BindGrid();
			}
			catch {
				if ((this.DataGrid1.CurrentPageIndex > 0)) {
					this.DataGrid1.CurrentPageIndex--;
					this.BindGrid();
				}
			}
		}

		protected void Button1_Click(object sender, System.EventArgs e)
		{
			this.DataGrid1.CurrentPageIndex = 0;
			this.ViewState["Where"] = ((" and " + this.dplField.Text) + (" like \'%" + (this.txtWhereValue.Text.Replace("\'", "\'\'") + "%\'")));
			this.BindGrid();
		}

		protected void Button2_Click(object sender, System.EventArgs e)
		{
			this.DataGrid1.CurrentPageIndex = 0;
			this.txtWhereValue.Text = "";
			this.ViewState["Where"] = "";
			this.BindGrid();
		}
	}
}
