/*
 * Reads and writes the GT_Img image table through AccessHelper, using OleDb parameters for every
 * value supplied by the caller. The query methods turn each row into an ImgModel with
 * ImgModel.FromReader and close the reader afterwards. Rows are found by IID, by Imd5 value, or by
 * an ImodelType/ImodelID pair. OleDb binds parameters by their position rather than by name, so
 * each parameter array must follow the order of the placeholders in its SQL.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using Dorvenix.BaoJiaTong.Model;
namespace Dorvenix.BaoJiaTong.DAL
{
    public class ImgDAL
    {
        #region ==插入一张图片==
        /// <summary>
        /// 插入图片
        /// </summary>
        /// <param name="gT_Img">实例</param>
        /// <returns>受影响的行数</returns>
        public static int AddImg(ImgModel gT_Img)
        {
            // The column list, the placeholders and the parameter array below must stay in the
            // same order, because OleDb matches them by position.
            string sql = "INSERT INTO GT_Img(Imd5,ImodelID,ImodelType,IName,IOrgName,IPath,ITime) values(@Imd5,@ImodelID,@ImodelType,@IName,@IOrgName,@IPath,@ITime)";
            OleDbParameter[] oleDbParameters = new OleDbParameter[] { 
		        new OleDbParameter("@Imd5", OleDbType.VarChar,255),
				new OleDbParameter("@ImodelID", OleDbType.Integer,4),
				new OleDbParameter("@ImodelType", OleDbType.Integer,4),
				new OleDbParameter("@IName", OleDbType.VarChar,255),
				new OleDbParameter("@IOrgName", OleDbType.VarChar,255),
				new OleDbParameter("@IPath", OleDbType.VarChar,255),
				new OleDbParameter("@ITime", OleDbType.Date,8)
			};
            // The values are assigned in declaration order through i++, so reordering these lines
            // would put a value into the wrong column.
            int i = 0;
            oleDbParameters[i++].Value = gT_Img.IMd5;
            oleDbParameters[i++].Value = gT_Img.IModelId;
            oleDbParameters[i++].Value = gT_Img.IModelType;
            oleDbParameters[i++].Value = gT_Img.IName;
            oleDbParameters[i++].Value = gT_Img.IOrgName;
            oleDbParameters[i++].Value = gT_Img.IPath;
            oleDbParameters[i++].Value = gT_Img.ITime;
            return AccessHelper.ExecuteNonQuery(sql, oleDbParameters);
        }
        #endregion

        #region ==删除一个图片删除成功返回true，删除失败返回false==
        /// <summary>
        /// 删除图片
        /// </summary>
        /// <param name="iID">iID</param>
        /// <returns>删除成功返回true，删除失败返回false</returns>
        public static bool DeleteImgByIID(int iID)
        {
            string sql = "DELETE FROM GT_Img WHERE IID=@IID";
            OleDbParameter oleDbParameter = new OleDbParameter("@IID", OleDbType.Integer, 4);
            oleDbParameter.Value = iID;
            int count = AccessHelper.ExecuteNonQuery(sql, oleDbParameter);
            // Returns true only when exactly one row was removed; an IID that does not exist gives
            // 0 and therefore false.
            return count == 1;
        }
        #endregion

        #region ==通过主键获取图片==
        /// <summary>
        /// 通过主键获取图片实例
        /// </summary>
        /// <param name="iID">iID</param>
        /// <returns>实例</returns>
        public static ImgModel GetImgByIID(int iID)
        {
            string sql = "SELECT * FROM GT_Img WHERE IID=@IID";
            ImgModel gT_Img = null;
            OleDbParameter oleDbParameter = new OleDbParameter("@IID", OleDbType.Integer, 4);
            oleDbParameter.Value = iID;
            OleDbDataReader dr = AccessHelper.ExecuteReader(sql, oleDbParameter);
            // Only the first row is read; the method returns null when no row has this IID.
            if (dr.Read())
            {
                gT_Img = ImgModel.FromReader(dr);
            }
            // The reader is closed here because the caller never receives it; without this, the
            // reader would stay open after the method returns.
            if (dr != null && !dr.IsClosed)
            {
                dr.Close();
                dr.Dispose();
            }
            return gT_Img;
        }
        #endregion
        #region ==检查一个图片是否存在==
        /// <summary>
        /// 功能描述：通过MD5码获取图片
        /// </summary>
        /// <param name="md5"></param>
        /// <returns></returns>
        public static ImgModel GetImgByMd5(string md5)
        {
            string sql = "SELECT * FROM GT_Img WHERE Imd5=@Imd5";
            ImgModel gT_Img = null;
            OleDbParameter oleDbParameter = new OleDbParameter("@Imd5", OleDbType.VarChar, 255);
            oleDbParameter.Value = md5;
            OleDbDataReader dr = AccessHelper.ExecuteReader(sql, oleDbParameter);
            // Returns only the first match, or null when there is none; GetImgCountByMD5 reports
            // how many rows share the same Imd5.
            if (dr.Read())
            {
                gT_Img = ImgModel.FromReader(dr);
            }
            if (dr != null && !dr.IsClosed)
            {
                dr.Close();
                dr.Dispose();
            }
            return gT_Img;
        }
        #endregion


        #region ==获取图片全部实例==
        /// <summary>
        /// 获取全部实例
        /// </summary>
        /// <returns>实例</returns>
        public static List<ImgModel> GetAllImgs()
        {
            List<ImgModel> rep = new List<ImgModel>();
            string sql = "SELECT * FROM GT_Img";
            ImgModel GT_Img = null;
            OleDbDataReader dr = AccessHelper.ExecuteReader(sql);
            // Every row is added in the order the provider returns it; an empty table gives an
            // empty list, not null.
            while (dr.Read())
            {
                GT_Img = ImgModel.FromReader(dr);
                rep.Add(GT_Img);
            }
            if (dr != null && !dr.IsClosed)
            {
                dr.Close();
                dr.Dispose();
            }
            return rep;
        }
        #endregion
        #region ==通过类型和ID获取图片实例==
        /// <summary>
        /// 通过类型和ID获取图片实例
        /// </summary>
        /// <param name="modelType">类型</param>
        /// <param name="ModelId">ID</param>
        /// <returns>实例</returns>
        public static List<ImgModel> GetAllImgsByModelTypeAndModelId(int modelType, int ModelId)
        {
            List<ImgModel> rep = new List<ImgModel>();
            // Matches require both the type and the ID, and the rows come back in order of
            // decreasing IID.
            string sql = @" SELECT * FROM GT_Img where ImodelType=@ImodelType and ImodelID=@ImodelID order by iid desc ";
            OleDbParameter[] OleDbParameters = new OleDbParameter[] {
				new OleDbParameter("@ImodelType", OleDbType.Integer,4),
				new OleDbParameter("@ImodelID", OleDbType.Integer,4)};
            // Index 0 must be the type and index 1 the ID, matching the order of the placeholders
            // in the WHERE clause.
            OleDbParameters[0].Value = modelType;
            OleDbParameters[1].Value = ModelId;
            ImgModel GT_Img = null;
            OleDbDataReader dr = AccessHelper.ExecuteReader(sql, OleDbParameters);
            while (dr.Read())
            {
                GT_Img = ImgModel.FromReader(dr);
                rep.Add(GT_Img);
            }
            //注意要关闭
            if (dr != null && !dr.IsClosed)
            {
                dr.Close();
                dr.Dispose();
            }
            return rep;
        }
        #endregion

        #region 检查一个MD5的数量
        /// <summary>
        /// 功能描述：检查一个MD5的数量
        /// </summary>
        public static int GetImgCountByMD5(string md5)
        {
            string sql = " SELECT count(*) FROM GT_Img WHERE Imd5=@Imd5 ";
            OleDbParameter oleDbParameter = new OleDbParameter("@Imd5", OleDbType.VarChar, 255);
            // A null md5 is sent as DBNull; in SQL, Imd5 = NULL is never true, so the count is 0.
            oleDbParameter.Value = (object)md5 ?? DBNull.Value;

            return Convert.ToInt32(AccessHelper.ExecuteScalar(sql, oleDbParameter));
        }
        #endregion

        /// <summary>
        /// 获取最大ID
        /// </summary>
        /// <returns></returns>
        public static int GetMaxID()
        {
            // TOP 1 with a descending sort returns the largest IID; Convert.ToInt32 turns a null
            // scalar into 0.
            string sql = " select top 1 iid from gt_img order by iid desc ";
            int id = Convert.ToInt32(AccessHelper.ExecuteScalar(sql));
            return id;
        }
    }
}
