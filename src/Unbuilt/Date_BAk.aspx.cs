/*
 * When Button1 is clicked, runs a T-SQL BACKUP DATABASE of gwthSql_NetDB to a .bak file named with
 * the current date. It then passes either a success message or the exception text to Alert.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI;

namespace myCode
{
    public partial class Date_BAk : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {           

        }

       

        protected void Button1_Click(object sender, EventArgs e)
        {
            try
            {
                DateTime dt = DateTime.Now;

                // The zero-padded yyyy-MM-dd stamp means every click on the same day targets the
                // same file name.
                string strDate = dt.ToString("yyyy-MM-dd");

                

                Pub.ExecuteNonQuery(@"Backup database  [gwthSql_NetDB] to  disk='d:\收费系统数据库\备份\gwth_" + strDate + ".bak'", null);
                Alert("备份成功.");
            }
            catch (Exception ex)
            {
                 Alert(ex.Message);
            }


        }
    }

}
