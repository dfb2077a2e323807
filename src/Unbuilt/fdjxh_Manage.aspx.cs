/*
 * Shows the W_LXDMTB rows whose 功能分区 matches the 结算组 stored for the logged-in user in 权限表, with
 * paging, a field search, and bulk delete of checked rows. PageBand is the central step: it
 * re-queries, binds DataGrid1, stores the total row count in ViewState["tabCount"] and rebuilds
 * the page-number dropdown. The paging, page-size, reset and delete handlers all end by calling
 * PageBand, reading that stored count to work out page totals. The search handler binds DataGrid1
 * directly and leaves tabCount and the dropdown as PageBand last set them.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;

namespace myCode
{
    public partial class fdjxh_Manage : System.Web.UI.Page
    {
        //页面打开时查询记录
        protected void Page_Load(object sender, EventArgs e)
        {
            // A request without a session user goes to the login page; Redirect(url) ends the
            // response here, so nothing below runs.
            if (Session["UserName"] == null)
            {
                //退回到登录界面
                Response.Redirect("login.aspx");
            }
            // Only the first GET binds; on postbacks the grid comes from view state and each event
            // handler calls PageBand itself.
            if (!Page.IsPostBack)
            {
                PageBand();
                myPublicMethord m = new myPublicMethord();
                m.CovNumText(txtWhereValue);
            }
        }
        ///<summary>
        ///分页方法
        ///</summary>
        private void PageBand()
        {
            // Requires a 权限表 row for this user, since dt.Rows[0] throws if the query returns none;
            // its 结算组 value becomes the @status filter.
            string userName = Session["UserName"] as string;
            AttendanceSystemDataContext dbContext = new AttendanceSystemDataContext(myPublicMethord.ConnectString);
            SqlParameter[] parm = {
                new SqlParameter("@userName", userName)
            };
            string sql = "select 结算组 FROM  dbo.权限表 WHERE   (用户名 = @userName)";
            DataTable dt = myClass.getDataBySql(sql, parm);
            string status = dt.Rows[0][0].ToString();
            SqlParameter[] parm1 = {
                new SqlParameter("@status", status)
            };
            string cmdstr = "select * from W_LXDMTB where  ([功能分区]= @status) order by ID ";
            int DataGridCount;
            int pageCount;
            //将查询的结果集放入dataset1
            SqlDataAdapter a=new SqlDataAdapter(cmdstr, myPublicMethord.ConnectString);
            // The parameters are newly created on each call because a SqlParameter can belong to
            // only one command's collection.
            a.SelectCommand.Parameters.AddRange(parm1);
            //定义一个dataset空间
            DataSet ds = new DataSet();
            //执行查询
             a.Fill(ds);
            // Total row count kept across postbacks; the other handlers read it as int? with 0 as
            // the fallback.
            ViewState["tabCount"] = ds.Tables[0].Rows.Count;
            //当前页超出总页数时从第一页开始
            if (DataGrid1.CurrentPageIndex * DataGrid1.PageSize >= ds.Tables[0].Rows.Count)
            {
                // Keeps the page index in range after the row count shrinks, e.g. PageSize 10, 25
                // rows, index 3 gives 30 >= 25, so it restarts at page 0.
                DataGrid1.CurrentPageIndex = 0;
            }
            DataView dv = new DataView();
            // A null or empty sort expression in ViewState leaves the query's order by ID.
            dv = ds.Tables[0].DefaultView;

            //指定排序规则
            dv.Sort = ViewState["ShortExpression"] as string;
            //设置数据源
            this.DataGrid1.DataSource = dv;
            //绑定
            this.DataGrid1.DataBind();
            //获取查询记录数
            DataGridCount = DataGrid1.Items.Count;
            //计算总页数
            if ((ViewState["tabCount"] as int? ?? 0) % DataGrid1.PageSize == 0)
            {
                // Ceiling division: 30 rows at size 10 give 3 pages; 25 rows give 2 remainder 5,
                // so 3 pages; 0 rows give 0 pages and an empty dropdown.
                pageCount = (ViewState["tabCount"] as int? ?? 0) / DataGrid1.PageSize;
            }
            else
            {
                pageCount = (ViewState["tabCount"] as int? ?? 0) / DataGrid1.PageSize + 1;
            }
            ///分页实现
            //定义装载页索引的`dataset
            DataSet dspageindex = new DataSet();
            //建立DataTable对象
            System.Data.DataTable dt1 = new DataTable();
            //定义DataTable中的列为页
            dt1.Columns.Add(new DataColumn("PageIndex", typeof(int)));
            //循环向dataset添加索引
            for (int i = 0; i < pageCount; i++)
            {
                DataRow newRow;
                newRow = dt1.NewRow();
                // Values run 1..pageCount in order, so an item's zero-based SelectedIndex equals
                // the grid page index used in DropDownList1_SelectedIndexChanged.
                newRow[0] = i + 1;
                dt1.Rows.Add(newRow);
            }
            //转换成dataset
            dspageindex.Tables.Add(dt1);
            //设置dropdownlist的数据源
            pageDropDownList1.DataSource = dspageindex;
            //设置dropdownlist对象的值对应的字段
            pageDropDownList1.DataValueField = "PageIndex";
            //设置dropdownlist对象的索引字段
            pageDropDownList1.DataTextField = "PageIndex";
            //绑定到dropdownlist对象
            pageDropDownList1.DataBind();
        }

        ///<summary>
        ///分页按钮事件
        ///</summary>
        ///<param name="sender"></param>
        ///<param name="e"></param>
        protected void Pager(object sender, EventArgs e)
        {
            int currentpageindex;
            // CommandArgument comes from the link buttons' markup; a value other than "0", "pre",
            // "next" or "last" leaves the current index unchanged.
            LinkButton pagebtn = (LinkButton)sender;
            currentpageindex = DataGrid1.CurrentPageIndex;
            //判断按钮事件
            switch (pagebtn.CommandArgument)
            {
                case "0":
                    currentpageindex = 0;
                    break;
                case "pre":
                    currentpageindex -= 1;
                    break;
                case "next":
                    currentpageindex += 1;
                    break;
                case "last":
                    if ((ViewState["tabCount"] as int? ?? 0) % DataGrid1.PageSize == 0)
                    {
                        // Last index is pages minus one, e.g. 30 rows at size 10 give 2, and 25
                        // rows also give 2 through the else branch.
                        currentpageindex = (ViewState["tabCount"] as int? ?? 0) / DataGrid1.PageSize - 1;
                    }
                    else
                    {
                        currentpageindex = (ViewState["tabCount"] as int? ?? 0) / DataGrid1.PageSize;
                    }
                    break;
            }
            int pageCount;
            //计算总页数
            if ((ViewState["tabCount"] as int? ?? 0) % DataGrid1.PageSize == 0)
            {
                pageCount = (ViewState["tabCount"] as int? ?? 0) / DataGrid1.PageSize;
            }
            else
            {
                pageCount = (ViewState["tabCount"] as int? ?? 0) / DataGrid1.PageSize + 1;
            }
            //不超出第一页和最后一页
            currentpageindex = Math.Max(0, Math.Min(currentpageindex, pageCount - 1));
            DataGrid1.CurrentPageIndex = currentpageindex;
            pagela.Text = "第" + (currentpageindex + 1) + "页" + "/" + "共" + pageCount + "页";
            // PageBand rebinds the dropdown, so its selection returns to the first item after this
            // runs.
            PageBand();
        }
        ///<summary>
        ///dropdownlist控件选择事件
        ///</summary>
        ///<param name="sender"></param>
        ///<param name="e"></param>
        protected void DropDownList1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Valid because PageBand fills the dropdown with pages 1..N in order.
            DataGrid1.CurrentPageIndex = pageDropDownList1.SelectedIndex;
            int pageCount = pageDropDownList1.Items.Count;
            pagela.Text = "第" + (DataGrid1.CurrentPageIndex + 1) + "页" + "/" + "共" + pageCount + "页";
            PageBand();
        }
        ///<summary>
        ///分页大小dropdownlist事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void pageDropDownListPer_SelectedIndexChanged(object sender, EventArgs e)
        {
            // ListItem.ToString returns the item text, which must be numeric or Convert.ToInt32
            // throws.
            DataGrid1.PageSize = Convert.ToInt32(pageDropDownListPer.SelectedItem.ToString());
            // Reset before rebinding, so the old index cannot point past the last page at the new
            // size.
            DataGrid1.CurrentPageIndex = 0;
            PageBand();
            //判断按钮是否可用
            int pageCount;
            if ((ViewState["tabCount"] as int? ?? 0) % DataGrid1.PageSize == 0)
            {
                pageCount = (ViewState["tabCount"] as int? ?? 0) / DataGrid1.PageSize;
            }
            else
            {
                pageCount = (ViewState["tabCount"] as int? ?? 0) / DataGrid1.PageSize + 1;
            }
            // pageLinkButton1 and pageLinkButton3 are disabled on the first page.
            if (DataGrid1.CurrentPageIndex == 0)
            {
                pageLinkButton1.Enabled = false;
                pageLinkButton3.Enabled = false;
            }
            else
            {
                pageLinkButton1.Enabled = true;
                pageLinkButton3.Enabled = true;
            }
            // pageLinkButton2 and pageLinkButton4 are disabled on the last page, e.g. 5 rows at
            // size 10 give pageCount 1 and index 0 + 1 == 1.
            if (DataGrid1.CurrentPageIndex + 1 == pageCount)
            {
                pageLinkButton2.Enabled = false;
                pageLinkButton4.Enabled = false;
            }
            else
            {
                pageLinkButton2.Enabled = true;
                pageLinkButton4.Enabled = true;
            }
        }
        protected void Button1_Click(object sender, EventArgs e)
        {
            string userName = Session["UserName"] as string;
            AttendanceSystemDataContext dbContext = new AttendanceSystemDataContext(myPublicMethord.ConnectString);
            SqlParameter[] parm = {
                new SqlParameter("@userName", userName)
            };
            string sql = "select 结算组 FROM  dbo.权限表 WHERE   (用户名 = @userName)";
            DataTable dt = myClass.getDataBySql(sql, parm);
            // Same user lookup as PageBand, and the same precondition that a 权限表 row exists.
            string status = dt.Rows[0][0].ToString();
            //定义带条件的查询语句
            string cmdstr = "select * from W_LXDMTB where ["
                                                          + dplField.SelectedValue.Replace("]", "]]") + "] like @whereValue and  [功能分区]=@status order by id ";
            //建立结果集
            DataSet ds = new DataSet();
            //将查询的结果集放入dataset中
            SqlDataAdapter a = new SqlDataAdapter(cmdstr, myPublicMethord.ConnectString);
            // Wrapping the text in % makes LIKE match it anywhere in the field.
            a.SelectCommand.Parameters.Add(new SqlParameter("@whereValue", "%" + txtWhereValue.Text + "%"));
            a.SelectCommand.Parameters.Add(new SqlParameter("@status", status));
            a.Fill(ds);
            this.DataGrid1.DataSource = ds.Tables[0].DefaultView;
            // Binds without updating ViewState["tabCount"] or the page dropdown, which keep the
            // values from the last PageBand.
            this.DataGrid1.DataBind();
        }
        protected void Button2_Click(object sender, EventArgs e)
        {
            myPublicMethord m = new myPublicMethord();
            // Same call Page_Load makes on the search box, followed by an unfiltered rebind.
            m.CovNumText(txtWhereValue);
            PageBand();
        }
        #region 查询
        #endregion
        ///<summary>
        ///利用循环批量删除
        /// </summary>
        ///<param name="Sender"></param>
        ///<param name="e"></param>
        protected void cmdDelALL_Click(object Sender, EventArgs e)
        {
            int i;
            //得到选择框中数据集的总行数
            for (i = 0; i < DataGrid1.Items.Count; i++)
            {
                //查找控件
                CheckBox chkItem = (CheckBox)DataGrid1.Items[i].FindControl("chkExport");
                // Only rows on the grid's current page are visited, because Items holds only the
                // bound page.
                if (chkItem.Checked)
                {
                    AttendanceSystemDataContext dbContext = new AttendanceSystemDataContext(myPublicMethord.ConnectString);
                    // Matches the entity by comparing its ID as text with the grid's second cell,
                    // so that column must show the ID; Single throws unless exactly one row
                    // matches.
                    W_LXDMTB Stud = dbContext.W_LXDMTB.Single(p 
                        => p.ID.ToString() == DataGrid1.Items[i].Cells[1].Text);
                    dbContext.W_LXDMTB.DeleteOnSubmit(Stud);
                    // Each row is submitted on its own, so rows deleted before an exception stay
                    // deleted.
                    dbContext.SubmitChanges();
                }
            }
            // Rebinding after deletes also moves the page index back to 0 if the current page no
            // longer exists.
            PageBand();
        }

        ///<summary>
        ///全部选中
        ///</summary>
        ///<param name="sender"></param>
        ///<param name="e"></param>
        protected void cmdSelectAll_Click(object sender, EventArgs e)
        {
            int i;
            for (i = 0; i < DataGrid1.Items.Count; i++)
            {
                CheckBox chkItem = (CheckBox)DataGrid1.Items[i].FindControl("chkExport");
                // Checks every row on the current page only, leaving the state of other pages
                // alone.
                chkItem.Checked = true;
            }
        }
        ///<summary>
        ///全选反选
        ///</summary>
        ///<param name="sender"></param>
        ///<param name="e"></param>
        protected void cmdSelectAll1_Click(object sender, EventArgs e)
        {
            int i;
            for (i = 0; i < DataGrid1.Items.Count; i++)
            {
                CheckBox chkItem = (CheckBox)DataGrid1.Items[i].FindControl("chkExport");
                // Inverts each checkbox on the current page, so checked rows become unchecked and
                // unchecked rows become checked.
                if (chkItem.Checked)
                {
                    chkItem.Checked = false;
                }
                else
                {
                    chkItem.Checked = true;
                }

            }
        }
    }
}
