/*
 * Declares two page classes with the same load logic. On a first request, if C.GetSession for
 * isAdmin returns anything but an empty string, that value plus a fixed text is passed to C.echo.
 */
namespace myCode
{
    public class Index_Top : System.Web.UI.Page
    {
        protected System.Web.UI.HtmlControls.HtmlForm form1;

        private void Page_Load(object sender, System.EventArgs e)
        {
            if (!IsPostBack)
            {
                // The login page sets this key to the user name on success and to an empty string
                // on logout.
                if (C.GetSession("isAdmin") != "" )
                {
                    C.echo(C.GetSession("isAdmin") + " 已经登录!");
                    return;
                }
            }
        }
    }

    public class Index_Main : System.Web.UI.Page
    {
        protected System.Web.UI.HtmlControls.HtmlForm form1;

        private void Page_Load(object sender, System.EventArgs e)
        {
            if (!IsPostBack)
            {
                if (C.GetSession("isAdmin") != "")
                {
                    C.echo(C.GetSession("isAdmin") + " 已经登录!");
                    return;
                }
            }
        }
    }
}
