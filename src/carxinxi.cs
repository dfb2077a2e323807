/*
 * Lists the rows of the 车辆 table in a paged, sortable DataGrid, with a keyword filter, per-row
 * delete and checkbox-based bulk delete. Four ViewState entries carry state across postbacks: the
 * filter clause ("Where"), the column just clicked ("strSort"), the column last sorted ascending
 * ("strSortold") and the sort in force ("strSortNow"). Each handler first changes the grid's page
 * index or that state and then calls BindGrid. BindGrid queries again, applies the sort, binds the
 * grid and rebuilds the page label and the page dropdown.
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
    public partial class cl_Manage : System.Web.UI.Page
    {
        private void Page_Load(object sender, System.EventArgs e)
        {
            // 在此处放置用户代码以初始化页面
            if (!IsPostBack)
            {
                cmdDelALL.Attributes.Add("OnClick", "return confirm('是否批量删除已选择的数据？')");
                BindGrid();
              
            }
        }
        public void BindGrid()
        {
            DataGrid1.DataKeyField = "ID";
            // Page size is read from the per-page dropdown's text, so every item in that dropdown
            // must be an integer.
            DataGrid1.PageSize = Convert.ToInt32(pageDropDownListPer.Text);
            string strpage = Convert.ToString(DataGrid1.CurrentPageIndex + 1);
            ViewState["thisPage"] = strpage;
            string sqlstr = "Select * from 车辆 where 1=1 ";
            // Convert.ToString turns a missing entry into "", so both "never filtered" and "filter
            // cleared" leave the query unfiltered.
            if (Convert.ToString(ViewState["Where"]) != "")
            {
                sqlstr = sqlstr + ViewState["Where"];
            }
            DataTable dt = C.db.GetDs(sqlstr).Tables[0];
            DataView dv = new DataView(dt);
            //排序
            string strSort = (string)ViewState["strSort"];
            string strSortold = (string)ViewState["strSortold"];
            // Start from the sort already in force, so paging or deleting keeps the current order;
            // a newly clicked column overrides it below.
            dv.Sort = ViewState["strSortNow"] + "";
            if (strSort + "" != "")
            {
                // A new column sorts ascending and is remembered; clicking the same column again
                // sorts descending and forgets it. Example: Name, Name, Name gives asc, desc, asc.
                if (strSort != strSortold)
                {
                    dv.Sort = strSort + " asc";
                    ViewState["strSortold"] = strSort;
                }
                else
                {
                    dv.Sort = strSort + " desc";
                    ViewState["strSortold"] = "";
                }
                // The click is consumed here, so later rebinds only reuse strSortNow.
                ViewState["strSort"] = "";
            }
            ViewState["strSortNow"] = dv.Sort;
            DataGrid1.DataSource = dv;
            // DataBind throws when CurrentPageIndex is at or past PageCount; both delete handlers
            // rely on this to step back a page.
            DataGrid1.DataBind();
            pagela.Text = "页次:<font color=#ff3333>" + strpage + "/" + DataGrid1.PageCount + "</font> 总数:<font color=#ff3333>" + dv.Count + "</font> ";
			pageDropDownList1.Items.Clear();
			for (int i = 1; i <= DataGrid1.PageCount; i++)
			{
				// Item text is the page number plus the suffix that
				// DropDownList1_SelectedIndexChanged strips off.
				pageDropDownList1.Items.Add(i.ToString() + "页");
			}
			pageDropDownList1.Text = strpage + "页";
		}

		public void Pager(Object sender, System.EventArgs e)
		{
			// The argument is "next", "pre", "last" or a zero-based page number.
			string strCommand = ((LinkButton)sender).CommandArgument;
			switch (strCommand)
			{
				case "next":
					if (DataGrid1.CurrentPageIndex < (DataGrid1.PageCount - 1)) ++DataGrid1.CurrentPageIndex;
					break;
				case "pre":
					if (DataGrid1.CurrentPageIndex > 0) --DataGrid1.CurrentPageIndex;
					break;
				case "last":
					DataGrid1.CurrentPageIndex = DataGrid1.PageCount - 1;
					break;
				default:
					// Any other argument must be numeric; otherwise Convert.ToInt32 throws
					// FormatException.
					DataGrid1.CurrentPageIndex = Convert.ToInt32(strCommand);
					break;
			}
			BindGrid();
		}
		protected void DropDownList1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Items were added as plain strings, so the value equals the text. Example: "3页"
			// becomes 3, then page index 2.
			int selpage = Convert.ToInt32(pageDropDownList1.SelectedValue.Replace("页", ""));
			DataGrid1.CurrentPageIndex = selpage - 1;
			BindGrid();
		}

		protected void DataGrid1_SortCommand(object source, System.Web.UI.WebControls.DataGridSortCommandEventArgs e)
		{  //排序
            ViewState["strSort"] = e.SortExpression;
			BindGrid();
		}
		protected void DataGrid1_PageIndexChanged(object source, System.Web.UI.WebControls.DataGridPageChangedEventArgs e)
		{//翻页
			DataGrid1.CurrentPageIndex = e.NewPageIndex;
			this.BindGrid();
		}
        protected void pageDropDownListPer_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Return to the first page because the page count changes with the page size.
            DataGrid1.CurrentPageIndex = 0;
            BindGrid();
        }
        /// <summary>
        /// 鼠标经过背景
        /// </summary>
       
        protected void DataGrid1_ItemDataBound(object sender, System.Web.UI.WebControls.DataGridItemEventArgs e)
        {
            // Only data rows get the hover effect and the confirm prompt; header, footer and pager
            // rows are skipped.
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                // The old background is kept in the script variable c so onmouseout can restore
                // it.
                e.Item.Attributes.Add("onmouseover", "c=this.style.backgroundColor;this.style.backgroundColor='#eeeeff'");
                e.Item.Attributes.Add("onmouseout", "this.style.backgroundColor=c;");
                //常规按钮添加确认框
                ((LinkButton)e.Item.Cells[e.Item.Cells.Count - 1].Controls[0]).Attributes.Add("onclick", "return confirm('真得要删除吗？')");
            }
        }
		protected void DataGrid1_DeleteCommand(object source, System.Web.UI.WebControls.DataGridCommandEventArgs e)
		{

			// DataKeys is indexed by the row's position on the current page and holds ID because
			// BindGrid sets DataKeyField.
			string ID2 = DataGrid1.DataKeys[e.Item.ItemIndex].ToString();
            string sqlstr = "delete from 车辆 where ID=" + ID2;
			C.db.ExeSql(sqlstr);
			// Deleting the only row on the last page leaves the index out of range. The code then
			// steps back one page, or rethrows if already on the first page.
			try
			{
				BindGrid();
			}
			catch
			{
				if (DataGrid1.CurrentPageIndex > 0)
				{
					DataGrid1.CurrentPageIndex -= 1;
					BindGrid();
				}
				else
				{
					throw;
				}
			}
		}
		protected void cmdSelectAll_Click(object sender, System.EventArgs e)
		{//全选
			foreach (DataGridItem dgi in DataGrid1.Items)
			{
				CheckBox cb = (CheckBox)dgi.FindControl("chkExport");
				cb.Checked = true;
			}
		}
		protected void cmdSelectAll1_Click(object sender, System.EventArgs e)
		{//全选反选
			foreach (DataGridItem dgi in DataGrid1.Items)
			{
				CheckBox cb = (CheckBox)dgi.FindControl("chkExport");
				cb.Checked = !cb.Checked;
			}
		}

		protected void cmdDelALL_Click(object sender, System.EventArgs e)
		{//批量删除
            cmdDelALL.Attributes.Add("OnClick", "return confirm('是否批量删除已选择的数据？')");
			foreach (DataGridItem dgi in DataGrid1.Items)
			{
				// Every row must contain a chkExport checkbox, or cb is null.
				CheckBox cb = (CheckBox)dgi.FindControl("chkExport");
				if (cb.Checked == true)
				{
					string ids;
					// The ID is read from the text of the second cell, so that column must show
					// ID.
					ids = dgi.Cells[1].Text;
                    C.db.ExeSql("Delete from  车辆 where  ID=" + ids);
                }
			}
			try
			{
				BindGrid();
			}
			catch
			{
				if (DataGrid1.CurrentPageIndex > 0)
				{
					DataGrid1.CurrentPageIndex -= 1;
					BindGrid();
				}
				else
				{
					throw;
				}
			}
		}

		protected void Button1_Click(object sender, System.EventArgs e)
		{
			DataGrid1.CurrentPageIndex = 0;
			// Appended after "where 1=1", with single quotes doubled. Example: field X and value
			// ab give " and X like '%ab%'".
			ViewState["Where"] = " and " + dplField.Text + " like '%" + txtWhereValue.Text.Replace("'", "''") + "%'";
			BindGrid();
		}

		protected void Button2_Click(object sender, System.EventArgs e)
		{
			DataGrid1.CurrentPageIndex = 0;
			txtWhereValue.Text = "";
			// An empty Where makes BindGrid list the whole table again.
			ViewState["Where"] = "";
			BindGrid();
		}


     
    }
}
