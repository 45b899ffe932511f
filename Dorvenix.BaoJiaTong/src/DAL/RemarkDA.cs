/*
 * Static data access for remarks stored in the Access table GT_Remark, through AccessHelper and
 * OleDb parameters. Writes return true when at least one row was affected. Lookups turn each row
 * into a RemarkModel with RemarkModel.FromReader, then close and dispose the reader. Remarks
 * belong to an object given by a type and id pair, which the list and bulk-delete methods filter
 * on. Because OleDb binds parameters by position, not by name, each parameter array must follow
 * the placeholder order in its SQL.
 */
using System.Collections.Generic;
using System.Data.OleDb;
using Dorvenix.BaoJiaTong.Model;

namespace Dorvenix.BaoJiaTong.DAL
{
    /// <summary>
    /// 数据处理层
    /// </summary>
    public class RemarkDA
    {
        /// <summary>
        /// 添加备注
        /// </summary>
        /// <param name="gT_Remark"></param>
        /// <returns></returns>
        public static bool AddRemark(RemarkModel gT_Remark)
        {
            // The parameter array below must list values in this column order, since OleDb matches
            // placeholders by position.
            string sqltext = "INSERT INTO GT_Remark(RName,RobjectId,RobjectType,Rremark,Rtime,RUId,RUName) values(@RName,@RobjectId,@RobjectType,@Rremark,@Rtime,@RUId,@RUName)";
            OleDbParameter[] myPara = { 
                                          new OleDbParameter("@RName",OleDbType.VarChar,255),
                                          new OleDbParameter("@RobjectId",OleDbType.Integer,4),
                                          new OleDbParameter("@RobjectType",OleDbType.Integer,4),
                                          new OleDbParameter("@Rremark",OleDbType.VarChar,1000),
                                          new OleDbParameter("@Rtime",OleDbType.Date,8),
                                          new OleDbParameter("@RUId",OleDbType.Integer,4),
                                          new OleDbParameter("@RUName",OleDbType.VarChar,255),
                                      };
            int i = 0;
            myPara[i++].Value = gT_Remark.RName;
            myPara[i++].Value = gT_Remark.RobjectId;
            myPara[i++].Value = gT_Remark.RobjectType;
            myPara[i++].Value = gT_Remark.Rremark;
            myPara[i++].Value = gT_Remark.Rtime;
            myPara[i++].Value = gT_Remark.RUId;
            myPara[i++].Value = gT_Remark.RUName;
            // True when the insert affected a row; the new RId is not returned, and GetMaxID can
            // read it afterwards.
            return AccessHelper.ExecuteNonQuery(sqltext, myPara) > 0;
        }

        /// <summary>
        /// 更新备注
        /// </summary>
        /// <param name="gT_Remark"></param>
        /// <returns></returns>
        public static bool UpdateRemark(RemarkModel gT_Remark)
        {
            // RId comes last in the array because its placeholder is the last one, in the WHERE
            // clause.
            string sqltext = "UPDATE GT_Remark SET RName=@RName,RobjectId=@RobjectId,RobjectType=@RobjectType,Rremark=@Rremark,Rtime=@Rtime,RUId=@RUId,RUName=@RUName WHERE RId=@RId";
            OleDbParameter[] myPara = { 
                                          new OleDbParameter("@RName",OleDbType.VarChar,255),
                                          new OleDbParameter("@RobjectId",OleDbType.Integer,4),
                                          new OleDbParameter("@RobjectType",OleDbType.Integer,4),
                                          new OleDbParameter("@Rremark",OleDbType.VarChar,1000),
                                          new OleDbParameter("@Rtime",OleDbType.Date,8),
                                          new OleDbParameter("@RUId",OleDbType.Integer,4),
                                          new OleDbParameter("@RUName",OleDbType.VarChar,255),
                                          new OleDbParameter("@RId",OleDbType.Integer,4)
                                      };
            int i = 0;
            myPara[i++].Value = gT_Remark.RName;
            myPara[i++].Value = gT_Remark.RobjectId;
            myPara[i++].Value = gT_Remark.RobjectType;
            myPara[i++].Value = gT_Remark.Rremark;
            myPara[i++].Value = gT_Remark.Rtime;
            myPara[i++].Value = gT_Remark.RUId;
            myPara[i++].Value = gT_Remark.RUName;
            myPara[i++].Value = gT_Remark.RId;

            // False when no row has the given RId.
            return AccessHelper.ExecuteNonQuery(sqltext, myPara) > 0;
        }

