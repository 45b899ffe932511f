/*
 * Reads and updates the GT_Config table through AccessHelper with OleDb parameters. Each update
 * builds its SQL and a parameter array, fills the values in a fixed order, and reports success
 * only when exactly one row changed. Each read takes only the first row the reader returns and
 * returns null when the table is empty.
 */
using System.Data.OleDb;
using Dorvenix.BaoJiaTong.Model;

namespace Dorvenix.BaoJiaTong.DAL
{
    public class ConfigDA
    {
        public ConfigDA()
        {
        }

        public static bool UpdateConfig(ConfigModel gT_Config)
        {
            string strSql = @" UPDATE GT_Config SET CCompanyAddress=@CCompanyAddress,CCompanyFax=@CCompanyFax,CCompanyMail=@CCompanyMail,CCompanyName=@CCompanyName,
            CCompanyTel=@CCompanyTel,CMyEMail=@CMyEMail,CMyTelSub=@CMyTelSub,
            QuoteID=@QuoteID
             WHERE  CSoftVersion=@CSoftVersion";

            // OleDb binds parameters by position, not by name, so this array must list the
            // parameters in the same order as the placeholders appear in the SQL, including
            // CSoftVersion last for the WHERE clause.
            OleDbParameter[] parameters =
				{
					new OleDbParameter("@CCompanyAddress", OleDbType.VarChar,255),
					new OleDbParameter("@CCompanyFax", OleDbType.VarChar,100),
					new OleDbParameter("@CCompanyMail", OleDbType.VarChar,100),
					new OleDbParameter("@CCompanyName", OleDbType.VarChar,100),
					new OleDbParameter("@CCompanyTel", OleDbType.VarChar,100),
					new OleDbParameter("@CMyEMail", OleDbType.VarChar,100),
					new OleDbParameter("@CMyTelSub", OleDbType.VarChar,100),
				    new OleDbParameter("@QuoteID", OleDbType.Integer,4),
                    new OleDbParameter("@CSoftVersion",OleDbType.VarChar,10)
					};
            // The index walks the array in declaration order, so each value line must stay aligned
            // with the parameter at the same position.
            int i = 0;
            parameters[i++].Value = gT_Config.CCompanyAddress;
            parameters[i++].Value = gT_Config.CCompanyFax;
            parameters[i++].Value = gT_Config.CCompanyMail;
            parameters[i++].Value = gT_Config.CCompanyName;
            parameters[i++].Value = gT_Config.CCompanyTel;
            parameters[i++].Value = gT_Config.CMyEMail;
            parameters[i++].Value = gT_Config.CMyTelSub;
            parameters[i++].Value = gT_Config.QuoteID;
            parameters[i++].Value = gT_Config.CSoftVersion;
            int rows = AccessHelper.ExecuteNonQuery(strSql, parameters);
            // When no row matches the CSoftVersion value, the result is false, and it is also
            // false when more than one row matches.
            return rows == 1;
        }

        public static bool UpdateCompany(ConfigModel gT_Config)
        {
            // This statement has no WHERE clause, so it rewrites the company columns of every row.
            // It returns true only when the table holds exactly one row.
            string strSql = @" UPDATE GT_Config SET CCompanyAddress=@CCompanyAddress,CCompanyFax=@CCompanyFax,CCompanyMail=@CCompanyMail,CCompanyName=@CCompanyName,
            CCompanyTel=@CCompanyTel,CMyEMail=@CMyEMail,CMyTelSub=@CMyTelSub";
            OleDbParameter[] parameters =
				{
					new OleDbParameter("@CCompanyAddress", OleDbType.VarChar,255),
					new OleDbParameter("@CCompanyFax", OleDbType.VarChar,100),
					new OleDbParameter("@CCompanyMail", OleDbType.VarChar,100),
					new OleDbParameter("@CCompanyName", OleDbType.VarChar,100),
					new OleDbParameter("@CCompanyTel", OleDbType.VarChar,100),
					new OleDbParameter("@CMyEMail", OleDbType.VarChar,100),
					new OleDbParameter("@CMyTelSub", OleDbType.VarChar,100)
					};
            int i = 0;
            parameters[i++].Value = gT_Config.CCompanyAddress;
            parameters[i++].Value = gT_Config.CCompanyFax;
            parameters[i++].Value = gT_Config.CCompanyMail;
            parameters[i++].Value = gT_Config.CCompanyName;
            parameters[i++].Value = gT_Config.CCompanyTel;
            parameters[i++].Value = gT_Config.CMyEMail;
            parameters[i++].Value = gT_Config.CMyTelSub;
            int rows = AccessHelper.ExecuteNonQuery(strSql, parameters);
            return rows == 1;
        }

        /// <summary>
        /// Maps the first row through ConfigModel.FromReader and ignores any further rows.
        /// </summary>
        public static ConfigModel GetConfigInfo()
        {
            string strSql = @"SELECT * FROM GT_Config ";
            OleDbDataReader dr = AccessHelper.ExecuteReader(strSql);
            ConfigModel info = null;
            // When the table has no rows, Read returns false, so info stays null and null is
            // returned.
            if (dr.Read())
            {
                info = ConfigModel.FromReader(dr);
            }
            if (dr != null || !dr.IsClosed)
            {
                dr.Close();
                dr.Dispose();
            }
            return info;
        }

        public static ConfigModel GetCompanyInfo()
        {
            // Only the company columns are selected, so the other properties of the returned
            // ConfigModel keep their default values.
            string strSql = @" SELECT CCompanyAddress,CCompanyFax,CCompanyMail,CCompanyName,CCompanyTel,CMyEMail,CMyTelSub FROM GT_Config ";
            OleDbDataReader dr = AccessHelper.ExecuteReader(strSql);
            ConfigModel info = null;
            if (dr.Read())
            {
                info = new ConfigModel();
                // A database null becomes an empty string here, because DBNull.ToString returns
                // "".
                info.CCompanyAddress = dr["CCompanyAddress"].ToString();
                info.CCompanyFax = dr["CCompanyFax"].ToString();
                info.CCompanyMail = dr["CCompanyMail"].ToString();
                info.CCompanyName = dr["CCompanyName"].ToString();
                info.CCompanyTel = dr["CCompanyTel"].ToString();
                info.CMyEMail = dr["CMyEMail"].ToString();
                info.CMyTelSub = dr["CMyTelSub"].ToString();
            }
            if (dr != null || !dr.IsClosed)
            {
                dr.Close();
                dr.Dispose();
            }
            return info;
        }
    }
}
