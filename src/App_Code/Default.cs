/*
 * Runs a login page: on a first request with query value ac equal to out, it passes empty strings
 * under the isAdmin and isPsw keys to C.SetSession and calls C.RefreshParent with index.aspx. A
 * button click looks up the stored password for the entered name in tblAdmin, and on a match
 * stores the name and password under those keys.
 */
namespace myCode
{
    public class Login : System.Web.UI.Page
    {
        protected System.Web.UI.WebControls.TextBox TextBox2;
        protected System.Web.UI.WebControls.TextBox TextBox3;
        protected System.Web.UI.WebControls.Button Button1;
        protected System.Web.UI.HtmlControls.HtmlForm form1;

        private void Page_Load(object sender, System.EventArgs e)
        {
            if (!base.IsPostBack)
            {
                if (Request["ac"] == "out")
                {
                    C.SetSession("isAdmin", "");
                    C.SetSession("isPsw", "");
                    C.RefreshParent("index.aspx");
                }
            }
        }

        protected void Button1_Click(object sender, System.EventArgs e)
        {
            // Appending an empty string turns a null Text into "", so this one comparison covers
            // both null and empty input.
            if (TextBox2.Text + "" == "")
            {
                C.msg("用户名不得为空!");
                TextBox2.Focus();
                return;
            }
            string username = C.ChkFormStr(TextBox2.Text) + "";
            string password = C.ChkFormStr(TextBox3.Text) + "";
            string sql;

            // Doubling single quotes keeps a name such as O'Neil inside the SQL string literal.
            sql = "select 密码 from tblAdmin where 权限='检测员' and 用户名称='" + username.Replace("'", "''") + "'";

            // An unknown name and a wrong password both take this branch and show the same
            // message.
            if (!C.CheckPsw(password, C.db.LookUp(sql)))
            {
                C.msg("用户名或密码错误!");
                TextBox2.Focus();
                return;
            }

            C.SetSession("isAdmin", username);
            C.SetSession("isPsw", password);
            C.RefreshParent();
            C.GotoURL("index_u.aspx");
        }
    }
}
