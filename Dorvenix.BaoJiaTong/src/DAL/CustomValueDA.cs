/*
 * Reads and writes rows of the GT_CustomValues table through AccessHelper, with one static method
 * per SQL statement. Each method builds its SQL text and OleDb parameters and hands them to
 * ExecuteNonQuery, ExecuteScalar or ExecuteReader. Each row ties a text value, CValue, to a quote
 * (QID) and to a CCID key, and CID picks out single rows. The read methods turn rows into
 * CustomValueModel objects through CustomValueModel.FromReader, then close the reader before
 * returning, so callers get plain objects or lists and never an open reader.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using Dorvenix.BaoJiaTong.Model;
namespace Dorvenix.BaoJiaTong.DAL
{
    /// <summary>
    /// 报价单输入的自定义数据
    /// </summary>
    public class CustomValueDA
    {
        /// <summary>
        /// Inserts one row built from CValue, QID and CCID. CID is not supplied here. Returns true
        /// when the insert reports at least one affected row.
        /// </summary>
        public static bool AddCustomValue(CustomValueModel gT_CustomValue)
        {
            string safeSql = "INSERT INTO GT_CustomValues(CValue,QID,CCID) values(@CValue,@QID,@CCID)";
            // OleDb binds parameters by position, not by name, so the order of this array must
            // match the order of the @ placeholders in the SQL text.
            OleDbParameter[] parms = new OleDbParameter[]{
                new OleDbParameter("@CValue", OleDbType.VarChar,255),
                new OleDbParameter("@QID", OleDbType.Integer,4),
                new OleDbParameter("@CCID", OleDbType.Integer,4)
            };
            // iIndex walks the array in the order it was built, so adding or reordering a
            // parameter means changing the array and these assignments together.
            int iIndex = 0;
            parms[iIndex++].Value = gT_CustomValue.CValue;
            parms[iIndex++].Value = gT_CustomValue.QID;
            parms[iIndex++].Value = gT_CustomValue.CCID;
            return AccessHelper.ExecuteNonQuery(safeSql, parms) > 0;
        }
        /// <summary>
        /// Rewrites CValue and QID of the row chosen by CID and leaves CCID as it is stored.
        /// Returns true only when exactly one row changed, so an unknown CID gives false.
        /// </summary>
        public static bool UpdateCustomValue(CustomValueModel gT_CustomValue)
        {
            string safeSql = @" UPDATE GT_CustomValues SET CValue=@CValue,QID=@QID WHERE CID=@CID";
            OleDbParameter[] parms = new OleDbParameter[]{
               new OleDbParameter("@CValue", OleDbType.VarChar,255),
                new OleDbParameter("@QID", OleDbType.Integer,4),
                new OleDbParameter("@CID", OleDbType.Integer,4)
            };
            int iIndex = 0;
            parms[iIndex++].Value = gT_CustomValue.CValue;
            parms[iIndex++].Value = gT_CustomValue.QID;
            parms[iIndex++].Value = gT_CustomValue.CID;
            int result = AccessHelper.ExecuteNonQuery(safeSql, parms);
            return result == 1;
        }
        /// <summary>
        /// Removes the row with the given CID and returns true only when exactly one row was
        /// deleted.
        /// </summary>
        public static bool DeleteCustomValueByCID(int cID)
        {
            string safeSql = @"DELETE FROM GT_CustomValues WHERE CID=@CID";
            OleDbParameter parm = new OleDbParameter("@CID", OleDbType.Integer, 4);
            parm.Value = cID;
            int result = AccessHelper.ExecuteNonQuery(safeSql, parm);
            return result == 1;
        }
        public static bool DeleteCustomValueByCCID(int CCID)
        {
            string safeSql = @"DELETE FROM GT_CustomValues WHERE CCID=@CCID";
            OleDbParameter parm = new OleDbParameter("@CCID", OleDbType.Integer, 4);
            parm.Value = CCID;
            int result = AccessHelper.ExecuteNonQuery(safeSql, parm);
            // True when at least one row was deleted; a CCID may have a value for many quotes.
            return result > 0;
        }
        public static bool DeleteCustomValueByQID(int QID)
        {
            string safeSql = @"DELETE FROM GT_CustomValues WHERE QID=@QID";
            OleDbParameter parm = new OleDbParameter("@QID", OleDbType.Integer, 4);
            parm.Value = QID;
            int result = AccessHelper.ExecuteNonQuery(safeSql, parm);
            // Likewise true when at least one row was deleted; a quote may have several values.
            return result > 0;
        }
        #region 取得数据方法
        /// <summary>
        /// Returns the first row with the given CID, or null when no row matches.
        /// </summary>
        public static CustomValueModel GetCustomValueByCID(int cID)
        {
            string safeSql = @" SELECT * FROM GT_CustomValues WHERE CID=@CID ";
            OleDbParameter parm = new OleDbParameter("@CID", OleDbType.Integer, 4);
            parm.Value = cID;
            // The reader stays open until it is closed below, so the row has to be copied out by
            // FromReader before that.
            OleDbDataReader oDr = AccessHelper.ExecuteReader(safeSql, parm);
            CustomValueModel oMdl = null;
            if (oDr.Read())
            {
                oMdl = CustomValueModel.FromReader(oDr);
            }
            if (oDr != null || !oDr.IsClosed)
            {
                oDr.Close();
                oDr.Dispose();
            }
            return oMdl;

        }
        /// <summary>
        /// COUNT(*) always yields a number, so a CCID that has no rows gives 0 rather than null.
        /// Convert.ToInt32 unboxes the scalar object.
        /// </summary>
        public static int GetCustomValueCountByCCID(int CCID)
        {
            string safeSql = @" SELECT count(*) FROM GT_CustomValues WHERE CCID=@CCID ";
            OleDbParameter parm = new OleDbParameter("@CCID", OleDbType.Integer, 4);
            parm.Value = CCID;
            return Convert.ToInt32(AccessHelper.ExecuteScalar(safeSql, parm));

        }

        /// <summary>
        /// Loads every row, highest CID first, into a new list. An empty table gives an empty list,
        /// not null.
        /// </summary>
        public static List<CustomValueModel> GetCustomValues()
        {
            string safeSql = @" SELECT * FROM GT_CustomValues order by cid desc ";
            List<CustomValueModel> oMdlLst = new List<CustomValueModel>();
            CustomValueModel oMdl = null;
            OleDbDataReader oDr = AccessHelper.ExecuteReader(safeSql);
            while (oDr.Read())
            {
                oMdl = CustomValueModel.FromReader(oDr);
                oMdlLst.Add(oMdl);
            }
            if (oDr != null || !oDr.IsClosed)
            {
                oDr.Close();
                oDr.Dispose();
            }
            return oMdlLst;
        }
      
        /// <summary>
        /// Same as GetCustomValues but limited to one quote: for example, QID 7 returns only the
        /// rows whose QID is 7, highest CID first, or an empty list.
        /// </summary>
        public static List<CustomValueModel> GetCustomValuesByQID(int QID)
        {
            string safeSql = @" SELECT * FROM GT_CustomValues where QID=@QID order by cid desc ";
            List<CustomValueModel> oMdlLst = new List<CustomValueModel>();
            CustomValueModel oMdl = null;
            OleDbParameter parm = new OleDbParameter("@QID", OleDbType.Integer, 4);
            parm.Value = QID;
            OleDbDataReader oDr = AccessHelper.ExecuteReader(safeSql, parm);
            while (oDr.Read())
            {
                oMdl = CustomValueModel.FromReader(oDr);
                oMdlLst.Add(oMdl);
            }
            if (oDr != null || !oDr.IsClosed)
            {
                oDr.Close();
                oDr.Dispose();
            }
            return oMdlLst;
        }

        /// <summary>
        /// Looks up the value a quote holds for one CCID. Only the first matching row is read, so
        /// any further matches are ignored. Null means there is no row for that pair.
        /// </summary>
        public static CustomValueModel GetCustomValueByCCIDAndQID(int CCID,int QID)
        {
            string safeSql = @" SELECT * FROM GT_CustomValues WHERE CCID=@CCID and QID=@QID ";
            OleDbParameter[] parms = new OleDbParameter[]{
                new OleDbParameter("@CCID", OleDbType.Integer,4),
                new OleDbParameter("@QID", OleDbType.Integer,4)
            };
                // Values are set by index to follow the CCID-then-QID order of the placeholders in
                // the WHERE clause.
                parms[0].Value = CCID;
                parms[1].Value = QID;
            OleDbDataReader oDr = AccessHelper.ExecuteReader(safeSql,parms);
            CustomValueModel oMdl = null;
            if (oDr.Read())
            {
                oMdl = CustomValueModel.FromReader(oDr);
            }
            if (oDr != null || !oDr.IsClosed)
            {
                oDr.Close();
                oDr.Dispose();
            }
            return oMdl;
        }
        #endregion
    }
}
