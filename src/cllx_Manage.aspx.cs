/*
 * Lists the rows of the 车辆类型 table in a DataGrid with paging, column sorting, a text filter and
 * single or bulk deletion. Every handler changes some state, either DataGrid1.CurrentPageIndex or
 * the ViewState keys "Where" and "strSort", and then calls BindGrid. BindGrid queries the matching
 * rows, applies the filter and sort, binds, and rebuilds the pager label and page list. The filter
 * and sort survive postbacks only through ViewState. The delete handlers step back one page when
 * the current page no longer exists after the rows are removed.
 */
namespace myCode {
    using System;
    using System.Data;
    using System.Linq;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using Microsoft.VisualBasic;
    using System.Data.SqlClient;
    
    
    /// <summary>
    ///cllx_Manage 的代码隐藏类
    ///</summary>
    public class cllx_Manage : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState {
        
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
            // The confirm prompt and the first bind happen only on the first request; on postbacks
            // the control attributes and grid come back from view state.
            if ((IsPostBack == false)) {
                cmdDelALL.Attributes.Add("OnClick", "return confirm(\'是否批量删除已选择的数据？\')");
                BindGrid();
            }
        }
        
        
        /// <summary>
        ///绑定数据到table
        ///</summary>
        public void BindGrid() {
            // With ID as the key field, DataKeys holds each displayed row's ID for
            // DataGrid1_DeleteCommand.
            DataGrid1.DataKeyField = "ID";
            // Page size is read from the per-page list's text; a non-numeric value makes ToInt32
            // throw.
            DataGrid1.PageSize = System.Convert.ToInt32(pageDropDownListPer.Text);
            string thisPage;
            // thisPage is 1-based for display: CurrentPageIndex 2 gives "3".
            thisPage = System.Convert.ToString((DataGrid1.CurrentPageIndex + 1));
            this.ViewState["thisPage"] = thisPage;
            string strSql;
            strSql = "Select * from 车辆类型 where 1=1 ";
            // A missing ViewState value plus "" is "", so the first load has no filter; a stored
            // filter begins with " and " so it can follow "where 1=1".
            if ((((string)(this.ViewState["Where"])) + "") != "") {
                strSql = (strSql + ((string)(this.ViewState["Where"])));
            }
            System.Data.DataTable dtPages;
            // The whole matching result is loaded, and the DataGrid pages it in memory.
            dtPages = C.db.GetDs(strSql).Tables[0];
            System.Data.DataView dvPages;
            dvPages = new System.Data.DataView(dtPages);
            string mystrsort;
            mystrsort = ((string)(this.ViewState["strSort"]));
            string mystrsortold;
            mystrsortold = ((string)(this.ViewState["strSortold"]));
            // Starts from the last applied sort, kept in strSortNow, so paging and deleting keep
            // the order. A new request in strSort sorts ascending if it differs from strSortold
            // and descending if it matches, clearing strSortold. Three clicks on one column give
            // asc, desc, then asc again.
            dvPages.Sort = this.ViewState["strSortNow"] + "";
            if ((mystrsort + "") != "") {
                if ((mystrsort != mystrsortold)) {
                    dvPages.Sort = (mystrsort + " asc");
                    this.ViewState["strSortold"] = mystrsort;
                }
                else {
                    dvPages.Sort = (mystrsort + " desc");
                    this.ViewState["strSortold"] = "";
                }
                // strSort is cleared after use so a later rebind from paging doesn't toggle the
                // direction again.
                this.ViewState["strSort"] = "";
            }
            this.ViewState["strSortNow"] = dvPages.Sort;
            DataGrid1.DataSource = dvPages;
            // DataBind throws if CurrentPageIndex is not below the new PageCount; the delete
            // handlers rely on this to detect a vanished page.
            DataGrid1.DataBind();
            // Shows the current and total pages plus the row count, e.g. 3/5 and 42.
            this.pagela.Text = ((("页次:<font color=#ff3333>" + thisPage) 
                        + ("/" + DataGrid1.PageCount) 
                        + ("</font> 总数:<font color=#ff3333>" + (dvPages.Count + "</font> "))));
            int tmpi;
            pageDropDownList1.Items.Clear();
            // One list entry per page, numbered from 1 with the page suffix, then the current page
            // is selected.
            for (tmpi = 1; (tmpi <= DataGrid1.PageCount); tmpi = (tmpi + 1)) {
                pageDropDownList1.Items.Add((tmpi.ToString() + "页"));
            }
            pageDropDownList1.Text = (thisPage + "页");
        }
        
