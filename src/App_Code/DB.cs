/*
 * Runs SQL through an ADO.NET provider named by the DataProvider app setting, which defaults to
 * SQL Server, using the DataString connection string. Every public method builds its command
 * through GetCommand. GetCommand opens a fresh connection, rewrites date arithmetic for providers
 * other than SQL Server, and binds positional arguments. Each caller then disposes the command and
 * its connection in nested using blocks.
 */
namespace myCode
{
    public class DB
    {
        /// <summary>
        /// Resolved once per DB instance, so a change to the DataProvider setting takes effect only
        /// when a new DB is created.
        /// </summary>
        private System.Data.Common.DbProviderFactory factory = System.Data.Common.DbProviderFactories.GetFactory(
            System.Configuration.ConfigurationManager.AppSettings["DataProvider"] ?? "System.Data.SqlClient");

        // args 依次是 SQL 里的参数 @p0, @p1 ...
        private System.Data.Common.DbCommand GetCommand(string sql, params object[] args)
        {
            System.Data.Common.DbConnection conn = factory.CreateConnection();
            conn.ConnectionString = System.Configuration.ConfigurationManager.AppSettings["DataString"];
            // The connection is opened here and travels inside the returned command, so every
            // caller must dispose cmd.Connection or it stays open.
            conn.Open();
            System.Data.Common.DbCommand cmd = conn.CreateCommand();
            // SQL Server 的 getdate()-N 是 N 天前, 其他数据库写成 date_sub
            cmd.CommandText = factory is System.Data.SqlClient.SqlClientFactory ? sql : System.Text.RegularExpressions.Regex.Replace(sql, @"getdate\(\)\s*-\s*(\d+)", "date_sub(getdate(), interval $1 day)");
            for (int i = 0; i < args.Length; i++)
            {
                System.Data.Common.DbParameter p = cmd.CreateParameter();
                p.ParameterName = "@p" + i;
                p.Value = args[i];
                cmd.Parameters.Add(p);
            }
            return cmd;
        }

        public System.Data.DataSet GetDs(string sql, params object[] args)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            using (System.Data.Common.DbCommand cmd = GetCommand(sql, args))
            using (cmd.Connection)
            {
                System.Data.Common.DbDataAdapter da = factory.CreateDataAdapter();
                da.SelectCommand = cmd;
                da.Fill(ds);
            }
            return ds;
        }

        public System.Data.DataTable GetTb(string sql, params object[] args)
        {
            // Only the first result table is returned; a batch with no result set leaves Tables
            // empty and indexing it fails.
            return GetDs(sql, args).Tables[0];
        }

        public string LookUp(string sql)
        {
            using (System.Data.Common.DbCommand cmd = GetCommand(sql))
            using (cmd.Connection)
            {
                object o = cmd.ExecuteScalar();
                // No rows (null) and a database NULL both give an empty string, so callers cannot
                // tell them apart.
                return (o == null || o == System.DBNull.Value) ? "" : o.ToString();
            }
        }

        public void ExeSql(string sql)
        {
            using (System.Data.Common.DbCommand cmd = GetCommand(sql))
            using (cmd.Connection)
            {
                cmd.ExecuteNonQuery();
            }
        }
    }
}
