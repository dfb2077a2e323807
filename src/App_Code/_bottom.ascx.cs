/*
 * Declares a user control class whose Page_Load handler is empty.
 */
namespace myCode
{
    public class _bottom : System.Web.UI.UserControl
    {
        protected void Page_Load(object sender, System.EventArgs e)
        {
        }
    }
}
