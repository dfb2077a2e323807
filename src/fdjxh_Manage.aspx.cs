/*
 * Lists the 发动机型号 table in DataGrid1 with pager buttons, a page drop-down, a page-size choice,
 * column sorting, a LIKE search on one chosen field, a delete link per row and a checkbox batch
 * delete. Each handler changes CurrentPageIndex or a ViewState entry and then calls BindGrid.
 * BindGrid queries the whole filtered table, applies the remembered sort, binds, and refreshes the
 * page label and drop-down. The ViewState keys "Where", "strSort", "strSortold" and "strSortNow"
 * carry the filter and sort across postbacks.
 */
namespace myCode
{
    using System;
    using System.Data;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;

    public class fdjxh_Manage : System.Web.UI.Page
    {
        protected _head _head1;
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
        protected bottom _bottom1;
        protected System.Web.UI.HtmlControls.HtmlForm form1;

        /// <summary>
        /// Each call rereads every row that passes the saved filter. The grid then displays only
        /// the page at CurrentPageIndex, sized from pageDropDownListPer.
        /// </summary>
        public void BindGrid()
        {
            DataGrid1.DataKeyField = "ID";
            DataGrid1.PageSize = Convert.ToInt32(pageDropDownListPer.Text);
            string thisPage = Convert.ToString(DataGrid1.CurrentPageIndex + 1);
            ViewState["thisPage"] = thisPage;
            string strSql = "Select * from 发动机型号 where 1=1 ";
            // Casting a missing entry gives null, and null + "" is "", so both an absent and an
            // empty filter skip the append.
            if ((string)ViewState["Where"] + "" != "")
            {
                strSql = strSql + System.Convert.ToString(ViewState["Where"]);
            }
            DataTable dt = C.db.GetDs(strSql).Tables[0];
            DataView dv = new DataView(dt);
            string strSort = System.Convert.ToString(ViewState["strSort"]);
            string strSortold = System.Convert.ToString(ViewState["strSortold"]);
            // Reapplies the previous bind's sort expression, so paging keeps the user's order.
            dv.Sort = ViewState["strSortNow"] + "";
            // A new sort column starts ascending and is remembered in strSortold. Clicking it
            // again sorts descending and clears strSortold, so the next click is ascending.
            // Example for column A: "A asc", then "A desc", then "A asc".
            if (strSort + "" != "")
            {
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
                // strSort is used once; leaving it set would flip the direction on the next page
                // change.
                ViewState["strSort"] = "";
            }
            ViewState["strSortNow"] = dv.Sort;

            DataGrid1.DataSource = dv;
            DataGrid1.DataBind();

            // dv.Count is the number of filtered rows across all pages. With 7 rows at page size
            // 5, page index 1 reads 2/2 and total 7.
            pagela.Text = "页次:<font color=#ff3333>" + thisPage + "/" + DataGrid1.PageCount + "</font> 总数:<font color=#ff3333>" + dv.Count + "</font> ";
            pageDropDownList1.Items.Clear();
            for (int i = 1; i <= DataGrid1.PageCount; i++)
            {
                pageDropDownList1.Items.Add(i + "页");
            }
            pageDropDownList1.Text = thisPage + "页";
        }

        /// <summary>
        /// "next" and "pre" stay within the first and last page, and "last" goes to PageCount - 1.
        /// Other arguments are zero-based page numbers parsed with Convert.ToInt32.
        /// </summary>
        public void Pager(object sender, EventArgs e)
        {
            string pageType = ((LinkButton)sender).CommandArgument;

            switch (pageType)
            {
                case "next":
                    if (DataGrid1.CurrentPageIndex < (DataGrid1.PageCount - 1))
                    {
                        DataGrid1.CurrentPageIndex += 1;
                    }
                    break;

                case "pre":
                    if (DataGrid1.CurrentPageIndex > 0)
                    {
                        DataGrid1.CurrentPageIndex -= 1;
                    }
                    break;

                case "last":
                    DataGrid1.CurrentPageIndex = (DataGrid1.PageCount - 1);
                    break;

                default:
                    DataGrid1.CurrentPageIndex = Convert.ToInt32(pageType);
                    break;

            }
            BindGrid();
        }

        protected void DropDownList1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // "4页" becomes 4, then index 3.
            int selectedIndex = Convert.ToInt32(pageDropDownList1.SelectedValue.Replace("页", ""));
            DataGrid1.CurrentPageIndex = (selectedIndex - 1);
            BindGrid();
        }

