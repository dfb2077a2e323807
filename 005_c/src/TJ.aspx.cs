using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace myCode
{
    public partial class jc_Manage
    {
        public jc_Manage()
        {
            Server.ScriptTimeout = 30000000;
        }
    }
}
