/*
 * Exposes public string fields that a host page can set. On load, sDataBase is copied as text into
 * spanDatabase, so it must be set before this runs; sUrl, sTitle and sTitle2 are not read here.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class _head : System.Web.UI.UserControl
{
    public string sUrl="";
    public string sTitle = "";
    public string sTitle2 = "";
    public string sDataBase = "";

    protected void Page_Load(object sender,EventArgs e)
    {


        spanDatabase.InnerText = sDataBase;
        

    }
}
