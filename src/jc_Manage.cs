/*
 * Lists rows of the 检测 table in a paged, sortable DataGrid. The rows can be limited to one 状态
 * value from the "z" query parameter and narrowed further by a text search. Every handler changes
 * the grid's page index or a ViewState entry and then calls BindGrid. BindGrid rebuilds the query
 * and the view from that state on each postback. ViewState carries the status filter, the search
 * clause and the sort toggle between requests, so the data is reloaded each time rather than kept.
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
using System.Data.SqlClient;

namespace myCode
{
    public partial class jc_Manage : System.Web.UI.Page
    {
        public string V;
        public string T;
        protected _head _head1;
        protected LinkButton pageLinkButton1;
        protected LinkButton pageLinkButton2;
        protected LinkButton pageLinkButton3;
        protected LinkButton pageLinkButton4;
        protected Label pagela;
        protected DropDownList pageDropDownList1;
        protected DropDownList pageDropDownListPer;
        protected DropDownList dplField;
        protected TextBox txtWhereValue;
        protected Button Button1;
        protected Button Button2;
        protected DataGrid DataGrid1;
        protected bottom _bottom1;
        protected HtmlForm form1;
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!this.IsPostBack)
            {
                cmdDelALL.Attributes.Add("OnClick", "return confirm('是否批量删除已选择的数据？')");
                // The status filter is kept in ViewState so that later postbacks, which skip this
                // block, still apply it in BindGrid.
                ViewState["z"] = C.ChkFormStr(Server.UrlDecode(Request.QueryString["z"]));
                V = C.ChkFormStr(Server.UrlDecode(Request.QueryString["v"]));
                T = C.ChkFormStr(Server.UrlDecode(Request.QueryString["t"]));
                BindGrid();
            }
        }
        #region 数据显示
        /// <summary>
        /// Reloads all matching rows and lets the DataGrid page them in memory, so the total shown
        /// is the full row count while only PageSize rows render.
        /// </summary>
        public void BindGrid()
        {
            DataGrid1.DataKeyField = "ID";
            // The per-page list's text must parse as an integer; changing it goes through
            // pageDropDownListPer_SelectedIndexChanged, which resets to the first page.
            DataGrid1.PageSize = Convert.ToInt32(pageDropDownListPer.Text);
            // One-based page number for display, so page index 0 shows as "1".
            string thisPage = Convert.ToString(DataGrid1.CurrentPageIndex + 1);
            ViewState["thisPage"] = thisPage;
            string strSql = "Select * from 检测 where 1=1 ";
            if ((string)ViewState["z"] != "")
            {
                strSql += " and 状态='" + ViewState["z"] + "'";
            }
            // Concatenating with "" treats a missing entry as empty, so the first load adds no
            // search clause.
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
            // Starts from the sort used last time so that paging and searching keep the current
            // order.
            myView.Sort = ViewState["strSortNow"] + "";
            // A new sort request toggles direction: a column that differs from strSortold sorts
            // ascending and is remembered, and the same column again sorts descending and clears
            // strSortold. Example: clicking ID gives "ID asc", clicking it again gives "ID desc",
            // and a third click gives "ID asc".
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
                // Clearing the request stops later rebinds from flipping the direction when only
                // the page changes.
                ViewState["strSort"] = "";
            }
            ViewState["strSortNow"] = myView.Sort;
            DataGrid1.DataSource = myView;
            DataGrid1.DataBind();
            // PageCount is read after DataBind so it reflects the new data and page size.
            pagela.Text = "页次:<font color=#ff3333>" + thisPage + "/" + DataGrid1.PageCount +
                "</font> 总数:<font color=#ff3333>" + myView.Count + "</font> ";
            pageDropDownList1.Items.Clear();
            // Items run from "1页" to "N页"; DropDownList1_SelectedIndexChanged strips the suffix to
            // get the page back.
            for (int i = 1; i <= DataGrid1.PageCount; i++)
            {
                pageDropDownList1.Items.Add(i.ToString() + "页");
            }
            pageDropDownList1.Text = thisPage + "页";
        }
        #endregion
        public void Pager(object sender, EventArgs e)
        {
            string pageButton = ((LinkButton)sender).CommandArgument;
            // "next" and "pre" stop at the last and first page; any other argument is read as a
            // zero-based page index.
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
            // Example: "3页" becomes 3, which gives page index 2.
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
            // Goes back to the first page because the old index may not exist at the new page
            // size.
            DataGrid1.CurrentPageIndex = 0;
            BindGrid();
        }

        protected void Button1_Click(object sender, EventArgs e)
        {
            DataGrid1.CurrentPageIndex = 0;
            // Builds " and <field> like '%value%'" with single quotes in the value doubled, and
            // resets to page 0 since the row count changes.
            ViewState["Where"] = " and " + dplField.Text + " like '%" + txtWhereValue.Text.Replace("'", "''") + "%'";
            BindGrid();
        }
        protected void Button2_Click(object sender, EventArgs e)
        {
            DataGrid1.CurrentPageIndex = 0;
            txtWhereValue.Text = "";
            ViewState["Where"] = "";
            BindGrid();
        }
    }
}