        public void Pager(object sender, System.EventArgs e) {
            string arg;
            // CommandArgument is "next", "pre", "last" or a numeric 0-based page index; any other
            // text makes ToInt32 throw. The next and previous moves stay inside the page range.
            arg = ((System.Web.UI.WebControls.LinkButton)(sender)).CommandArgument;
            switch (arg) {
                case "next":
                    if ((DataGrid1.CurrentPageIndex < (DataGrid1.PageCount - 1))) {
                        DataGrid1.CurrentPageIndex = (DataGrid1.CurrentPageIndex + 1);
                    }
                    break;
                case "pre":
                    if ((DataGrid1.CurrentPageIndex > 0)) {
                        DataGrid1.CurrentPageIndex = (DataGrid1.CurrentPageIndex - 1);
                    }
                    break;
                case "last":
                    DataGrid1.CurrentPageIndex = (DataGrid1.PageCount - 1);
                    break;
                default:
                    DataGrid1.CurrentPageIndex = System.Convert.ToInt32(arg);
                    break;
            }
            BindGrid();
        }
        
        protected void DropDownList1_SelectedIndexChanged(object sender, System.EventArgs e) {
            // Strips the suffix from the selected entry and converts its 1-based number to an
            // index: "3页" gives index 2.
            System.Int32 iIndex = System.Convert.ToInt32(pageDropDownList1.SelectedValue.Replace("页", ""));
            DataGrid1.CurrentPageIndex = (iIndex - 1);
            BindGrid();
        }
        
        protected void DataGrid1_SortCommand(object source, System.Web.UI.WebControls.DataGridSortCommandEventArgs e) {
            // Only the requested column is recorded; BindGrid decides the direction.
            this.ViewState["strSort"] = e.SortExpression;
            BindGrid();
        }
        
        protected void DataGrid1_PageIndexChanged(object source, System.Web.UI.WebControls.DataGridPageChangedEventArgs e) {
            DataGrid1.CurrentPageIndex = e.NewPageIndex;
            BindGrid();
        }
        
        protected void pageDropDownListPer_SelectedIndexChanged(object sender, System.EventArgs e) {
            // Jumps back to the first page because a new page size changes PageCount, and the old
            // index may no longer exist.
            DataGrid1.CurrentPageIndex = 0;
            BindGrid();
        }
        
        protected void DataGrid1_ItemDataBound(object sender, System.Web.UI.WebControls.DataGridItemEventArgs e) {
            // Header and footer rows are skipped. The last cell's first control is taken to be the
            // delete LinkButton and gets a confirm prompt; the row's colour is kept in the script
            // variable c for mouseout.
            if (((e.Item.ItemType == System.Web.UI.WebControls.ListItemType.Item) 
                        || (e.Item.ItemType == System.Web.UI.WebControls.ListItemType.AlternatingItem))) {
                e.Item.Attributes.Add("onmouseover", "c=this.style.backgroundColor;this.style.backgroundColor=\'#eeeeff\'");
                e.Item.Attributes.Add("onmouseout", "this.style.backgroundColor=c;");
                ((System.Web.UI.WebControls.LinkButton)(e.Item.Cells[(e.Item.Cells.Count - 1)].Controls[0])).Attributes.Add("onclick", "return confirm(\'真得要删除吗？\')");
            }
        }
        
