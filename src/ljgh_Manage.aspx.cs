/*
 * Lists rows of the 零件更换 table in a paged, sortable DataGrid, with a text filter plus single and
 * bulk deletion. Every handler ends in BindGrid, which reruns the query, applies the filter and
 * sort kept in ViewState, and refreshes the page label and page list. Handlers only change
 * DataGrid1.CurrentPageIndex or a ViewState key before rebinding, so the state survives postbacks.
 * "Where" holds the filter; "strSort", "strSortold" and "strSortNow" drive the sort direction.
 */
namespace myCode {
    using System;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    
    
    public class ljgh_Manage : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState {
        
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
        
        private void Page_Load(object sender, System.EventArgs e) {
            // On the first request only, attaches the confirm prompt to the bulk delete button and
            // shows the first page. Later postbacks rely on ViewState and the event handlers.
            if ((this.IsPostBack == false)) {
                this.cmdDelALL.Attributes.Add("OnClick", "return confirm(\'是否批量删除已选择的数据？\')");
                this.BindGrid();
            }
        }
        
        public void BindGrid() {
            this.DataGrid1.DataKeyField = "ID";
            // Page size is read from the per-page list on every bind, so its text must parse as an
            // integer.
            this.DataGrid1.PageSize = System.Convert.ToInt32(this.pageDropDownListPer.Text);
            // Mypage is 1-based for display: CurrentPageIndex 0 is shown as 1.
            string Mypage = System.Convert.ToString((this.DataGrid1.CurrentPageIndex + 1));
            this.ViewState["thisPage"] = Mypage;
            string ss = "Select * from 零件更换 where 1=1 ";
            // Concatenating with an empty string turns a missing ViewState entry into "", so an
            // absent filter is skipped.
            if (string.Concat(((string)(this.ViewState["Where"])), "") != "") {
                ss = (ss + ((string)(this.ViewState["Where"])));
            }
            System.Data.DataTable dt = C.db.GetDs(ss).Tables[0];
            System.Data.DataView dv = new System.Data.DataView(dt);
            string sort = System.Convert.ToString(this.ViewState["strSort"]);
            string sortold = System.Convert.ToString(this.ViewState["strSortold"]);
            // Starts from the order used last time, so paging or filtering keeps the current sort.
            dv.Sort = this.ViewState["strSortNow"] + "";
            // Sort toggle example: the first click on column A gives "A asc" and remembers A.
            // Clicking A again gives "A desc" and forgets A, so a third click is asc again.
            // Switching to column B always starts at asc.
            if (string.Concat(sort, "") != "") {
                if ((sort != sortold)) {
                    dv.Sort = (sort + " asc");
                    this.ViewState["strSortold"] = sort;
                }
                else {
                    dv.Sort = (sort + " desc");
                    this.ViewState["strSortold"] = "";
                }
                // Clearing the request means later binds, such as paging, reuse strSortNow instead
                // of toggling the direction again.
                this.ViewState["strSort"] = "";
            }
            this.ViewState["strSortNow"] = dv.Sort;
            this.DataGrid1.DataSource = dv;
            this.DataGrid1.DataBind();
            // Shows the page as current/total and the filtered row count, for example 2/5 with 47
            // rows.
            this.pagela.Text = (("页次:<font color=#ff3333>" + Mypage) 
                        + (("/" + this.DataGrid1.PageCount) + ("</font> 总数:<font color=#ff3333>" + (dv.Count + "</font> "))));
            this.pageDropDownList1.Items.Clear();
            int I;
            // Rebuilds the jump list as 1页 through PageCount页 so it always matches the current
            // page count, then selects the page being shown.
            for (I = 1; (I <= this.DataGrid1.PageCount); I = (I + 1)) {
                this.pageDropDownList1.Items.Add((I.ToString() + "页"));
            }
            this.pageDropDownList1.Text = (Mypage + "页");
        }
        
        public void Pager(object sender, System.EventArgs e) {
            // CommandArgument is next, pre, last or a zero-based page index. Next and pre stop at
            // the ends; any other text must be an integer or Convert.ToInt32 throws.
            switch (((LinkButton)(sender)).CommandArgument) {
                case "next":
                    if ((this.DataGrid1.CurrentPageIndex < (this.DataGrid1.PageCount - 1))) {
                        this.DataGrid1.CurrentPageIndex = (this.DataGrid1.CurrentPageIndex + 1);
                    }
                    break;
                case "pre":
                    if ((this.DataGrid1.CurrentPageIndex > 0)) {
                        this.DataGrid1.CurrentPageIndex = (this.DataGrid1.CurrentPageIndex - 1);
                    }
                    break;
                case "last":
                    this.DataGrid1.CurrentPageIndex = (this.DataGrid1.PageCount - 1);
                    break;
                default:
                    this.DataGrid1.CurrentPageIndex = System.Convert.ToInt32(((LinkButton)(sender)).CommandArgument);
                    break;
            }
            this.BindGrid();
        }
        
        protected void DropDownList1_SelectedIndexChanged(object sender, System.EventArgs e) {
            // Strips the 页 suffix and converts to a zero-based index: 3页 becomes 2.
            int cpid = (System.Convert.ToInt32(this.pageDropDownList1.SelectedValue.Replace("页", "")) - 1);
            this.DataGrid1.CurrentPageIndex = cpid;
            this.BindGrid();
        }
        
        protected void DataGrid1_SortCommand(object source, System.Web.UI.WebControls.DataGridSortCommandEventArgs e) {
            // Only records the clicked column; BindGrid decides between asc and desc.
            this.ViewState["strSort"] = e.SortExpression;
            this.BindGrid();
        }
        
