/*
 * Reads and writes rows of GT_CustomColumns, which describe user-defined fields: deleted,
 * searchable and shown flags, a name, a sort order and a type. Each static method builds a
 * parameterized SQL statement and passes it to AccessHelper. Reads turn each row into a
 * CustomColumnModel through CustomColumnModel.FromReader and close the reader before returning.
 * Writes report success as a bool based on the affected row count.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dorvenix.BaoJiaTong.Model;
using System.Data.OleDb;

namespace Dorvenix.BaoJiaTong.DAL
{
    public class CustomColumnDA
    {
        /// <summary>
        /// 添加自定义字段
        /// </summary>
        public static bool AddCustomColumn(CustomColumnModel gT_CustomColumn)
        {
            // OLE DB binds parameters by position, not by name. The parameter array must therefore
            // follow the order of the @ placeholders in the SQL. CID is not inserted.
            string sql = "INSERT INTO GT_CustomColumns(CIsDel,CISSearch,CIsShow,CName,COrder,CType) values(@CIsDel,@CISSearch,@CIsShow,@CName,@COrder,@CType)";
            OleDbParameter[] parameters = new OleDbParameter[]{
                new OleDbParameter("@CIsDel",OleDbType.Boolean,2),
                new OleDbParameter("@CISSearch",OleDbType.Boolean,2),
                new OleDbParameter("@CIsShow",OleDbType.Boolean,2),
                new OleDbParameter("@CName",OleDbType.VarChar,255),
                new OleDbParameter("@COrder",OleDbType.Integer),
                new OleDbParameter("@CType",OleDbType.Integer)
            };
            // The running index assigns values in array order. A new column needs its parameter
            // and its value added at the same position.
            int index = 0;
            parameters[index++].Value = gT_CustomColumn.CIsDel;
            parameters[index++].Value = gT_CustomColumn.CISSearch;
            parameters[index++].Value = gT_CustomColumn.CIsShow;
            parameters[index++].Value = gT_CustomColumn.CName;
            parameters[index++].Value = gT_CustomColumn.COrder;
            parameters[index++].Value = gT_CustomColumn.CType;

            // True when at least one row was inserted.
            return AccessHelper.ExecuteNonQuery(sql, parameters) > 0;
        }

        /// <summary>
        /// 更新自定义字段
        /// </summary>
        public static bool UpdateCustomColumn(CustomColumnModel gT_CustomColumn)
        {
            // @CID is last in the array because it is the last placeholder in the statement.
            string sql = "UPDATE GT_CustomColumns SET CIsDel=@CIsDel,CISSearch=@CISSearch,CIsShow=@CIsShow,CName=@CName,COrder=@COrder,CType=@CType WHERE CID=@CID";
            OleDbParameter[] parameters = new OleDbParameter[]{
                new OleDbParameter("@CIsDel",OleDbType.Boolean,2),
                new OleDbParameter("@CISSearch",OleDbType.Boolean,2),
                new OleDbParameter("@CIsShow",OleDbType.Boolean,2),
                new OleDbParameter("@CName",OleDbType.VarChar,255),
                new OleDbParameter("@COrder",OleDbType.Integer,4),
                new OleDbParameter("@CType",OleDbType.Integer,4),
                new OleDbParameter("@CID",OleDbType.Integer,4)
            };
            int index = 0;
            parameters[index++].Value = gT_CustomColumn.CIsDel;
            parameters[index++].Value = gT_CustomColumn.CISSearch;
            parameters[index++].Value = gT_CustomColumn.CIsShow;
            parameters[index++].Value = gT_CustomColumn.CName;
            parameters[index++].Value = gT_CustomColumn.COrder;
            parameters[index++].Value = gT_CustomColumn.CType;
            parameters[index++].Value = gT_CustomColumn.CID;

            int result=AccessHelper.ExecuteNonQuery(sql, parameters);
            // Only exactly one affected row counts as success, so an unknown CID gives false.
            return result == 1;
        }
        /// <summary>
        /// 根据栏目编号删除数据
        /// </summary>
        /// <param name="cID">栏目编号</param>
        public static bool DeleteCustomColumnByCID(int cID)
        {
            string sql = "DELETE FROM GT_CustomColumns WHERE CID=@CID";
            OleDbParameter parameter = new OleDbParameter("@CID", OleDbType.Integer, 4);
            parameter.Value = cID;
            int result=AccessHelper.ExecuteNonQuery(sql, parameter);
            // As in UpdateCustomColumn, a CID that matches no row returns false.
            return result == 1;
        }
        /// <summary>
        /// 根据栏目编号查询自定义字段
        /// </summary>
        public static CustomColumnModel GetCustomColumnByCID(int cID)
        {
            string sql = " SELECT * FROM GT_CustomColumns WHERE CID=@CID ";
            OleDbParameter parameter = new OleDbParameter("@CID", OleDbType.Integer, 4);
            parameter.Value = cID;
            OleDbDataReader reader = AccessHelper.ExecuteReader(sql, parameter);
            CustomColumnModel model = null;
            // Returns null when no row has this CID.
            if (reader.Read())
            {
                model = CustomColumnModel.FromReader(reader);
            }
            if (reader != null || !reader.IsClosed)
            {
                reader.Close();
                reader.Dispose();
            }
            return model;
        }
        /// <summary>
        /// 查询所有自定义字段
        /// </summary>
        public static List<CustomColumnModel> GetCustomColumns()
        {
            // Sorted ascending by COrder; an empty table gives an empty list.
            string sql = " SELECT * FROM GT_CustomColumns order by COrder asc ";
            List<CustomColumnModel> list = new List<CustomColumnModel>();
            CustomColumnModel model = null;
            OleDbDataReader reader = AccessHelper.ExecuteReader(sql);
            while (reader.Read())
            {
                model = CustomColumnModel.FromReader(reader);
                list.Add(model);
            }
            if (reader != null || !reader.IsClosed)
            {
                reader.Close();
                reader.Dispose();
            }
            return list;
        }
        /// <summary>
        /// 得到自定义字段的最大标记
        /// </summary>
        public static int GetMaxID()
        {
            // Takes the row with the highest CID and returns its CID. For example, rows with CIDs
            // 3, 7 and 12 give 12.
            string sql = " select top 1 * from GT_CustomColumns order by CID desc ";
            CustomColumnModel model = null;
            OleDbDataReader reader = AccessHelper.ExecuteReader(sql);
            if (reader.Read())
            {
                model = CustomColumnModel.FromReader(reader);
            }
            if (reader != null || !reader.IsClosed)
            {
                reader.Close();
                reader.Dispose();
            }
            if (model == null)
            {
                // An empty table leaves model null, so the result is 0.
                return 0;
            }
            return model.CID;
        }
    }
}
