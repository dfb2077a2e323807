/*
 * Code-behind for a page that lists filtered records in a paged, sortable DataGrid and lets the
 * user delete records singly or by checkbox. The grid is first filled on the initial request, and
 * every paging, filter, page-size and delete handler rebuilds it through ShowDataGrid.
 * ShowDataGrid also rebuilds the page-number dropdown.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI.WebControls;

namespace myCode
{
    public partial class cl_Manage : System.Web.UI.Page
    {
        #region//分页程序
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!Page.IsPostBack)
                ShowDataGrid();
        }
        /// <summary>
        /// Builds a LIKE filter from the chosen field name and the typed text. It binds the result
        /// of Search.DataTable, then refills the page label and the page dropdown from the grid's
        /// PageCount.
        /// </summary>
        private void ShowDataGrid()//绑定Grid。
        {
            string vWhere = null;
            // Each single quote in the typed value is doubled so the text stays inside the quoted
            // pattern. An empty box gives like '%%'.
            vWhere = dplField.Text + " like '%" + txtWhereValue.Text.Replace("'", "''") + "%'";
            DataGrid1.DataSource = Search.DataTable(vWhere);
            // DataBind throws HttpException when CurrentPageIndex is past the new page count, for
            // example after deletes or a narrower filter shrink the results. The grid then falls
            // back to the first page and binds again.
            try
            {
                DataGrid1.DataBind();
            }
            catch (HttpException)
            {
                DataGrid1.CurrentPageIndex = 0;
                DataGrid1.DataBind();
            }

            pagela.Text = "共有" + DataGrid1.PageCount.ToString() + "页";
            if (DataGrid1.PageCount == 0)
                pagela.Text = "共有" + DataGrid1.PageCount.ToString() + "页";

            this.pageDropDownList1.Items.Clear();
            // Dropdown entries are the one-based page numbers, so entry index i stands for grid
            // page index i.
            for (int i = 1; i <= DataGrid1.PageCount; i++)
            {
                this.pageDropDownList1.Items.Add(i.ToString());
            }
        }
        protected void DataGrid1_PageIndexChanged(object sender, DataGridPageChangedEventArgs e)//gird页码转向。
        {
            this.DataGrid1.CurrentPageIndex = e.NewPageIndex;
            this.ShowDataGrid();
            // Overwrites the label text ShowDataGrid just set.
            pagela.Text = "共:" + DataGrid1.PageCount.ToString() + "页";
            // Keeps the dropdown on the same page as the grid, since its index matches the
            // zero-based page index.
            this.pageDropDownList1.SelectedIndex = DataGrid1.CurrentPageIndex;
        }
        protected void DataGrid1_SortCommand(object source, DataGridSortCommandEventArgs e)//排序。
        {
            // Sorts the DataTable stored in session under "searchString", always descending on the
            // clicked column.
            System.Data.DataTable textssodt = (System.Data.DataTable)base.Session["searchString"];
            System.Data.DataView vv = textssodt.DefaultView;
            vv.Sort = e.SortExpression + " desc ";
            this.DataGrid1.DataSource = vv;
            this.DataGrid1.DataBind();
        }
        protected void DataGrid1_ItemDataBound(object sender, DataGridItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                e.Item.Attributes.Add("onmouseout", "this.style.backgroundColor='';this.style.color='#464646';");
            }
        }
        protected void DropDownList1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected dropdown index is used directly as the zero-based page index.
            this.DataGrid1.CurrentPageIndex = this.pageDropDownList1.SelectedIndex;
            this.ShowDataGrid();
        }
        protected void Pager(object sender, System.EventArgs e)//分页控制。
        {
            int currentPageIndex = this.DataGrid1.CurrentPageIndex;
            // The pager links pass "last", "next", "pre" or a zero-based page number as
            // CommandArgument.
            switch (((System.Web.UI.WebControls.LinkButton)sender).CommandArgument)
            {
                case "last":
                    // Math.Max keeps the index at 0 when there are no pages.
                    DataGrid1.CurrentPageIndex = Math.Max(DataGrid1.PageCount - 1, 0);
                    break;
                case "next":
                    // On the last page "next" stays put: with 5 pages, index 4 remains 4.
                    if (currentPageIndex + 1 == DataGrid1.PageCount)
                        DataGrid1.CurrentPageIndex = currentPageIndex;
                    else
                        DataGrid1.CurrentPageIndex = currentPageIndex + 1;
                    break;
                case "pre":
                    if (currentPageIndex == 0)
                        DataGrid1.CurrentPageIndex = 0;
                    else
                        DataGrid1.CurrentPageIndex = currentPageIndex - 1;
                    break;
                default:
                    DataGrid1.CurrentPageIndex = Int32.Parse(((System.Web.UI.WebControls.LinkButton)sender).CommandArgument);
                    break;
            }
            ShowDataGrid();
        }
        protected void pageDropDownListPer_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected entry's text is parsed as the new rows-per-page. Paging restarts at the
            // first page.
            this.DataGrid1.PageSize = Int32.Parse(this.pageDropDownListPer.SelectedItem.ToString());
            this.DataGrid1.CurrentPageIndex = 0;
            this.pagela.Text = "第 1 页";
            ShowDataGrid();
        }
        #endregion

        protected void DataGrid1_DeleteCommand(object source, DataGridCommandEventArgs e)
        {
            // Cell 1 of the clicked row supplies the key passed to Delete.One.
            Delete.One(e.Item.Cells[1].Text);
            
            ShowDataGrid();
        }
        protected void cmdDelALL_Click(object sender, EventArgs e)
        {
            // Only rows on the current page are checked, because Items holds just the bound page.
            for (int i = 0; i < this.DataGrid1.Items.Count; i++)
            {
                if (((CheckBox)DataGrid1.Items[i].FindControl("chkExport")).Checked == true)
                {
                    Delete.One(this.DataGrid1.Items[i].Cells[1].Text);
                    
                }
            }
            DataGrid1.DataBind();
            this.ShowDataGrid();
        }
        protected void cmdSelectAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < this.DataGrid1.Items.Count; i++)
            {
                ((CheckBox)DataGrid1.Items[i].FindControl("chkExport")).Checked = true;
            }
        }
        protected void cmdSelectAll1_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < this.DataGrid1.Items.Count; i++)
            {
                ((CheckBox)DataGrid1.Items[i].FindControl("chkExport")).Checked = !((CheckBox)DataGrid1.Items[i].FindControl("chkExport")).Checked;
            }
        }
        protected void Button1_Click(object sender, EventArgs e)
        {

            ShowDataGrid();
        }
        protected void Button2_Click(object sender, EventArgs e)
        {
            Response.Redirect("home.aspx");
        }
    }
}