        protected void DataGrid1_PageIndexChanged(object source, System.Web.UI.WebControls.DataGridPageChangedEventArgs e) {
            this.DataGrid1.CurrentPageIndex = e.NewPageIndex;
            this.BindGrid();
        }
        
        protected void pageDropDownListPer_SelectedIndexChanged(object sender, System.EventArgs e) {
            // Returns to the first page, because the old index may not exist under the new page
            // size.
            this.DataGrid1.CurrentPageIndex = 0;
            this.BindGrid();
        }
        
        protected void DataGrid1_ItemDataBound(object sender, System.Web.UI.WebControls.DataGridItemEventArgs e) {
            // For data rows only, saves the background colour in a script variable c on hover and
            // restores it when the pointer leaves. It also puts a confirm prompt on the last
            // cell's first control, which must be a LinkButton.
            if (((e.Item.ItemType == System.Web.UI.WebControls.ListItemType.Item) 
                        || (e.Item.ItemType == System.Web.UI.WebControls.ListItemType.AlternatingItem))) {
                e.Item.Attributes.Add("onmouseover", "c=this.style.backgroundColor;this.style.backgroundColor=\'#eeeeff\'");
                e.Item.Attributes.Add("onmouseout", "this.style.backgroundColor=c;");
                ((LinkButton)(e.Item.Cells[(e.Item.Cells.Count - 1)].Controls[0])).Attributes.Add("onclick", "return confirm(\'真得要删除吗？\')");
            }
        }
        
        protected void DataGrid1_DeleteCommand(object source, System.Web.UI.WebControls.DataGridCommandEventArgs e) {
            // The key comes from DataKeys, which is filled from the ID column set in BindGrid and
            // indexed by the row's position on the current page.
            string strSql = ("delete from 零件更换 where ID=" + this.DataGrid1.DataKeys[e.Item.ItemIndex].ToString());
            C.db.ExeSql(strSql);
            // Rebinding can throw, for example when the removed row was the only one on the last
            // page and the current index no longer exists. The catch then steps back one page and
            // binds again; on the first page the exception is rethrown.
            try {
                this.BindGrid();
            }
            catch {
                if ((this.DataGrid1.CurrentPageIndex > 0)) {
                    this.DataGrid1.CurrentPageIndex = (this.DataGrid1.CurrentPageIndex - 1);
                    this.BindGrid();
                }
                else {
                    throw;
                }
            }
        }
        
        protected void cmdSelectAll_Click(object sender, System.EventArgs e) {
            // Ticks the chkExport box in every row of the current page only, not across all pages.
            foreach (System.Web.UI.WebControls.DataGridItem itemX in this.DataGrid1.Items) {
                System.Web.UI.WebControls.CheckBox chk;
                chk = ((System.Web.UI.WebControls.CheckBox)(itemX.FindControl("chkExport")));
                chk.Checked = true;
            }
        }
        
        protected void cmdSelectAll1_Click(object sender, System.EventArgs e) {
            foreach (System.Web.UI.WebControls.DataGridItem itemX in this.DataGrid1.Items) {
                System.Web.UI.WebControls.CheckBox chk;
                chk = ((System.Web.UI.WebControls.CheckBox)(itemX.FindControl("chkExport")));
                // Inverts each row's box on the current page.
                chk.Checked = (chk.Checked != true);
            }
        }
        
        protected void cmdDelALL_Click(object sender, System.EventArgs e) {
            this.cmdDelALL.Attributes.Add("OnClick", "return confirm(\'是否批量删除已选择的数据？\')");
            foreach (System.Web.UI.WebControls.DataGridItem itemX in this.DataGrid1.Items) {
                System.Web.UI.WebControls.CheckBox chk;
                chk = ((System.Web.UI.WebControls.CheckBox)(itemX.FindControl("chkExport")));
                if (chk.Checked) {
                    string strDelId;
                    // The ID is read from the second cell's text, so the grid's second column must
                    // show the ID.
                    strDelId = itemX.Cells[1].Text;
                    string DELsql = ("Delete from  零件更换 where  ID=" + strDelId);
                    C.db.ExeSql(DELsql);
                }
            }
            // Uses the same fallback as single deletion, in case the deletes emptied the current
            // page.
            try {
                this.BindGrid();
            }
            catch {
                if ((this.DataGrid1.CurrentPageIndex > 0)) {
                    this.DataGrid1.CurrentPageIndex = (this.DataGrid1.CurrentPageIndex - 1);
                    this.BindGrid();
                }
                else {
                    throw;
                }
            }
        }
        
        protected void Button1_Click(object sender, System.EventArgs e) {
            this.DataGrid1.CurrentPageIndex = 0;
            // Replaces any earlier filter with a single condition and doubles single quotes in the
            // typed text. For example, field X with text O'B gives " and X like '%O''B%'".
            this.ViewState["Where"] = (((" and " + this.dplField.Text) 
                        + (" like \'%" + (this.txtWhereValue.Text.Replace("\'", "\'\'") + "%\'"))));
            this.BindGrid();
        }
        
        protected void Button2_Click(object sender, System.EventArgs e) {
            this.DataGrid1.CurrentPageIndex = 0;
            // Clears the text box and the filter, then shows page one with all rows.
            this.txtWhereValue.Text = "";
            this.ViewState["Where"] = "";
            this.BindGrid();
        }
        
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected System.Web.HttpApplication ApplicationInstance {
            get {
                return this.Context.ApplicationInstance;
            }
        }
    }
}
