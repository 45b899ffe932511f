/*
 * Static data access for the gt_remind table of reusable keyword entries, each with a name, a type
 * and a use count. ADD inserts an entry and UpdateRemindCount adds one to its count.
 * GetListStringByMType returns a type's names with the most used first, so recording uses changes
 * the order of later lists. The other methods look up a name or read entries into RemindModel
 * objects through AccessHelper readers, closing each reader before returning.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using Dorvenix.BaoJiaTong.DAL;


namespace Dorvenix.BaoJiaTong.DAL
{
    using Dorvenix.BaoJiaTong.Model;

    public class RemindDA
    {
        /// <summary>
        /// 添加关键字
        /// </summary>
        /// <param name="remind"></param>
        /// <returns></returns>
        public static bool ADD(RemindModel remind)
        {
            string sSql = @"insert into gt_remind (mname,mtype,MCount) values (@mname,@mtype,@MCount) ";
            // OleDb binds parameters by position, so the order of this array must match the order
            // of the placeholders in the SQL.
            OleDbParameter[] oParams ={
                                    new OleDbParameter("@mname",OleDbType.VarChar,255),
									new OleDbParameter("@mtype",OleDbType.Integer,4),
									new OleDbParameter("@MCount",OleDbType.Integer,4),
							  };
            oParams[0].Value = remind.MName;
            oParams[1].Value = remind.MType;
            oParams[2].Value = remind.MCount;
            // Reports success only when at least one row was inserted.
            return (AccessHelper.ExecuteNonQuery(sSql, oParams) > 0);
        }

        /// <summary>
        /// 根据ID更新关键词的使用次数
        /// </summary>
        /// <param name="mid"></param>
        public static void UpdateRemindCount(int mid)
        {
            // The count is raised inside SQL rather than read and written back; a mid that does
            // not exist updates no rows, and the result is ignored.
            string sSql = " update gt_remind set mcount=mcount+1 where mid = " + mid;

            AccessHelper.ExecuteNonQuery(sSql);
        }

        /// <summary>
        /// 根据备注名称判断记录是否存在
        /// </summary>
        /// <param name="mName"></param>
        /// <returns></returns>
        public static bool Exists(string mName)
        {
            string sSql = " select * from gt_remind where mname=@mname ";
            OleDbParameter oParam = new OleDbParameter("@mname", OleDbType.VarChar, 255);
            oParam.Value = mName;
            // Relies on the scalar being null when no row has this name; the type is not checked.
            return (AccessHelper.ExecuteScalar(sSql, oParam) != null);
        }

        /// <summary>
        /// 根据名称与类型获取备注
        /// </summary>
        /// <param name="name">备注名称</param>
        /// <param name="type">备注类型</param>
        /// <returns></returns>
        public static RemindModel GetRemindByNameAndType(string name, int type)
        {
            string sSql = " select * from GT_Remind where MName=@name and mtype=@type ";
            OleDbParameter[] oParams = { new OleDbParameter("@name", OleDbType.VarChar, 255),
			  						     new OleDbParameter("@type", OleDbType.Integer, 4) };
            oParams[0].Value = name;
            oParams[1].Value = type;
            RemindModel oRemind = null;
            OleDbDataReader oReader = AccessHelper.ExecuteReader(sSql, oParams);
            // Only the first matching row is read, and null is returned when none matches.
            if (oReader.Read())
            {
                oRemind = RemindModel.FromReader(oReader);
            }
            // The reader is closed here because the caller receives a model, not the reader.
            if (oReader != null && !oReader.IsClosed)
            {
                oReader.Close();
                oReader.Dispose();
            }
            return oRemind;
        }

        /// <summary>
        /// 获取所有备注资料
        /// </summary>
        /// <returns></returns>
        public static List<RemindModel> GetList()
        {
            List<RemindModel> oList = new List<RemindModel>();
            RemindModel oRemind = null;
            string sSql = " select * from gt_remind ";
            OleDbDataReader oReader = AccessHelper.ExecuteReader(sSql);
            // Reads every row in whatever order the database returns them.
            while (oReader.Read())
            {
                oRemind = RemindModel.FromReader(oReader);
                oList.Add(oRemind);
            }
            if (oReader != null && !oReader.IsClosed)
            {
                oReader.Close();
                oReader.Dispose();
            }
            return oList;
        }

        /// <summary>
        /// 根据备注类型获取备注名称列表
        /// </summary>
        /// <param name="mtype"></param>
        /// <returns></returns>
        public static List<string> GetListStringByMType(int mtype)
        {
            List<string> oList = new List<string>();
            string sRemind = "";
            // Ordered by mcount descending, so the names counted most often by UpdateRemindCount
            // come first.
            string sSql = " select * from GT_Remind where mtype =@mtype order by mcount desc ";
            OleDbParameter oParam = new OleDbParameter("@mtype", OleDbType.Integer, 4);
            oParam.Value = mtype;
            OleDbDataReader oReader = AccessHelper.ExecuteReader(sSql, oParam);
            while (oReader.Read())
            {
                // Only the name of each row is kept.
                sRemind = RemindModel.NameFromReader(oReader);
                oList.Add(sRemind);
            }
            if (oReader != null && !oReader.IsClosed)
            {
                oReader.Close();
                oReader.Dispose();
            }
            return oList;
        }
    }
}
