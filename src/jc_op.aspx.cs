/*
 * Marks one 检测 record as checked. On the first request, Page_Load loads the record whose ID is in
 * the query string, keeps that ID in ViewState and shows its 机车号, 故障检测日期 and related columns.
 * Button1_Click sets that record's 状态 to '检测' and stamps 故障检测时间 on the 物资出入库 rows with the same
 * 机车号. It then closes the window through C.CloseWindowRefreshOpenform.
 */
namespace myCode
{
    using System;
    using System.Data;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;

    public class jc_op : System.Web.UI.Page
    {
        protected System.Web.UI.WebControls.TextBox TextBox1;
        protected System.Web.UI.WebControls.TextBox Textbox5;
        protected System.Web.UI.WebControls.TextBox TextBox2;
        protected System.Web.UI.WebControls.TextBox TextBox3;
        protected System.Web.UI.WebControls.TextBox TextBox4;
        protected System.Web.UI.WebControls.TextBox TextBox10;
        protected System.Web.UI.WebControls.Button Button1;

        private void Page_Load(object sender, System.EventArgs e)
        {
            if (!Page.IsPostBack)
            {
                // Saved so Button1_Click can address the same record after the postback.
                ViewState["ID"] = C.ChkFormStr(Server.UrlDecode(Request.QueryString["ID"]));
                string strsql = "select * from 检测 where ID=" + Convert.ToString(ViewState["ID"]);
                DataTable dt = C.db.GetDs(strsql).Tables[0];
                if (dt.Rows.Count > 0)
                {
                    TextBox1.Text = Convert.ToString(dt.Rows[0]["机车号"]);
                    Textbox5.Text = C.GetDate(Convert.ToString(dt.Rows[0]["故障检测日期"]));
                    TextBox2.Text = Convert.ToString(dt.Rows[0]["车型"]);
                    TextBox3.Text = Convert.ToString(dt.Rows[0]["局段"]);
                    TextBox4.Text = Convert.ToString(dt.Rows[0]["机务段"]);
                    TextBox10.Text = Convert.ToString(dt.Rows[0]["部件出处"]);

                    // Clicking the date box calls the script function WdatePicker(); this is
                    // attached only when a row was found.
                    Textbox5.Attributes["onclick"] = ("WdatePicker()");
                }
            }
        }

        #region Web 窗体设计器生成的代码
        override protected void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Button1.Click += new System.EventHandler(this.Button1_Click);
            this.Load += new System.EventHandler(this.Page_Load);
        }
        #endregion

        protected void Button1_Click(object sender, EventArgs e)
        {
            // The status update runs first, then the second statement. Each goes through its own
            // ExeSql call, so if the second fails, the first stays applied.
            string strsql = "Update [检测] set 状态='检测' where ID=" + Convert.ToString(ViewState["ID"]);

            C.db.ExeSql(strsql);

            // Matches on the 机车号 text posted from TextBox1, which Page_Load filled from the
            // record. Every 物资出入库 row with that value receives getdate(), not just one.
            string strsql2 = " update [物资出入库] set 故障检测时间=getdate() where 机车号='" + C.ChkPub(TextBox1.Text) + "'";
            C.db.ExeSql(strsql2);
            C.CloseWindowRefreshOpenform();
        }
    }
}
