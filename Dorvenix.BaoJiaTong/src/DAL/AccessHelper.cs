/*
 * Runs SQL against the Access database through OleDb. Each public method builds its command with
 * CreateCommand, which also opens the connection, so callers only choose how that connection is
 * released.
 */
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace Dorvenix.BaoJiaTong.DAL
{
    /// <summary>
    /// 访问Access数据库（程序旁的 Data\BaoJiaTong.mdb）。每次调用打开自己的连接：ExecuteNonQuery 和
    /// ExecuteScalar 返回前关闭它，读取器关闭时关闭它的连接。参数按位置绑定。异常交给调用者。
    /// </summary>
    public class AccessHelper
    {
        /// <summary>
        /// Jet 4.0 connection string of the database file; tests point it at a copy.
        /// </summary>
        public static string ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Application.StartupPath + @"\Data\BaoJiaTong.mdb";

        /// <summary>
        /// 执行增删改或建表语句，返回受影响的行数
        /// </summary>
        public static int ExecuteNonQuery(string sql, params OleDbParameter[] parms)
        {
            using (OleDbConnection conn = new OleDbConnection(ConnectionString))
            {
                return CreateCommand(sql, conn, parms).ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 执行查询，返回第一行第一列；没有行时返回null
        /// </summary>
        public static object ExecuteScalar(string sql, params OleDbParameter[] parms)
        {
            using (OleDbConnection conn = new OleDbConnection(ConnectionString))
            {
                return CreateCommand(sql, conn, parms).ExecuteScalar();
            }
        }

        /// <summary>
        /// 执行查询，返回读取器；关闭读取器时同时关闭它的连接
        /// </summary>
        public static OleDbDataReader ExecuteReader(string sql, params OleDbParameter[] parms)
        {
            // This connection is not in a using block because, with CloseConnection, the returned
            // reader owns it; disposing it here would close the reader before the caller reads
            // from it.
            OleDbConnection conn = new OleDbConnection(ConnectionString);
            try
            {
                return CreateCommand(sql, conn, parms).ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch
            {
                // The connection is closed here only on failure, since no reader exists yet to own
                // it; the exception is then rethrown unchanged.
                conn.Close();
                throw;
            }
        }

        private static OleDbCommand CreateCommand(string sql, OleDbConnection conn, OleDbParameter[] parms)
        {
            OleDbCommand cmd = new OleDbCommand(sql, conn);
            if (parms != null)
            {
                cmd.Parameters.AddRange(parms);
            }
            // The connection is opened after the parameters are added, so each caller gets a
            // command ready to execute; the caller's using block or the reader closes it.
            conn.Open();
            return cmd;
        }
    }
}
