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
            // True when the custom column table (GT_CustomColumns) can be read; when it is missing,
            // the provider's exception propagates to the caller.
            string strSQL = " select count(*) from GT_CustomColumns ";
            return AccessHelper.ExecuteScalar(strSQL) != null;
        }
    }
}
