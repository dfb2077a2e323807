/*
 * Shows one 检测 record for editing and writes it back. On the first request, Page_Load takes the
 * record ID from the query string, keeps it in ViewState and copies the row's columns into the
 * form controls. Button1_Click later reads the same ID from ViewState, updates every edited column
 * of that row in one statement and closes the window through C.CloseWindowwithReload. The ID has
 * to be stored before any postback, because the update's WHERE clause is built from it.
 */
namespace myCode
{
    using System;
    using System.Data;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;

    public class jc_edit : System.Web.UI.Page
    {
        protected System.Web.UI.WebControls.DataGrid DataGrid1;
        protected System.Web.UI.WebControls.RadioButtonList RadioButtonList1;
        /// <summary>
        /// Declared but not filled or read by this page's code; the fault-detection time is edited
        /// in Textbox5 instead.
        /// </summary>
        protected System.Web.UI.WebControls.TextBox txtCreateDate;
        protected System.Web.UI.WebControls.TextBox Textbox5;
        protected System.Web.UI.WebControls.TextBox TextBox2;
        protected System.Web.UI.WebControls.TextBox TextBox3;
        protected System.Web.UI.WebControls.TextBox TextBox4;
        protected System.Web.UI.WebControls.Button Button1;
        protected System.Web.UI.WebControls.TextBox TextBox8;
        protected System.Web.UI.WebControls.RadioButtonList RadioButtonList2;
        protected System.Web.UI.WebControls.TextBox TextBox9;
        protected System.Web.UI.WebControls.RadioButtonList RadioButtonList3;
        protected System.Web.UI.WebControls.TextBox TextBox10;
        protected System.Web.UI.WebControls.TextBox TextBox11;
        protected System.Web.UI.WebControls.TextBox TextBox12;

        /// <summary>
        /// Works only when the page is not a postback, so the database values do not overwrite what
        /// the user typed before submitting.
        /// </summary>
        private void Page_Load(object sender, EventArgs e)
        {
            if (!Page.IsPostBack)
            {
                // The query string is not read again on postback, so the checked ID is kept in
                // ViewState, where Button1_Click finds it.
                ViewState["ID"] = C.ChkFormStr(Server.UrlDecode(Request.QueryString["ID"]));
                string strsql = "select a.* from (select * from 检测 where ID=" + Convert.ToString(ViewState["ID"]) + ") a ";

                DataTable dt = C.db.GetDs(strsql).Tables[0];
                // With no matching row the controls stay empty and no client handlers are
                // attached.
                if (dt.Rows.Count > 0)
                {
                    TextBox8.Text = Convert.ToString(dt.Rows[0]["片号"]);
                    // Setting Text on a RadioButtonList selects the item whose value equals the
                    // column value; a stored value that matches no item makes ASP.NET throw.
                    RadioButtonList3.Text = Convert.ToString(dt.Rows[0]["故障类型"]);

                    // The stored time is reformatted through C.GetDateTime for display; on save
                    // the box text goes back through C.ChkDateTimePub.
                    Textbox5.Text = C.GetDateTime(Convert.ToString(dt.Rows[0]["故障检测时间"]));
                    TextBox8.Text = Convert.ToString(dt.Rows[0]["片号"]);
                    RadioButtonList3.Text = Convert.ToString(dt.Rows[0]["故障类型"]);
                    TextBox9.Text = Convert.ToString(dt.Rows[0]["处置情况"]);
                    TextBox2.Text = Convert.ToString(dt.Rows[0]["检测内容"]);
                    TextBox3.Text = Convert.ToString(dt.Rows[0]["备件消耗"]);
                    TextBox4.Text = Convert.ToString(dt.Rows[0]["单价"]);
                    TextBox10.Text = Convert.ToString(dt.Rows[0]["备注"]);
                    TextBox11.Text = Convert.ToString(dt.Rows[0]["名称"]);
                    TextBox12.Text = Convert.ToString(dt.Rows[0]["数量"]);
                    RadioButtonList1.Text = Convert.ToString(dt.Rows[0]["RadioButtonList1"]);

                    RadioButtonList2.SelectedValue = Convert.ToString(dt.Rows[0]["RadioButtonList2"]);

                    // Clicking the date box calls the script function WdatePicker(), and leaving
                    // the quantity box calls jisuan().
                    Textbox5.Attributes["onclick"] = ("WdatePicker()");
                    TextBox12.Attributes["onblur"] = ("jisuan();");

                }
            }
        }

        #region Web 窗体设计器生成的代码
        /// <summary>
        /// InitializeComponent runs before base.OnInit, so Button1_Click and Page_Load are attached
        /// before the page raises Load.
        /// </summary>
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

        /// <summary>
        /// Writes back every column Page_Load displayed. Dates go through C.ChkDateTimePub and all
        /// other values through C.ChkPub. The table has columns literally named RadioButtonList1
        /// and RadioButtonList2, which receive those lists' selected values.
        /// </summary>
        protected void Button1_Click(object sender, EventArgs e)
        {
            string strsql = "update 检测 set 检测内容='" + C.ChkPub(TextBox2.Text)
                 + "',片号='" + C.ChkPub(TextBox8.Text)
                 + "',故障类型='" + C.ChkPub(RadioButtonList3.Text)
                 + "',处置情况='" + C.ChkPub(TextBox9.Text)
                 + "',名称='" + C.ChkPub(TextBox11.Text)
                 + "',数量='" + C.ChkPub(TextBox12.Text)
                 + "',备件消耗='" + C.ChkPub(TextBox3.Text)
                 + "',单价='" + C.ChkPub(TextBox4.Text)
                 + "',备注='" + C.ChkPub(TextBox10.Text)
                 + "',故障检测时间='" + C.ChkDateTimePub(Textbox5.Text)
                 + "',RadioButtonList1='" + C.ChkPub(RadioButtonList1.Text)
                 + "',RadioButtonList2='" + C.ChkPub(RadioButtonList2.Text)
                 + "' where ID=" + Convert.ToString(ViewState["ID"]);

            C.db.ExeSql(strsql);

            // Runs only after ExeSql returns, so if the update throws, the window stays open.
            C.CloseWindowwithReload();
        }
    }
}