        protected void DataGrid1_DeleteCommand(object source, System.Web.UI.WebControls.DataGridCommandEventArgs e) {
            string iID;
            // ItemIndex is the row's position on the current page, which is also its index in
            // DataKeys.
            iID = DataGrid1.DataKeys[e.Item.ItemIndex].ToString();
            string strDel;
            strDel = ("delete from 车辆类型 where ID=" + iID);
            C.db.ExeSql(strDel);
            try {
                // Deleting the only row of the last page lowers PageCount and makes the rebind
                // throw; the catch retries one page earlier. With 11 rows at 10 per page, deleting
                // the single row on index 1 leaves one page, so the retry uses index 0. On page 0
                // the error is rethrown.
                BindGrid();
            }
            catch {
                if ((DataGrid1.CurrentPageIndex > 0)) {
                    DataGrid1.CurrentPageIndex = (DataGrid1.CurrentPageIndex - 1);
                    BindGrid();
                }
                else {
                    throw;
                }
            }
        }
        
        protected void cmdSelectAll_Click(object sender, System.EventArgs e) {
            foreach (System.Web.UI.WebControls.DataGridItem di in DataGrid1.Items) {
                System.Web.UI.WebControls.CheckBox chk;
                chk = ((System.Web.UI.WebControls.CheckBox)(di.FindControl("chkExport")));
                // Selects every row's chkExport box on the current page; the next handler inverts
                // each box instead.
                chk.Checked = true;
            }
        }
        
        protected void cmdSelectAll1_Click(object sender, System.EventArgs e) {
            foreach (System.Web.UI.WebControls.DataGridItem di in DataGrid1.Items) {
                System.Web.UI.WebControls.CheckBox chk;
                chk = ((System.Web.UI.WebControls.CheckBox)(di.FindControl("chkExport")));
                chk.Checked = !chk.Checked;
            }
        }
        
        protected void cmdDelALL_Click(object sender, System.EventArgs e) {
            cmdDelALL.Attributes.Add("OnClick", "return confirm(\'是否批量删除已选择的数据？\')");
            foreach (System.Web.UI.WebControls.DataGridItem di in DataGrid1.Items) {
                System.Web.UI.WebControls.CheckBox chk;
                chk = ((System.Web.UI.WebControls.CheckBox)(di.FindControl("chkExport")));
                if (chk.Checked) {
                    string strDelId;
                    // The ID comes from the text of the second cell rather than DataKeys, so that
                    // column must show the ID.
                    strDelId = di.Cells[1].Text;
                    System.String strDel;
                    strDel = ("Delete from  车辆类型 where  ID=" + strDelId);
                    C.db.ExeSql(strDel);
                }
            }
            try {
                BindGrid();
            }
            catch {
                if ((DataGrid1.CurrentPageIndex > 0)) {
                    DataGrid1.CurrentPageIndex = (DataGrid1.CurrentPageIndex - 1);
                    BindGrid();
                }
                else {
                    throw;
                }
            }
        }
        
        protected void Button1_Click(object sender, System.EventArgs e) {
            DataGrid1.CurrentPageIndex = 0;
            // Resets to the first page, then stores a clause on the column named by dplField with
            // single quotes doubled: column X and value ab'c give " and X like '%ab''c%'".
            this.ViewState["Where"] = (" and " 
                        + (dplField.Text + (" like \'%" 
                        + (txtWhereValue.Text.Replace("\'", "\'\'") + "%\'"))));
            BindGrid();
        }
        
        protected void Button2_Click(object sender, System.EventArgs e) {
            DataGrid1.CurrentPageIndex = 0;
            // Clearing both the box and the stored clause makes BindGrid list the whole table
            // again.
            txtWhereValue.Text = "";
            this.ViewState["Where"] = "";
            BindGrid();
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
