/*
 * Reads and writes rows of the gt_dic table through AccessHelper, using OleDb parameters for every
 * value supplied by the caller. Each method builds one SQL statement, fills its parameters and
 * makes a single helper call, and the read methods map rows to DicModel with DicModel.FromReader.
 * Entries are grouped by DType and ordered by DOrder. Readers opened by the query methods are
 * closed and disposed once their rows have been read.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Linq;
using Dorvenix.BaoJiaTong.Model;

namespace Dorvenix.BaoJiaTong.DAL
{
    public class DicInfoDA
    {
        /// <summary>
        /// 添加字典记录
        /// </summary>
        /// <param name="dic"></param>
        /// <returns></returns>
        public static bool AddDic(DicModel dic)
        {
            string sql = @"insert into gt_dic (DType,DName,DOrder,DRemark)  values (@DType,@DName,@DOrder,@DRemark)";

            OleDbParameter[] paras = new OleDbParameter[]
            {
                 new OleDbParameter("@DType",OleDbType.Integer ,4),
                 new OleDbParameter("@DName",OleDbType.VarChar ,255),
                 new OleDbParameter("@DOrder",OleDbType.Integer ,4),                 
                 new OleDbParameter("@DRemark",OleDbType.VarChar ,255)
            
            };
            // OleDb binds these values by position rather than by name, so they must be assigned
            // in the same order as the placeholders appear in the insert statement.
            int i = 0;
            paras[i++].Value = dic.DType;
            paras[i++].Value = dic.DName;
            paras[i++].Value = dic.DOrder;
            paras[i++].Value = dic.DRemark;

            // Returns true when the insert affected at least one row.
            return AccessHelper.ExecuteNonQuery(sql, paras) > 0;
        }

        /// <summary>
        /// 更新字典记录
        /// </summary>
        /// <param name="dic"></param>
        /// <returns></returns>
        public static bool UpdateDic(DicModel dic)
        {
            // Only DName, DOrder and DRemark change; DType is never updated, so an entry cannot
            // move to another type here.
            string sql = @" update gt_dic set DName=@DName,DOrder=@DOrder,DRemark=@DRemark where did=@did ";

            OleDbParameter[] paras = new OleDbParameter[]{
                 new OleDbParameter("@DName",OleDbType.VarChar ,255),
                 new OleDbParameter("@DOrder",OleDbType.Integer ,4),                 
                 new OleDbParameter("@DRemark",OleDbType.VarChar,255 ),
                 new OleDbParameter("@did",OleDbType.Integer ,4)
            };

            // The did value goes last because its placeholder comes last in the statement, after
            // the three set columns.
            int i = 0;
            paras[i++].Value = dic.DName;
            paras[i++].Value = dic.DOrder;
            paras[i++].Value = dic.DRemark;
            paras[i++].Value = dic.Did;

            // Returns false when no row has the given did, since zero rows are affected.
            return AccessHelper.ExecuteNonQuery(sql, paras) > 0;
        }

        /// <summary>
        /// 删除字典数据
        /// </summary>
        /// <param name="did"></param>
        /// <returns></returns>
        public static bool DeleteDic(int did)
        {
            string sql = @" delete from gt_dic where did=@did ";

            OleDbParameter _did = new OleDbParameter("@did", OleDbType.Integer, 4);
            _did.Value = did;

            // Returns false if no row had that did.
            return AccessHelper.ExecuteNonQuery(sql, _did) > 0;


        }

        /// <summary>
        /// 通过ID获取字典对象
        /// </summary>
        /// <param name="DID"></param>
        /// <returns></returns>
        public static DicModel GetDicInfoByDID(int DID)
        {
            DicModel dmodel = null;

            string sql = " select * from gt_dic where did=@did ";

            OleDbParameter did = new OleDbParameter("@did", OleDbType.Integer, 4);
            did.Value = DID;


            OleDbDataReader reader = AccessHelper.ExecuteReader(sql, did);

            // Only the first matching row is read; the method returns null when no row matches.
            if (reader.Read())
            {
                dmodel = DicModel.FromReader(reader);
             
               
            }
            // The reader has to be closed here because the method holds it until all rows are
            // read.
            if (reader != null && !reader.IsClosed)
            {


                reader.Close();
                reader.Dispose();
            }

           

            return dmodel;
        }

        /// <summary>
        /// 获取总行数
        /// </summary>
        /// <returns></returns>
        public static int GetDicCount()
        {
            string sql = " select count(*) from gt_dic ";

            // The count comes back as an object and is converted to int; an empty table gives 0.
            return Convert.ToInt32(AccessHelper.ExecuteScalar(sql));
        }

        /// <summary>
        /// 获取顶部的大类名称（列表显示界面默认显示用）
        /// </summary>
        /// <returns></returns>
        public static string GetTopDicName()
        {
            // Picks the type 1 entry with the smallest DOrder, for example DOrder 2 ahead of
            // DOrder 5.
            string sql = " select top 1 * from gt_dic where dtype= 1 order by dorder asc ";

            OleDbDataReader reader = AccessHelper.ExecuteReader(sql);

            // "kg" is the result when no type 1 entry exists.
            string dicName = "kg";

            if (reader.Read())
            {
                // The indexer reads the DName column of the first row only.
                dicName = reader["DName"].ToString();
              
            }

            if (reader != null && !reader.IsClosed)
            {


                reader.Close();
                reader.Dispose();
            }

            return dicName;
        }

        /// <summary>
        /// 获取所有字典数据集合（通过类型区分）
        /// </summary>
        /// <param name="dType"></param>
        /// <returns></returns>
        public static List<DicModel> GetAllDicByType(int dType)
        {
            List<DicModel> dlist = new List<DicModel>();
            DicModel dmodel = null;
            string sql = " select * from gt_dic where dtype=@dtype order by dorder asc ";

            OleDbParameter dtype = new OleDbParameter("@dtype", OleDbType.Integer, 4);
            dtype.Value = dType;

            OleDbDataReader reader = AccessHelper.ExecuteReader(sql,dtype);

            // Rows arrive in ascending DOrder, so the list keeps that order; an unknown type gives
            // an empty list, not null.
            while (reader.Read())
            {
                dmodel = DicModel.FromReader(reader);
                dlist.Add(dmodel);
            }

            if (reader != null && !reader.IsClosed)
            {

                
                reader.Close();
                reader.Dispose();
            }


            return dlist;
        }


        /// <summary>
        /// 获取添加时最大ID
        /// </summary>
        /// <returns></returns>
        public static int GetMaxID()
        {
            // Sorting by did descending puts the row with the highest did first.
            string sql = " select top 1 * from gt_dic order by did desc ";

            OleDbDataReader reader = AccessHelper.ExecuteReader(sql);

            DicModel dmodel = null;

            if (reader.Read())
            {
                dmodel = DicModel.FromReader(reader);
            }

            if (reader != null && !reader.IsClosed)
            {

                
                reader.Close();
                reader.Dispose();
            }

            // An empty table gives 0; with rows whose did values are 3 and 7, the result is 7.
            if (dmodel==null)
            {
                return 0;
            }
            else
            {
                return dmodel.Did;
            }

          
        }


        
    }
}
