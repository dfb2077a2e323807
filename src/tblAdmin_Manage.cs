/*
 * Shows the tblAdmin table as a paged, sortable, searchable DataGrid with single-row and batch
 * deletes. Each handler first changes grid state (page index, or the ViewState keys "Where" and
 * "strSort"), then calls BindGrid. BindGrid re-reads the whole table, applies the filter and sort,
 * binds, and rebuilds the page label and page list. ViewState carries the filter and sort state
 * between postbacks, so paging keeps the current search and order. After a delete, both delete
 * handlers retry binding one page back if the current page no longer exists.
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
    public class tblAdmin_Manage : System.Web.UI.Page
    {
        protected _head _head1;
        protected LinkButton pageLinkButton1;
        protected LinkButton pageLinkButton2;
        protected LinkButton pageLinkButton3;
        protected LinkButton pageLinkButton4;
        protected Label pagela;
        protected DropDownList pageDropDownList1;
        protected DropDownList pageDropDownListPer;
        protected Button cmdSelectAll;
        protected Button cmdSelectAll1;
        protected Button cmdDelALL;
        protected DropDownList dplField;
        protected TextBox txtWhereValue;
        protected Button Button1;
        protected Button Button2;
        protected DataGrid DataGrid1;
        protected bottom _bottom1;
        protected HtmlForm form1;
        protected void Page_Load(object sender, EventArgs e)
        {
            // Binding runs only on the first request; later requests rebind from their own
            // handlers, so a handler that changes state must call BindGrid itself.
            if (!this.IsPostBack)
            {
                cmdDelALL.Attributes.Add("OnClick", "return confirm('是否批量删除已选择的数据？')");
                BindGrid();
            }
        }
        #region 数据显示
        /// <summary>
        /// Re-queries on every call, so counts and pages always reflect the table as it is now.
        /// DataKeyField must be set here because DataGrid1_DeleteCommand reads DataKeys.
        /// </summary>
        public void BindGrid()
        {
            DataGrid1.DataKeyField = "ID";
            // The per-page list's text must be a whole number, or Convert.ToInt32 throws.
            DataGrid1.PageSize = Convert.ToInt32(pageDropDownListPer.Text);
            // CurrentPageIndex is zero-based, while the label and page list show one-based pages:
            // index 0 is shown as "1".
            string thisPage = Convert.ToString(DataGrid1.CurrentPageIndex + 1);
            ViewState["thisPage"] = thisPage;
            // "where 1=1" lets any stored filter, which always starts with " and", be appended as
            // it is.
            string strSql = "Select * from tblAdmin where 1=1 ";
            // Adding "" turns a missing ViewState entry into an empty string, so no filter means
            // the full table.
            if (ViewState["Where"] + "" != "")
            {
                strSql += ViewState["Where"];
            }
            DataTable dt = C.db.GetDs(strSql).Tables[0];
            DataView myView = new DataView(dt);

            // 进行排序
            string strSort, strSortold;
            strSort = (string)ViewState["strSort"];
            strSortold = (string)ViewState["strSortold"];
            // The sort applied last time is the default, so paging or searching keeps the current
            // order.
            myView.Sort = ViewState["strSortNow"] + "";
            // strSort is set only by DataGrid1_SortCommand and is cleared below, so the toggle
            // runs once per header click. Clicking column X gives "X asc" and remembers X.
            // Clicking X again gives "X desc" and forgets it, so a third click is asc again.
            // Clicking Y while X is remembered gives "Y asc".
            if (strSort + "" != "")
            {
                if (strSort != strSortold)
                {
                    myView.Sort = strSort + " asc";
                    ViewState["strSortold"] = strSort;
                }
                else
                {
                    myView.Sort = strSort + " desc";
                    ViewState["strSortold"] = "";
                }
                ViewState["strSort"] = "";
            }
            ViewState["strSortNow"] = myView.Sort;
            DataGrid1.DataSource = myView;
            DataGrid1.DataBind();
            // PageCount is read after DataBind. For example, 45 rows at 20 per page give 3 pages,
            // and on the first page the label reads 1/3 with a total of 45.
            pagela.Text = "页次:<font color=#ff3333>" + thisPage + "/" + DataGrid1.PageCount +
                "</font> 总数:<font color=#ff3333>" + myView.Count + "</font> ";
            pageDropDownList1.Items.Clear();
            for (int i = 1; i <= DataGrid1.PageCount; i++)
            {
                // Each entry's text, and so its value, is the page number followed by "页".
                // DropDownList1_SelectedIndexChanged strips that suffix back off.
                pageDropDownList1.Items.Add(i.ToString() + "页");
            }
            pageDropDownList1.Text = thisPage + "页";
        }
        #endregion
        /// <summary>
        /// CommandArgument is "next", "pre", "last" or a zero-based page index. The guards on next
        /// and pre keep the index between 0 and PageCount-1.
        /// </summary>
        public void Pager(object sender, EventArgs e)
        {
            string pageButton = ((LinkButton)sender).CommandArgument;
            switch (pageButton)
            {
                case "next":
                    if (DataGrid1.CurrentPageIndex < DataGrid1.PageCount - 1)
                        DataGrid1.CurrentPageIndex++;
                    break;
                case "pre":
                    if (DataGrid1.CurrentPageIndex > 0)
                        DataGrid1.CurrentPageIndex--;
                    break;
                case "last":
                    DataGrid1.CurrentPageIndex = DataGrid1.PageCount - 1;
                    break;
                default:
                    DataGrid1.CurrentPageIndex = Convert.ToInt32(pageButton);
                    break;
            }
            BindGrid();
        }

        // DropDownList1
        protected void DropDownList1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // "3页" becomes 3, which is page index 2.
            int size = Convert.ToInt32(pageDropDownList1.SelectedValue.Replace("页", ""));
            DataGrid1.CurrentPageIndex = size - 1;
            BindGrid();
        }

        // DataGrid1_SortCommand
        protected void DataGrid1_SortCommand(object source, DataGridSortCommandEventArgs e)
        {
            ViewState["strSort"] = e.SortExpression;
            BindGrid();
        }
        // DataGrid1_PageIndexChanged
        protected void DataGrid1_PageIndexChanged(object source, System.Web.UI.WebControls.DataGridPageChangedEventArgs e)
        {
            DataGrid1.CurrentPageIndex = e.NewPageIndex;
            BindGrid();
        }
        // pageDropDownListPer_SelectedIndexChanged
        protected void pageDropDownListPer_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The page size changes the page count, so the old index may no longer exist.
            // Restarting at the first page avoids that.
            DataGrid1.CurrentPageIndex = 0;
            BindGrid();
        }

        protected void DataGrid1_ItemDataBound(object sender, System.Web.UI.WebControls.DataGridItemEventArgs e)
        {
            // Only data rows get these scripts; header, footer and pager rows are skipped. The
            // delete button must be the first control of the last column, or the cast fails.
            if ((e.Item.ItemType == ListItemType.Item) || (e.Item.ItemType == ListItemType.AlternatingItem))
            {
                e.Item.Attributes.Add("onmouseover", "c=this.style.backgroundColor;this.style.backgroundColor='#eeeeff'");
                e.Item.Attributes.Add("onmouseout", "this.style.backgroundColor=c;");
                ((LinkButton)e.Item.Cells[e.Item.Cells.Count - 1].Controls[0]).Attributes.Add("onclick", "return confirm('真得要删除吗？')");
            }

        }

        protected void DataGrid1_DeleteCommand(object source, DataGridCommandEventArgs e)
        {
            // ItemIndex is the row's position on the current page, which is how DataKeys is
            // indexed.
            string ID = DataGrid1.DataKeys[e.Item.ItemIndex].ToString();
            string strSql = "delete from tblAdmin where ID=" + ID;
            C.db.ExeSql(strSql);
            // Binding fails when CurrentPageIndex is past the new page count, for example after
            // deleting the only row of the last page. Stepping back one page and binding again
            // recovers; on the first page the error is rethrown.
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
        protected void cmdSelectAll_Click(object sender, EventArgs e)
        {
            // DataGrid1.Items holds only the rows of the current page, so rows on other pages stay
            // as they are.
            foreach (DataGridItem item in DataGrid1.Items)
            {
                CheckBox chkobj = (CheckBox)item.FindControl("chkExport");
                chkobj.Checked = true;
            }
        }

        /// <summary>
        /// Inverts each checkbox on the current page rather than clearing them all.
        /// </summary>
        protected void cmdSelectAll1_Click(object sender, EventArgs e)
        {
            foreach (DataGridItem item in DataGrid1.Items)
            {
                CheckBox chkobj = (CheckBox)item.FindControl("chkExport");
                if (chkobj.Checked)
                {
                    chkobj.Checked = false;
                }
                else
                {
                    chkobj.Checked = true;
                }


            }
        }
        protected void cmdDelALL_Click(object sender, EventArgs e)
        {
            cmdDelALL.Attributes.Add("OnClick", "return confirm('是否批量删除已选择的数据？')");
            foreach (DataGridItem item in DataGrid1.Items)
            {
                CheckBox chkobj = (CheckBox)item.FindControl("chkExport");
                if (chkobj.Checked)
                {
                    // The ID is read from the text of the second column, so that column must show
                    // the ID.
                    string bh = item.Cells[1].Text;
                    C.db.ExeSql("Delete from  tblAdmin where  ID=" + bh);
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
        protected void Button1_Click(object sender, EventArgs e)
        {
            DataGrid1.CurrentPageIndex = 0;
            // The filter is kept in ViewState so it survives paging and sorting. For example, the
            // field 用户名称 and the value a'b give " and 用户名称 like '%a''b%'". Single quotes are
            // doubled, while dplField.Text is used as the column name as it stands.
            ViewState["Where"] = " and " + dplField.Text + " like '%" + txtWhereValue.Text.Replace("'", "''") + "%'";
            BindGrid();
        }
        protected void Button2_Click(object sender, EventArgs e)
        {
            // Clears the filter and returns to the first page, so the full table is shown again.
            DataGrid1.CurrentPageIndex = 0;
            txtWhereValue.Text = "";
            ViewState["Where"] = "";
            BindGrid();
        }
    }
}
