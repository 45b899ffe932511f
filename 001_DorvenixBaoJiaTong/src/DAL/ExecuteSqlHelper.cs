using System.Data.OleDb;
namespace Dorvenix.BaoJiaTong.DAL
{
    public class ExecuteSqlHelper
    {

        /// <summary>
        ///检测自定义列数据库
        /// </summary>
        /// <returns></returns>
        public static bool CheckCustomColumnTable()
        {
            // True only when the provider reports affected rows; any exception from the statement
            // propagates to the caller.
            string strSQL = " create table testDB ";
            return AccessHelper.ExecuteNonQuery(strSQL) > 0;
        }
    }
}
