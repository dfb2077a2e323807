/*
 * Serves a page that lists rows of the 车辆类型代码 table in DataGrid1, with paging, sorting, a field
 * search and row deletion. The DataSet on screen is cached in Session["dst_xtgl_yhgl"]. Search,
 * sort and reload handlers overwrite that cache, and Page_Load and page changes reuse it, so a
 * filtered or sorted set survives across requests until it is replaced or cleared. Page navigation
 * from the link buttons and drop-downs redirects back to this page with a "page" query value,
 * which Page_Load clamps before binding and rebuilding the page label, page list and link
 * visibility. The chosen page size lives in Session["PageSize"], and Page_Load first checks
 * Session["ManageName"], sending users without it to Login.Aspx.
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
    public partial class cllx_Manage : System.Web.UI.Page
    {
        /// <summary>
        /// Runs on every request, but after the login check it builds the grid, field list and page
        /// list only on the first, non-postback request; on postbacks that work is left to
        /// whichever event handler fires.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            string connstr;

            // A missing or empty ManageName means nobody is logged in: the script alerts and
            // redirects the browser, and Response.End stops the request so none of the grid code
            // below runs.
            if (Session["ManageName"] == null || Session["ManageName"].ToString() == "")
            {
                Response.Write("<script language='javascript'>alert('您尚未登录或登陆已经超时，请重新登录！');window.location='Login.Aspx';</script>");
                Response.End();
            }

            // Set on every request, postbacks included, so the grid always keys its rows by the ID
            // column.
            DataGrid1.DataKeyField = "ID";
            if (!IsPostBack)
            {
                //声明变量dst
                DataSet dst;
                // Reusing the cached set keeps an earlier search or sort result when the user
                // arrives through a paging redirect; the full table is loaded only when nothing is
                // cached.
                if (Session["dst_xtgl_yhgl"] != null)
                {
                    dst = (DataSet)Session["dst_xtgl_yhgl"];
                }
                else
                {
                    //连接到后台,并执行自定义查询
                    connstr = "select ID,车辆类型,怠速CO,怠速HC,高怠速CO,高怠速HC,灯光强度 FROM 车辆类型代码";
                    dst = iniClass.LoadData(connstr);
                }

                // The search field list is filled from the column names of the first table of
                // whatever set is shown, so it offers exactly the displayed columns.
                for (int j = 0; j < dst.Tables[0].Columns.Count; j++)
                {
                    dplField.Items.Add(dst.Tables[0].Columns[j].ColumnName);
                }

                // Session["PageSize"] is written by pageDropDownListPer_SelectedIndexChanged; it
                // must be applied before DataBind so that PageCount below already reflects it.
                if (Session["PageSize"] != null)
                {
                    DataGrid1.PageSize = (int)Session["PageSize"];
                }
                DataGrid1.DataSource = dst;
                Session["dst_xtgl_yhgl"] = dst;
                DataGrid1.DataBind();

                //变量s获取dataGrid中有多少个数据项
                int i_curindex, i, s;

                //翻页处理
                if (Request.QueryString["page"] != null)
                {
                    // A non-numeric value leaves i_curindex at 0 through TryParse, and the clamp
                    // keeps the index in range: page=7 with 3 pages gives Min(7, 2) = 2, and
                    // page=-4 gives Max(0, -4) = 0. The grid is bound again after setting the
                    // index so the chosen page's rows are the ones rendered.
                    Int32.TryParse(Request.QueryString["page"], out i_curindex);
                    i_curindex = Math.Max(0, Math.Min(i_curindex, DataGrid1.PageCount - 1));
                    pagela.Text = "页码 " + (i_curindex + 1).ToString() + "/" + DataGrid1.PageCount.ToString() + "页";
                    DataGrid1.CurrentPageIndex = i_curindex;
                    DataGrid1.DataBind();
                    // One entry per page, labelled 1-based while its position equals the 0-based
                    // page index, so SelectedIndex can be set straight from i_curindex and later
                    // read back as a page index.
                    for (i = 0; i < DataGrid1.PageCount; i++)
                    {
                        pageDropDownList1.Items.Add(Convert.ToString(i + 1));
                    }
                    pageDropDownList1.SelectedIndex = i_curindex;
                }
                else
                {
                    pagela.Text = "页码 " + (DataGrid1.CurrentPageIndex + 1).ToString() + "/" + DataGrid1.PageCount.ToString() + "页";
                    for (i = 0; i < DataGrid1.PageCount; i++)
                    {
                        pageDropDownList1.Items.Add(Convert.ToString(i + 1));
                    }
                    pageDropDownList1.SelectedIndex = 0;
                    i_curindex = 0;
                }

                // Items with even indexes 0, 2, 4 on the current page get the tinted background,
                // so the first, third and fifth visible rows are shaded.
                s = DataGrid1.Items.Count;
                for (i = 0; i < s; i++)
                {
                    if (i % 2 == 0)//改变特定行的背景颜色
                    {
                        DataGrid1.Items[i].Style.Add("background-color", "#ecf2ea");
                    }
                }

                //设置翻页链接是否可用
                if (DataGrid1.PageCount == 1) //如果总共只有一页
                {
                    // With a single page all four links are hidden; otherwise links 1 and 3 show
                    // only when a page exists before the current one, and links 2 and 4 only when
                    // one exists after it. For example, with 5 pages and index 4, links 1 and 3
                    // show and 2 and 4 are hidden.
                    pageLinkButton1.Visible = false;
                    pageLinkButton2.Visible = false;
                    pageLinkButton3.Visible = false;
                    pageLinkButton4.Visible = false;
                }
                else
                {
                    //如果当前是第1页
                    if (i_curindex == 0)
                    {
                        pageLinkButton1.Visible = false;
                        pageLinkButton2.Visible = true;
                        pageLinkButton3.Visible = false;
                        pageLinkButton4.Visible = true;
                    }
                    else
                    {
                        //如果当前是最后1页
                        if (i_curindex == DataGrid1.PageCount - 1)
                        {
                            pageLinkButton1.Visible = true;
                            pageLinkButton2.Visible = false;
                            pageLinkButton3.Visible = true;
                            pageLinkButton4.Visible = false;
                        }
                        else  //如果当前页不是第1页也不是最后1页
                        {
                            pageLinkButton1.Visible = true;
                            pageLinkButton2.Visible = true;
                            pageLinkButton3.Visible = true;
                            pageLinkButton4.Visible = true;
                        }
                    }
                }
                // Makes the per-page drop-down show the size actually in effect, which may have
                // come from the session rather than the markup.
                pageDropDownListPer.SelectedValue = DataGrid1.PageSize.ToString();
            }
        }

        #region 代码生成器自动生成代码

        /// <summary>
        /// 执行数据绑定,可用来重新对数据进行筛选
        /// </summary>
        protected void ddl_clubname_refresh()
        {
            // Builds an equality filter from the chosen field and the trimmed search text,
            // doubling single quotes so O'Neil becomes 'O''Neil'; if either part is empty the
            // filter is empty. Matching rows from iniClass.QueryDataRow are copied into a new
            // table named table1 whose seven columns are all strings, and that set is bound and
            // cached like the other searches.
            string condity;
            if (dplField.SelectedItem.Value != "" && txtWhereValue.Text.Trim() != "")
            {
                condity = dplField.SelectedItem.Value + "='" + txtWhereValue.Text.Trim().Replace("'", "''") + "'";
            }

            else
            {
                condity = "";
            }
            DataRow[] dr1 = iniClass.QueryDataRow("select ID,车辆类型,怠速CO,怠速HC,高怠速CO,高怠速HC,灯光强度 FROM 车辆类型代码", condity);
            DataSet dst = new DataSet();
            dst.Tables.Add("table1");

            dst.Tables["table1"].Columns.Add("ID", System.Type.GetType("System.String"));
            dst.Tables["table1"].Columns.Add("车辆类型", System.Type.GetType("System.String"));
            dst.Tables["table1"].Columns.Add("怠速CO", System.Type.GetType("System.String"));
            dst.Tables["table1"].Columns.Add("怠速HC", System.Type.GetType("System.String"));
            dst.Tables["table1"].Columns.Add("高怠速CO", System.Type.GetType("System.String"));
            dst.Tables["table1"].Columns.Add("高怠速HC", System.Type.GetType("System.String"));
            dst.Tables["table1"].Columns.Add("灯光强度", System.Type.GetType("System.String"));
            foreach (DataRow dr in dr1)
            {
                DataRow dr2 = dst.Tables["table1"].NewRow();
                dr2["ID"] = dr["ID"];
                dr2["车辆类型"] = dr["车辆类型"];
                dr2["怠速CO"] = dr["怠速CO"];
                dr2["怠速HC"] = dr["怠速HC"];
                dr2["高怠速CO"] = dr["高怠速CO"];
                dr2["高怠速HC"] = dr["高怠速HC"];
                dr2["灯光强度"] = dr["灯光强度"];
                dst.Tables["table1"].Rows.Add(dr2);
            }
            DataGrid1.DataSource = dst;
            Session["dst_xtgl_yhgl"] = dst;
            DataGrid1.DataBind();
        }

        #endregion

        #region 换页
        /// <summary>
        /// Each link carries its target in CommandArgument. "next" and "pre" step one from the
        /// current index, "last" jumps to PageCount - 1, and any other value is passed through as
        /// the page number. The redirect lets Page_Load rebuild everything, and its clamp absorbs
        /// out-of-range targets such as "pre" on the first page (-1 becomes 0).
        /// </summary>
        protected void Pager(object sender, EventArgs e)
        {
            switch (((LinkButton)sender).CommandArgument)
            {
                case "next":
                    Response.Redirect("cllx_Manage.aspx?page=" + (DataGrid1.CurrentPageIndex + 1));
                    break;
                case "pre":
                    Response.Redirect("cllx_Manage.aspx?page=" + (DataGrid1.CurrentPageIndex - 1));
                    break;
                case "last":
                    Response.Redirect("cllx_Manage.aspx?page=" + (DataGrid1.PageCount - 1));
                    break;
                default:
                    Response.Redirect("cllx_Manage.aspx?page=" + ((LinkButton)sender).CommandArgument);
                    break;
            }
        }

        protected void DropDownList1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The drop-down's SelectedIndex already equals the 0-based page index, so choosing the
            // entry labelled 3 redirects with page=2.
            Response.Redirect("cllx_Manage.aspx?page=" + (pageDropDownList1.SelectedIndex));
        }
        #endregion

        #region 设置每页记录数
        protected void pageDropDownListPer_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The new size goes to both the grid and the session, because the redirect starts a
            // fresh non-postback request whose Page_Load reads only the session value. The current
            // page index is kept and clamped there: on index 4 of 5 pages of 10 rows, choosing 50
            // leaves one page and index 0.
            Session["PageSize"] = DataGrid1.PageSize = Int32.Parse(pageDropDownListPer.SelectedValue);
            Response.Redirect("cllx_Manage.aspx?page=" + (pageDropDownList1.SelectedIndex));
        }
        #endregion

        #region 设置复选框事件
        /// <summary>
        /// Checks the box in each item of the current page. It expects a CheckBox as Controls[1] of
        /// every item's first cell, and the cast throws if the template differs.
        /// </summary>
        protected void cmdSelectAll_Click(object sender, EventArgs e)
        {
            int i;
            for (i = 0; i < DataGrid1.Items.Count; i++)
            {
                ((CheckBox)(DataGrid1.Items[i].Cells[0].Controls[1])).Checked = true;
            }
        }

        /// <summary>
        /// Flips each checkbox on the current page, relying on the same control position as
        /// cmdSelectAll_Click.
        /// </summary>
        protected void cmdSelectAll1_Click(object sender, EventArgs e)
        {
            int i;
            for (i = 0; i < DataGrid1.Items.Count; i++)
            {
                ((CheckBox)(DataGrid1.Items[i].Cells[0].Controls[1])).Checked = !((CheckBox)(DataGrid1.Items[i].Cells[0].Controls[1])).Checked;
            }
        }
        #endregion

        #region 数据批量删除
        protected void cmdDelALL_Click(object sender, EventArgs e)
        {
            // Only shows an alert; no rows are deleted.
            Response.Write("<script language='javascript'>window.alert('此方法已禁用！');</script>");
        }
        #endregion

        #region 方案设置
        protected void Button2_Click(object sender, EventArgs e)
        {
            // Drops any search or sort by reloading the whole table, replacing the cached set and
            // clearing the search box.
            DataSet dst;
            string connstr;

            connstr = "select ID,车辆类型,怠速CO,怠速HC,高怠速CO,高怠速HC,灯光强度 FROM 车辆类型代码";
            dst = iniClass.LoadData(connstr);

            DataGrid1.DataSource = dst;
            Session["dst_xtgl_yhgl"] = dst;
            DataGrid1.DataBind();
            txtWhereValue.Text = "";
        }

        /// <summary>
        /// 设置模糊综合查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void Button1_Click(object sender, EventArgs e)
        {
            if (txtWhereValue.Text != "")
            {
                DataSet dst;
                string connstr;
                // Matches the chosen column with LIKE '%text%'. Closing brackets in the column
                // name are doubled to stay inside the [ ] quoting, and single quotes in the text
                // are doubled, so abc]d and it's become [abc]]d] and '%it''s%'. The result
                // replaces the cached set, so paging keeps the filter.
                connstr = "select ID,车辆类型,怠速CO,怠速HC,高怠速CO,高怠速HC,灯光强度 FROM 车辆类型代码 where [" + dplField.Text.Replace("]", "]]") + "] like '%" + txtWhereValue.Text.Replace("'", "''") + "%'";

                dst = iniClass.LoadData(connstr);

                DataGrid1.DataSource = dst;
                Session["dst_xtgl_yhgl"] = dst;
                DataGrid1.DataBind();
            }
            else
            {
                DataSet dst;
                string connstr;
                // Empty search text reloads the full table and caches it, clearing any earlier
                // filter.
                connstr = "select ID,车辆类型,怠速CO,怠速HC,高怠速CO,高怠速HC,灯光强度 FROM 车辆类型代码";

                dst = iniClass.LoadData(connstr);

                DataGrid1.DataSource = dst;
                Session["dst_xtgl_yhgl"] = dst;
                DataGrid1.DataBind();
            }
        }
        #endregion

        #region 绑定数据集
        /// <summary>
        /// 数据集绑定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void DataGrid1_ItemDataBound(object sender, DataGridItemEventArgs e)
        {
            // Only the header row changes. The header of the column whose SortExpression matches
            // the one stored by DataGrid1_SortCommand gets an up or down arrow image appended,
            // depending on the stored direction. Header cells are matched to DataGrid1.Columns by
            // position, so the two must line up one to one.
            if (e.Item.ItemType == ListItemType.Header)
            {
                for (int i = 0; i < e.Item.Cells.Count; i++)
                {
                    if (ViewState["SortExpression"] != null && this.DataGrid1.Columns[i].SortExpression == ViewState["SortExpression"].ToString())
                    {
                        //如果但前的排序方向为升序则在标题的后面加上一个升序小图标
                        if (ViewState["SortDirection"].ToString() == "ASC")
                        {
                            e.Item.Cells[i].Text = this.DataGrid1.Columns[i].HeaderText + "<img src=../../images/up.gif border=0>";
                        }
                        //否则在标题的位置加上一个降序小图标
                        else
                        {
                            e.Item.Cells[i].Text = this.DataGrid1.Columns[i].HeaderText + "<img src=../../images/down.gif border=0>";
                        }
                    }
                }
            }
        }
        #endregion

        #region 分页处理
        /// <summary>
        /// 换页处理，控制显示第几页的内容
        /// </summary>
        /// <param name="source"></param>
        /// <param name="e"></param>
        protected void DataGrid1_PageIndexChanged(object source, DataGridPageChangedEventArgs e)
        {
            // The page label and link visibility are set from the new index before rebinding.
            // Links 1 and 3 depend on whether this is the first page, and links 2 and 4 on whether
            // it is the last.
            pagela.Text = "页码 " + (e.NewPageIndex + 1).ToString() + "/" + DataGrid1.PageCount.ToString() + "页";

            DataGrid1.CurrentPageIndex = e.NewPageIndex;

            //如果当前不是第1页
            if (e.NewPageIndex != 0)
            {
                pageLinkButton1.Visible = true;
                pageLinkButton3.Visible = true;
            }
            else
            {
                pageLinkButton1.Visible = false;
                pageLinkButton3.Visible = false;
            }
            //如果当前不是倒数第1页
            if (e.NewPageIndex != DataGrid1.PageCount - 1)
            {
                pageLinkButton2.Visible = true;
                pageLinkButton4.Visible = true;
            }
            else
            {
                pageLinkButton2.Visible = false;
                pageLinkButton4.Visible = false;
            }

            //声明变量，以便接收这次从数据库中调出的记录集对象
            DataSet dst;

            //如果条件查询是被激活的
            if (Session["dst_xtgl_yhgl"] != null)
            {
                // Reusing the cached set keeps a search or sort result in effect while paging.
                dst = (DataSet)Session["dst_xtgl_yhgl"];
            }
            else
            {
                string connstr;
                connstr = "select ID,车辆类型,怠速CO,怠速HC,高怠速CO,高怠速HC,灯光强度 FROM 车辆类型代码";

                //此处是连接数据库调出记录集对象的过程，此步骤也可用存贮过程来完成，实现返回一个整条SQL语句
                dst = iniClass.LoadData(connstr);
            }

            DataGrid1.DataSource = dst;
            DataGrid1.DataBind();
        }
        #endregion

        #region 排序
        /// <summary>
        /// 排序
        /// </summary>
        /// <param name="source"></param>
        /// <param name="e"></param>
        protected void DataGrid1_SortCommand(object source, System.Web.UI.WebControls.DataGridSortCommandEventArgs e)
        {
            // Sorts by reloading the table with an ORDER BY and caching the result, so later page
            // changes keep the order.
            string connstr = null;

            //确定当前的sortExpression为升序还是降序
            if (ViewState["SortDirection"] + "" == "DESC")
            {
                // Anything other than DESC, including no value on the first sort, becomes DESC, so
                // the first click sorts descending and the next ascending. One direction value in
                // ViewState is shared by all columns, so switching columns keeps alternating
                // instead of restarting.
                ViewState["SortDirection"] = "ASC";
            }
            else
            {
                ViewState["SortDirection"] = "DESC";
            }

            //声明变量，以接收数据
            DataSet dst;

            //记录最后一次的可排序项：方便与后面的判断
            ViewState["SortExpression"] = e.SortExpression.ToString();

            // Only the ID and 车辆类型 sort expressions have a query here; the direction text from
            // ViewState is appended after the ORDER BY column.
            switch (e.SortExpression.ToString())
            {
                case "ID":
                    connstr = "select ID,车辆类型,怠速CO,怠速HC,高怠速CO,高怠速HC,灯光强度 FROM 车辆类型代码 order by ID" + " " + ViewState["SortDirection"];
                    break;
                case "车辆类型":
                    connstr = "select ID,车辆类型,怠速CO,怠速HC,高怠速CO,高怠速HC,灯光强度 FROM 车辆类型代码 order by 车辆类型" + " " + ViewState["SortDirection"];
                    break;
                default:
                    break;
            }

            dst = iniClass.LoadData(connstr);

            Session["dst_xtgl_yhgl"] = dst;

            DataGrid1.DataSource = dst;

            DataGrid1.DataBind();

            int s = DataGrid1.Items.Count;
            // Striping is reapplied here because Page_Load stripes only on the first load, not on
            // this postback.
            for (int i = 0; i < s; i++)
            {
                if (i % 2 == 0)//改变特定行的背景颜色
                {
                    DataGrid1.Items[i].Style.Add("background-color", "#ecf2ea");
                }
            }
        }
        #endregion

        #region 删除方法
        protected void DataGrid1_DeleteCommand(object source, DataGridCommandEventArgs e)
        {
            // Deletes the row whose ID is in the label of the clicked item's first cell, after two
            // checks on the name label in the second cell. It then rebinds the grid and rebuilds
            // the paging controls the same way Page_Load does.
            string strSQL;
            int nResult;
            int i_curindex;

            //通过条件形式来判断所要索取的名称数据项有没有空值
            if (((Label)(e.Item.Cells[1].Controls[0])).Text == "管理员" || ((Label)(e.Item.Cells[1].Controls[0])).Text == "")
            {
                // Rows whose second-cell label reads 管理员 or is empty are refused before any SQL is
                // built.
                Response.Write("<script language='javascript'>alert('默认管理员或者为空的管理员不能删除！');</script>");
                return;
            }

            //判断除超级管理员以外的账号不能删除自己
            if (Session["ManageName"].ToString() != "" && Session["ManageName"].ToString() != "admin" && Session["ManageName"].ToString() == ((Label)(e.Item.Cells[1].Controls[0])).Text)
            {
                // A logged-in user other than admin may not delete the row whose label equals
                // their own ManageName; admin is exempt from this check.
                Response.Write("<script language='javascript'>alert('不能删除自己！');</script>");
                return;
            }

            // The ID text is parsed as an int before it goes into the statement, so a non-numeric
            // label throws here instead of reaching the database.
            strSQL = "delete from [车辆类型代码] where Id=" + Int32.Parse(((Label)(e.Item.Cells[0].Controls[0])).Text);

            nResult = iniClass.DoExcute("UPDATE", strSQL);
            // -2 and -1 report failure, 0 means no row matched, and any other value is taken as
            // the count removed. Only on success is the cache cleared, and that alert script then
            // sends the browser to cllx_manage.aspx with no page value.
            switch (nResult)
            {
                case -2:
                    Response.Write("<script language='javascript'>alert('数据删除失败！');</script>");
                    break;
                case -1:
                    Response.Write("<script language='javascript'>alert('数据删除失败！');</script>");
                    break;
                case 0:
                    Response.Write("<script language='javascript'>alert('没有匹配你要操作的记录！');</script>");
                    break;
                default:
                    Response.Write("<script language='javascript'>alert('你已经删除了" + nResult.ToString() + "条数据！');window.location='cllx_manage.aspx';</script>");
                    Session["dst_xtgl_yhgl"] = null;
                    break;
            }

            // After a successful delete the cache is null and the table is reloaded; after a
            // failure the cached set is shown again.
            DataSet dst;
            if (Session["dst_xtgl_yhgl"] != null)
            {
                dst = (DataSet)Session["dst_xtgl_yhgl"];
            }
            else
            {
                string connstr;
                connstr = "select ID,车辆类型,怠速CO,怠速HC,高怠速CO,高怠速HC,灯光强度 FROM 车辆类型代码";

                //此处是连接数据库调出记录集对象的过程，此步骤也可用存贮过程来完成，实现返回一个整条SQL语句
                dst = iniClass.LoadData(connstr);
            }
            DataGrid1.DataSource = dst;
            // The index is reset to 0 before binding, so a shortened list cannot leave it past the
            // last page; a page value in the current URL then overrides it after clamping.
            DataGrid1.CurrentPageIndex = 0;
            DataGrid1.DataBind();

            int i;
            int s;

            //翻页
            pageDropDownList1.Items.Clear();
            // The page list was emptied just above because it already holds the entries added on
            // the first load; refilling it without that would duplicate them. As in Page_Load,
            // page=3 with 3 pages left clamps to index 2.
            if (Request.QueryString["page"] != null)
            {
                Int32.TryParse(Request.QueryString["page"], out i_curindex);
                i_curindex = Math.Max(0, Math.Min(i_curindex, DataGrid1.PageCount - 1));
                pagela.Text = "页码 " + (i_curindex + 1).ToString() + "/" + DataGrid1.PageCount.ToString() + "页";
                DataGrid1.CurrentPageIndex = i_curindex;
                DataGrid1.DataBind();
                for (i = 0; i < DataGrid1.PageCount; i++)
                {
                    pageDropDownList1.Items.Add(Convert.ToString(i + 1));
                }
                pageDropDownList1.SelectedIndex = i_curindex;
            }
            else
            {
                pagela.Text = "页码 " + (DataGrid1.CurrentPageIndex + 1).ToString() + "/" + DataGrid1.PageCount.ToString() + "页";
                for (i = 0; i < DataGrid1.PageCount; i++)
                {
                    pageDropDownList1.Items.Add(Convert.ToString(i + 1));
                }
                pageDropDownList1.SelectedIndex = 0;
                i_curindex = 0;
            }

            // Reapplies the even-row shading, since this postback rebound the grid.
            s = DataGrid1.Items.Count;
            for (i = 0; i < s; i++)
            {
                if (i % 2 == 0)//改变特定行的背景颜色
                {
                    DataGrid1.Items[i].Style.Add("background-color", "#ecf2ea");
                }
            }

            //设置翻页链接是否可用
            if (DataGrid1.PageCount == 1) //如果总共只有一页
            {
                // Same link rules as Page_Load: all hidden for a single page, otherwise 1 and 3
                // only after the first page and 2 and 4 only before the last.
                pageLinkButton1.Visible = false;
                pageLinkButton2.Visible = false;
                pageLinkButton3.Visible = false;
                pageLinkButton4.Visible = false;
            }
            else
            {
                //如果当前是第1页
                if (i_curindex == 0)
                {
                    pageLinkButton1.Visible = false;
                    pageLinkButton2.Visible = true;
                    pageLinkButton3.Visible = false;
                    pageLinkButton4.Visible = true;
                }
                else
                {
                    //如果当前是最后1页
                    if (i_curindex == DataGrid1.PageCount - 1)
                    {
                        pageLinkButton1.Visible = true;
                        pageLinkButton2.Visible = false;
                        pageLinkButton3.Visible = true;
                        pageLinkButton4.Visible = false;
                    }
                    else  //如果当前页不是第1页也不是最后1页
                    {
                        pageLinkButton1.Visible = true;
                        pageLinkButton2.Visible = true;
                        pageLinkButton3.Visible = true;
                        pageLinkButton4.Visible = true;
                    }
                }
            }

            // Keeps the per-page drop-down in step with the grid's current page size after the
            // rebuild.
            pageDropDownListPer.SelectedValue = DataGrid1.PageSize.ToString();
        }
        #endregion
    }
}