        /// <summary>
        /// 根据备注编号删除备注
        /// </summary>
        /// <param name="rId"></param>
        /// <returns></returns>
        public static bool DeleteRemarkByRId(int rId)
        {
            string sqltext = "DELETE FROM GT_Remark WHERE RId=@RId";
            OleDbParameter myPara = new OleDbParameter("@RId", OleDbType.Integer, 4);
            myPara.Value = rId;
            // False when no remark had that RId.
            return AccessHelper.ExecuteNonQuery(sqltext, myPara) > 0;
        }

        
        /// <summary>
        /// 根据备注编号查询备注
        /// </summary>
        /// <param name="rId"></param>
        /// <returns></returns>
        public static RemarkModel GetRemarkByRId(int rId)
        {
            string sqltext = "SELECT * FROM GT_Remark WHERE RId=@RId";
            OleDbParameter myPara = new OleDbParameter("@RId", OleDbType.Integer, 4);
            myPara.Value = rId;
            OleDbDataReader reader = AccessHelper.ExecuteReader(sqltext, myPara);
            RemarkModel oRemark = null;
            // At most one row is expected; if none matches, null is returned.
            if (reader.Read())
            {
                oRemark = RemarkModel.FromReader(reader);
            }
            // The reader is closed only after the single row has been mapped, because FromReader
            // reads the current row.
            if (reader != null && (!reader.IsClosed))
            {
                reader.Close();
                reader.Dispose();
            }
            return oRemark;
        }
        /// <summary>
        /// 根据对象类型和对象编号查询备注列表
        /// </summary>
        /// <param name="objectType">对象类型</param>
        /// <param name="objectId">对象编号</param>
        /// <returns></returns>
        public static List<RemarkModel> GetRemarksByTypeAndId(int objectType, int objectId)
        {

            // Ordered by rid descending, so the newest remarks come first.
            string sqltext = "SELECT * FROM GT_Remark where RobjectType=@RobjectType and RobjectId=@RobjectId order by rid desc ";
            OleDbParameter[] myPara = { 
                                          new OleDbParameter("@RobjectType",OleDbType.Integer,4),
                                          new OleDbParameter("@RobjectId",OleDbType.Integer,4)
                                      };
            myPara[0].Value = objectType;
            myPara[1].Value = objectId;
            List<RemarkModel> list = new List<RemarkModel>();

            RemarkModel oRemark = null;
            OleDbDataReader reader = AccessHelper.ExecuteReader(sqltext, myPara);
            // Each row becomes its own model; no matches gives an empty list, never null.
            while (reader.Read())
            {
                oRemark = RemarkModel.FromReader(reader);
                list.Add(oRemark);
            }

            if (reader != null && (!reader.IsClosed))
            {
                reader.Close();
                reader.Dispose();
            }
            return list;
        }
        /// <summary>
        /// 根据对象类型和对象编号删除备注
        /// </summary>
        /// <param name="objectType">对象类型</param>
        /// <param name="objectId">对象编号</param>
        public static void DeleteRemarkByObjectTypeAndObjectId(int objectType, int objectId)
        {
            string sqltext = "  DELETE FROM GT_Remark"+
                "  where RobjectType=@RobjectType and RobjectId=@RobjectId ";
            OleDbParameter[] myPara = { 
                                          new OleDbParameter("@RobjectType",OleDbType.Integer,4),
                                          new OleDbParameter("@RobjectId",OleDbType.Integer,4)
                                      };
            myPara[0].Value = objectType;
            myPara[1].Value = objectId;
            // The affected-row count is discarded, so deleting zero rows looks the same to the
            // caller as deleting many.
            AccessHelper.ExecuteNonQuery(sqltext, myPara);
        }
        /// <summary>
        /// 获取最大备注编号
        /// </summary>
        public static int GetMaxID()
        {
            // Takes the single row with the highest RId and returns its RId.
            string sqltext = " select top 1 * from GT_Remark order by RId desc ";
            OleDbDataReader reader = AccessHelper.ExecuteReader(sqltext);
            RemarkModel data = null;
            if (reader.Read())
            {
                data = RemarkModel.FromReader(reader);

            }
            if (reader != null && (!reader.IsClosed))
            {
                reader.Close();
                reader.Dispose();
            }
            // An empty table yields 0; otherwise the highest RId, e.g. rows 3, 7 and 12 give 12.
            if (data == null)
            {
                return 0;
            }
            else
            {
                return data.RId;
            }
        }

    }
}
