/*
 * Static data access for templates in the Access table GT_Template, built on AccessHelper and
 * positional OleDb parameters. Add, update and delete report whether any row was affected. Single
 * and list lookups map rows with TemplateModel.FromReader, then close and dispose the reader.
 * Templates are grouped by an integer type, and GetMaxID finds the highest TID.
 */
using Dorvenix.BaoJiaTong.Model;
using System.Collections.Generic;
using System.Data.OleDb;

namespace Dorvenix.BaoJiaTong.DAL
{
    /// <summary>
    /// 数据处理层
    /// </summary>
    public class TemplateDA
    {
        /// <summary>
        /// 添加模板
        /// </summary>
        /// <param name="gT_Template"></param>
        /// <returns></returns>
        public static bool AddTemplate(TemplateModel gT_Template)
        {
            // Values are bound in this column order, since OleDb parameters are matched by
            // position, not by name.
            string sqltext = "INSERT INTO GT_Template(TName,TTime,TType,TRemark) values(@TName,@TTime,@TType,@TRemark)";
            OleDbParameter[] myPara = { 
                                          new OleDbParameter("@TName",OleDbType.VarChar,255),
                                          new OleDbParameter("@TTime",OleDbType.Date,8),
                                          new OleDbParameter("@TType",OleDbType.Integer,4),
                                          new OleDbParameter("@TRemark",OleDbType.VarChar,255),
                                      };
            int i = 0;
            myPara[i++].Value = gT_Template.TName;
            myPara[i++].Value = gT_Template.TTime;
            myPara[i++].Value = gT_Template.TType;
            myPara[i++].Value = gT_Template.TRemark;
            return AccessHelper.ExecuteNonQuery(sqltext, myPara) > 0;
        }

        /// <summary>
        /// 更新模板
        /// </summary>
        /// <param name="gT_Template"></param>
        /// <returns></returns>
        public static bool UpdateTemplate(TemplateModel gT_Template)
        {
            // Only the name and remark change; TTime and TType keep their stored values.
            string sqltext = "UPDATE GT_Template  SET TName=@TName,TRemark=@TRemark WHERE TID=@TID";
            OleDbParameter[] myPara = { 
                                          new OleDbParameter("@TName",OleDbType.VarChar,255),
                                          new OleDbParameter("@TRemark",OleDbType.VarChar,255),
                                          new OleDbParameter("@TID",OleDbType.Integer,4)
                                      };
            // Order follows the SQL placeholders: name, remark, then TID for the WHERE clause.
            int i = 0;
            myPara[i++].Value = gT_Template.TName;
            myPara[i++].Value = gT_Template.TRemark;
            myPara[i++].Value = gT_Template.TID;
            return AccessHelper.ExecuteNonQuery(sqltext, myPara) > 0;
        }

        /// <summary>
        /// 删除模板
        /// </summary>
        /// <param name="tID"></param>
        /// <returns></returns>
        public static bool DeleteTemplateByTID(int tID)
        {
            string sqltext = "DELETE FROM GT_Template WHERE TID=@TID";
            OleDbParameter myPara = new OleDbParameter("@TID", OleDbType.Integer, 4);
            myPara.Value = tID;
            // False when no template has that TID.
            return AccessHelper.ExecuteNonQuery(sqltext, myPara) > 0;
        }

        /// <summary>
        /// 根据模板ID查询模板
        /// </summary>
        /// <param name="tID"></param>
        /// <returns></returns>
        public static TemplateModel GetTemplateByTID(int tID)
        {
            TemplateModel oTemplate = null;

            string sqltext = "SELECT * FROM GT_Template WHERE TID=@TID";
            OleDbParameter myPara = new OleDbParameter("@TID", OleDbType.Integer, 4);
            myPara.Value = tID;
            OleDbDataReader reader = AccessHelper.ExecuteReader(sqltext, myPara);

            // Returns null when no template matches.
            if (reader.Read())
            {
                oTemplate = TemplateModel.FromReader(reader);
            }
            if (reader != null && (!reader.IsClosed))
            {
                reader.Close();
                reader.Dispose();
            }
            return oTemplate;
        }
        /// <summary>
        /// 根据类型姓全部模板
        /// </summary>
        /// <param name="type">模板类型</param>
        /// <returns></returns>
        public static List<TemplateModel> GetAllTemplateByType(int type)
        {
            List<TemplateModel> list = new List<TemplateModel>();

            // No ORDER BY, so list order is whatever the database returns.
            string sqltext = "SELECT * FROM GT_Template where TType=@TType";
            OleDbParameter myPara = new OleDbParameter("@TType", OleDbType.Integer, 4);
            myPara.Value = type;
            TemplateModel oTemplate = null;
            OleDbDataReader reader = AccessHelper.ExecuteReader(sqltext, myPara);
            // Each matching row becomes a model; an unmatched type gives an empty list.
            while(reader.Read())
            {
                oTemplate = TemplateModel.FromReader(reader);
                list.Add(oTemplate);
            }

            if (reader != null && (!reader.IsClosed))
            {
                reader.Close();
                reader.Dispose();
            }
            return list;
        }

        /// <summary>
        /// Returns the highest TID in the table, or 0 when it is empty.
        /// </summary>
        public static int GetMaxID()
        {
            // Sorting by tid descending and taking the top row yields the largest id; e.g. ids 2,
            // 5, 9 give 9.
            string sqltext = " select top 1 * from GT_Template order by tid desc ";
            OleDbDataReader reader = AccessHelper.ExecuteReader(sqltext);
            TemplateModel data = null;
            if (reader.Read())
            {
                data = TemplateModel.FromReader(reader);

            }
            if (reader != null && (!reader.IsClosed))
            {
                reader.Close();
                reader.Dispose();
            }
            if (data == null)
            {
                return 0;
            }
            else
            {
                return data.TID;
            }
        }
    }
}
