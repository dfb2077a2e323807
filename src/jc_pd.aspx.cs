/*
 * Records a check result for one row of [检测]. On the first request the row is read from [v检测] by
 * ID, and its stored figures fill Labels TextBox2–TextBox7. Button1_Click checks that the five
 * typed readings are numbers and compares each with its stored figure. It then either lists the
 * items that failed or writes 状态 and 评定结论 back. Button2.ToolTip carries a flag across postbacks
 * between those two outcomes.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace myCode
{
    public class jc_pd : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
    {
        protected _head _head1;
        protected System.Web.UI.WebControls.Label Label1;
        /// <summary>
        /// Though named like text boxes, TextBox2 to TextBox7 are Labels; Button1_Click reads their
        /// text back as the figures to compare against.
        /// </summary>
        protected System.Web.UI.WebControls.Label TextBox2;
        protected System.Web.UI.WebControls.Label TextBox3;
        protected System.Web.UI.WebControls.Label TextBox4;
        protected System.Web.UI.WebControls.Label TextBox5;
        protected System.Web.UI.WebControls.Label TextBox6;
        protected System.Web.UI.WebControls.Label TextBox7;
        protected System.Web.UI.WebControls.TextBox TextBox1;
        protected System.Web.UI.WebControls.TextBox TextBox8;
        protected System.Web.UI.WebControls.TextBox TextBox9;
        protected System.Web.UI.WebControls.TextBox TextBox10;
        protected System.Web.UI.WebControls.TextBox TextBox11;
        protected System.Web.UI.WebControls.TextBox TextBox12;
        protected System.Web.UI.WebControls.Button Button2;
        protected bottom _bottom1;
        protected System.Web.UI.HtmlControls.HtmlForm form1;

        /// <summary>
        /// Profile 属性。
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// ApplicationInstance 属性。
        /// </summary>
        protected global::System.Web.HttpApplication ApplicationInstance
        {
            get
            {
                return ((global::System.Web.HttpApplication)(this.Context.ApplicationInstance));
            }
        }

        private void Page_Load(object sender, System.EventArgs e)
        {
            if (!IsPostBack)
            {
                ViewState["ID"] = C.ChkFormStr(Server.UrlDecode(Request.QueryString["ID"]));
                getValue();
            }
        }

        private void getValue()
        {
            // Appending "" turns a null ViewState entry into "", so a missing ID skips the lookup.
            if ((string)ViewState["ID"] + "" != "")
            {
                string sql = "select * from [v检测] where ID=@p0";
                DataTable dt = C.db.GetTb(sql, (string)ViewState["ID"]);
                if (dt.Rows.Count > 0)
                {
                    DataRow dr = dt.Rows[0];
                    Label1.Text = C.HtmlToText(dr["车牌号"].ToString());
                    TextBox2.Text = C.HtmlToText(dr["车辆类型"].ToString());
                    TextBox3.Text = C.HtmlToText(dr["怠速CO"].ToString());
                    TextBox4.Text = C.HtmlToText(dr["怠速HC"].ToString());
                    TextBox5.Text = C.HtmlToText(dr["高怠速CO"].ToString());
                    TextBox6.Text = C.HtmlToText(dr["高怠速HC"].ToString());
                    TextBox7.Text = C.HtmlToText(dr["灯光强度"].ToString());
                }
            }
        }
        protected void Button1_Click(object sender, System.EventArgs e)
        {
            // The first non-numeric reading stops the handler with its own message and focus, so
            // nothing is saved until all five pass.
            if (!C.isNumber(TextBox1.Text))
            {
                C.msg("怠速CO 必须填写数字!");
                TextBox1.Focus();
                return;
            }
            if (!C.isNumber(TextBox8.Text))
            {
                C.msg("怠速HC 必须填写数字!");
                TextBox8.Focus();
                return;
            }
            if (!C.isNumber(TextBox9.Text))
            {
                C.msg("高怠速CO 必须填写数字!");
                TextBox9.Focus();
                return;
            }
            if (!C.isNumber(TextBox10.Text))
            {
                C.msg("高怠速HC 必须填写数字!");
                TextBox10.Focus();
                return;
            }
            if (!C.isNumber(TextBox11.Text))
            {
                C.msg("灯光强度 必须填写数字!");
                TextBox11.Focus();
                return;
            }

            string cllx, jdy1, jdy2, jdy3, jdy4, jdy5;
            string sql;
            cllx = C.ChkFormStr(TextBox2.Text) + "";
            jdy1 = C.ChkFormStr(TextBox3.Text) + "";
            jdy2 = C.ChkFormStr(TextBox4.Text) + "";
            jdy3 = C.ChkFormStr(TextBox5.Text) + "";
            jdy4 = C.ChkFormStr(TextBox6.Text) + "";
            jdy5 = C.ChkFormStr(TextBox7.Text) + "";

            string tempZt;
            string tempValue = (TextBox12.Text + "").Replace("'", "''");
            // The doubled backslashes put the text \r\n, not a line break, into the string; each
            // failed item adds one line, so an unchanged header later means nothing failed.
            string tempValue2 = "请填写评定 -------------不合格原因\\r\\n";

            // A reading strictly above its stored figure fails: 1.5 stored and 1.6 entered gives
            // 1.5 < 1.6, while equal values pass.
            if (C.Cdbl(jdy1) < C.Cdbl(TextBox1.Text))
            {
                tempValue2 += "怠速CO超标\\r\\n";
            }

            if (C.Cdbl(jdy2) < C.Cdbl(TextBox8.Text))
            {
                tempValue2 += "怠速HC超标\\r\\n";
            }

            if (C.Cdbl(jdy3) < C.Cdbl(TextBox9.Text))
            {
                tempValue2 += "高怠速CO超标\\r\\n";
            }
            if (C.Cdbl(jdy4) < C.Cdbl(TextBox10.Text))
            {
                tempValue2 += "高怠速HC超标\\r\\n";
            }
            // Light intensity fails the other way round: 50 stored and 40 entered gives 50 > 40
            // and adds the line.
            if (C.Cdbl(jdy5) > C.Cdbl(TextBox11.Text))
            {
                tempValue2 += "灯光强度过低\\r\\n";
            }

            tempZt = "不合格";
            // While the flag is unset, a clean result saves as 合格, and failures set it to "1",
            // show the list and return without writing. Once it is set, the checks are skipped and
            // each later submission saves 不合格 with TextBox12's text.
            if (Button2.ToolTip != "1")
            {
                if (tempValue2 == "请填写评定 -------------不合格原因\\r\\n")
                {
                    C.msg("参数合格!");
                    tempZt = "合格";
                }
                else
                {
                    Button2.ToolTip = "1";
                    C.msg(tempValue2);
                    return;
                }
            }

            // Single quotes in the conclusion were doubled above because it sits inside a quoted
            // SQL literal here.
            sql = "Update [检测] set 状态='" + tempZt + "' ,评定结论='" + tempValue + "' where ID=" + C.Cint((string)ViewState["ID"]);
            C.db.ExeSql(sql);
            C.CloseWindowRefreshOpenform();
        }
    }
}
