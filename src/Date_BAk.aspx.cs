/*
 * Backs up the SQL Server database named in dbName to Data.bak under App_Data when Button1 is
 * pressed, then sends that file to the browser as a download. The two properties at the end only
 * expose the request's profile and application objects.
 */
namespace myCode {
    using System;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    
    
    public class Date_BAk : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState {
        
        protected System.Web.UI.HtmlControls.HtmlHead Head11;
        
        protected _head _head1;
        
        protected System.Web.UI.WebControls.Button Button1;
        
        protected bottom _bottom1;
        
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        
        private void Page_Load(object sender, System.EventArgs e) {
            if ((this.IsPostBack == false)) {
            }
        }
        
        protected void Button1_Click(object sender, System.EventArgs e) {
            string sFileDir;
            sFileDir = Server.MapPath("~/App_Data/");
            string dbName = "车辆管理";
            // BACKUP DATABASE ... TO DISK writes the file on the database server at the path
            // MapPath resolved on the web server, and the download below reads that same path.
            C.db.ExeSql(("backup database " + dbName) + (" to disk=\'" + (sFileDir + "Data.bak\'")));
            // The attachment header makes the browser save the response as Data.bak instead of
            // showing it. TransmitFile then streams the file the backup just wrote.
            HttpContext.Current.Response.AddHeader("Content-Disposition", "attachment; filename=Data.bak");
            HttpContext.Current.Response.TransmitFile(sFileDir + "Data.bak");
        }
        
        /// <summary>
        /// Returns the request's profile cast to DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected System.Web.HttpApplication ApplicationInstance {
            get {
                return this.Context.ApplicationInstance;
            }
        }
    }
}