        protected void DataGrid1_SortCommand(object source, DataGridSortCommandEventArgs e)
        {
            ViewState["strSort"] = e.SortExpression;
            BindGrid();
        }

        protected void DataGrid1_PageIndexChanged(object source, DataGridPageChangedEventArgs e)
        {
            DataGrid1.CurrentPageIndex = e.NewPageIndex;
            BindGrid();
        }

        protected void pageDropDownListPer_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A larger page size can leave fewer pages than the old index, so the grid restarts at
            // index 0.
            DataGrid1.CurrentPageIndex = 0;
            BindGrid();
        }

        protected void DataGrid1_ItemDataBound(object sender, DataGridItemEventArgs e)
        {
            // Header, footer and pager items are skipped. While a row is hovered, its old colour
            // is kept in the script variable c. The first control of the last cell, cast to
            // LinkButton, asks for confirmation before the delete postback.
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                e.Item.Attributes.Add("onmouseover", "c=this.style.backgroundColor;this.style.backgroundColor='#eeeeff'");
                e.Item.Attributes.Add("onmouseout", "this.style.backgroundColor=c;");
                ((LinkButton)e.Item.Cells[e.Item.Cells.Count - 1].Controls[0]).Attributes.Add("onclick", "return confirm('真得要删除吗？')");
            }
        }

        protected void DataGrid1_DeleteCommand(object source, DataGridCommandEventArgs e)
        {
            string strsql;

            // ItemIndex counts rows on the current page only; the key comes from the ID column
            // that BindGrid sets as DataKeyField.
            string dataID = DataGrid1.DataKeys[e.Item.ItemIndex].ToString();
            strsql = "delete from 发动机型号 where ID=" + dataID;
            C.db.ExeSql(strsql);

            // The rebind can fail when the deleted row was the last one on the final page, so the
            // index now points past the last page. The index then drops by one and the grid binds
            // again; on index 0 the exception propagates.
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

        /// <summary>
        /// Checks every chkExport box on the visible page only.
        /// </summary>
        protected void cmdSelectAll_Click(object sender, EventArgs e)
        {
            foreach (DataGridItem di in DataGrid1.Items)
            {
                CheckBox cb = (CheckBox)di.FindControl("chkExport");
                cb.Checked = true;
            }
        }
        protected void cmdSelectAll1_Click(object sender, EventArgs e)
        {
            foreach (DataGridItem di in DataGrid1.Items)
            {
                CheckBox cb = (CheckBox)di.FindControl("chkExport");
                // Flips each visible box, so checked rows become unchecked and the rest become
                // checked.
                cb.Checked = !cb.Checked;
            }
        }

        protected void cmdDelALL_Click(object sender, EventArgs e)
        {
            // Sets the prompt for the next client click; the current request is already running.
            cmdDelALL.Attributes.Add("OnClick", "return confirm('是否批量删除已选择的数据？')");
            foreach (DataGridItem di in DataGrid1.Items)
            {
                CheckBox cb = (CheckBox)di.FindControl("chkExport");
                if (cb.Checked)
                {
                    String ss;
                    // Cells[1] must hold the row's ID as plain text, since it is appended unquoted
                    // to the DELETE statement.
                    ss = di.Cells[1].Text;
                    C.db.ExeSql("Delete from  发动机型号 where  ID=" + ss);
                }
            }
            // Several deletes can empty the current page, so the same one-page step-back is
            // applied.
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
            // dplField supplies the column name, and single quotes in the value are doubled: x'y
            // gives " and <field> like '%x''y%'". The clause replaces any previous search, and the
            // grid returns to page index 0.
            ViewState["Where"] = " and " + dplField.Text + " like '%" + txtWhereValue.Text.Replace("'", "''") + "%'";
            BindGrid();
        }

        protected void Button2_Click(object sender, EventArgs e)
        {
            // Resets the search box and filter, so BindGrid lists the whole table from the first
            // page.
            DataGrid1.CurrentPageIndex = 0;
            txtWhereValue.Text = "";
            ViewState["Where"] = "";
            BindGrid();
        }
        private void Page_Load(object sender, System.EventArgs e)
        {
            // Runs on the first visit only; later requests rely on the grid's own view state and
            // on the handlers' rebinds.
            if (!Page.IsPostBack)
            {
                cmdDelALL.Attributes.Add("OnClick", "return confirm('是否批量删除已选择的数据？')");
                BindGrid();
            }
        }
    }
}
