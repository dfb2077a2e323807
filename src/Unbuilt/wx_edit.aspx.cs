/*
 * Edits one 维修 record. On the first request, Page_Load keeps the query-string ID in ViewState and
 * fills 维修内容, 故障类型, 维修时间 and 备注 into the form. Button1_Click writes the four fields back to the
 * row with that ID and closes the window through C.CloseWindowwithReload.
 */
namespace myCode
{
    using System;
    using System.Data;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;

    public class wx_edit : System.Web.UI.Page
    {
        protected System.Web.UI.WebControls.TextBox TextBox1;
        protected System.Web.UI.WebControls.RadioButtonList RadioButtonList1;
        protected System.Web.UI.WebControls.TextBox txtCreateDate;
        protected System.Web.UI.WebControls.TextBox TextBox2;
        protected System.Web.UI.WebControls.Button Button1;

        private void Page_Load(object sender, System.EventArgs e)
        {
            // Skipped on postback so the submitted values reach Button1_Click unchanged.
            if (!Page.IsPostBack)
            {
                ViewState["ID"] = C.ChkFormStr(Server.UrlDecode(Request.QueryString["ID"]));
                String strsql = "select * from 维修 where ID=" + Convert.ToString(ViewState["ID"]);
                DataTable dt = C.db.GetDs(strsql).Tables[0];
                if (dt.Rows.Count > 0)
                {
                    TextBox1.Text = Convert.ToString(dt.Rows[0]["维修内容"]);
                    // Selects the radio item whose value equals 故障类型; a value with no matching
                    // item throws.
                    RadioButtonList1.Text = Convert.ToString(dt.Rows[0]["故障类型"]);
                    txtCreateDate.Text = C.GetDateTime(Convert.ToString(dt.Rows[0]["维修时间"]));
                    TextBox2.Text = Convert.ToString(dt.Rows[0]["备注"]);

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
            // Passes 维修时间 through C.ChkDateTimePub and the other fields through C.ChkPub, and
            // takes the WHERE ID from ViewState.
            string str = "update 维修 set 维修内容='" + C.ChkPub(TextBox1.Text) + "',故障类型='" + C.ChkPub(RadioButtonList1.Text) + "',维修时间='" + C.ChkDateTimePub(txtCreateDate.Text) + "',备注='" + C.ChkPub(TextBox2.Text) + "' where ID=" + Convert.ToString(ViewState["ID"]);
            C.db.ExeSql(str);
            C.CloseWindowwithReload();
        }
    }
}
