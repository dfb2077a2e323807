/*
 * Restores a SQL Server database from a backup file uploaded through the page. Button1_Click saves
 * the upload into App_Data, then builds one T-SQL batch. The batch kills every session connected
 * to the database named by dbName and then runs RESTORE DATABASE from that file. It runs the batch
 * over the configured connection string after pointing it at master. After a successful restore, a
 * throwaway query through C.db exercises the application's normal data connection again.
 */
namespace myCode {
    using System;
    using System.Configuration;
    using System.Data;
    using System.Linq;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Data.SqlClient;
    
    
    /// <summary>
    ///Date_Revert 的代码隐藏类
    ///</summary>
    public class Date_Revert : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState {
        
        protected System.Web.UI.HtmlControls.HtmlHead Head11;
        
        protected _head _head1;
        
        protected System.Web.UI.WebControls.FileUpload FileUpload1;
        
        protected System.Web.UI.WebControls.Button Button1;
        
        protected bottom _bottom1;
        
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        
        private void Page_Load(object sender, System.EventArgs e) {
        }
        
        protected void Button1_Click(object sender, System.EventArgs e) {
            string sFileDir;
            // sFileDir is the physical App_Data folder; both the SaveAs call and the RESTORE
            // statement build the backup path from it, so the two must name the same file.
            sFileDir = Server.MapPath("~/App_Data/");
            string dbName;
            dbName = "车辆管理";
            string strSql;
            strSql = "  Declare   @tblConnectedUsers   Table   (SPID int)   \n";
            strSql = (strSql + "  Declare   @vcSQLText   varchar(200),    \n");
            strSql = (strSql + "  @iSPID int,   ");
            strSql = (
                        strSql + ("                  @dbName   varchar(20)       --数据库名" +
                "   \n"));
            strSql = (strSql + "    ");
            strSql = (strSql + ("  set   @dbName=\'" + (dbName + "\'    \n")));
            strSql = (strSql + "    ");
            // Takes a snapshot of the SPIDs of all processes whose database is dbName, read from
            // master's sysprocesses and sysdatabases with nolock, so the loop below works from a
            // fixed list.
            strSql = (strSql + "  Insert   into     @tblConnectedUsers   \n");
            strSql = (strSql + "  Select   p.spid    \n");
            strSql = (strSql + "  from   master.dbo.sysprocesses   p   (nolock)   \n");
            strSql = (strSql + "  join   master..sysdatabases   d   (nolock)   on   p.dbid   =   d.dbid   \n");
            strSql = (strSql + "  Where   d.[name]   =   @dbName   ");
            strSql = (strSql + "    ");
            // Each pass picks the smallest SPID greater than the last one handled; IsNull makes
            // the first pass start above 0, and the loop breaks once no row is found. For SPIDs 53
            // and 58 the passes handle 53, then 58, then exit.
            strSql = (strSql + "  While   1   =   1   \n");
            strSql = (strSql + "  Begin    \n");
            strSql = (strSql + "    ");
            strSql = (strSql + "  Select   top   1   @iSPID   =   SPID    \n");
            strSql = (strSql + "  From     @tblConnectedUsers   \n");
            strSql = (strSql + "  Where   SPID   >   IsNull(@iSPID,   0)     \n");
            strSql = (strSql + "  order   by   SPID   asc   \n");
            strSql = (strSql + "    ");
            strSql = (strSql + "  If   @@RowCount   =   0    \n");
            strSql = (strSql + "  Break   ");
            strSql = (strSql + "    ");
            // Kill accepts only a literal SPID, so the statement is assembled as text and run
            // through Exec.
            strSql = (strSql + "  Set   @vcSQLText   =   \'Kill   \'   +   Convert");
            strSql = (strSql + "(varchar(10),   @iSPID)    \n");
            strSql = (strSql + "  Exec(   @vcSQLText   )  \n");
            strSql = (strSql + "  End    \n");
            // RESTORE needs the database free of other sessions, which is why the kill loop comes
            // first in the same batch.
            strSql = (
                        strSql + (
                        "restore database " + (dbName + (" from disk=\'" + (sFileDir + "\\Data_.bak\' \n")))));
            System.Data.SqlClient.SqlConnection myConnection = null;
            try {
                // The upload is written before any connection is made; if saving throws, the catch
                // below reports an invalid restore file.
                this.FileUpload1.PostedFile.SaveAs((sFileDir + "\\\\Data_.bak"));
                string strConn;
                strConn = System.Configuration.ConfigurationSettings.AppSettings["DataString"];
                // The configured string must contain exactly "database=" + dbName + ";" for this
                // Replace to switch it to master; any other spelling or spacing leaves it
                // unchanged, and the connection then opens on the database being restored.
                strConn = strConn.Replace(("database=" + (dbName + ";")), "database=master;");
                myConnection = new System.Data.SqlClient.SqlConnection(strConn);
                if ((myConnection.State == ConnectionState.Closed)) {
                    myConnection.Open();
                }
                System.Data.SqlClient.SqlCommand myCommand;
                myCommand = new System.Data.SqlClient.SqlCommand(strSql, myConnection);
                // The kills and the restore run as a single batch, so an error raised by SQL
                // Server in either part surfaces here and goes to the catch.
                myCommand.ExecuteNonQuery();
                myCommand.Connection.Close();
                myConnection.Close();
                C.msg("还原成功!");
            }
            catch {
                // myConnection is still null when the failure happened before it was created, for
                // example in SaveAs.
                if ((myConnection != null)) {
                    myConnection.Close();
                }
                C.msg("请输入正确的还原文件");
                // Returning here skips the reconnect query after a failed restore.
                return;
            }
            // 还原数据库后，重新连接一下服务器
            try {
                // The result is discarded and any exception is swallowed, so a failed reconnect
                // never turns a successful restore into an error.
                C.db.LookUp("select getdate()");
            }
            catch {
            }
        }
        
        /// <summary>
        /// The cast throws if the context's profile is not a DefaultProfile.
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
