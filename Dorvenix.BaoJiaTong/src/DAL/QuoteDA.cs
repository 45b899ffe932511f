/*
 * Reads and writes quote rows in the GT_Quote table of an Access database through AccessHelper,
 * turning result rows into QuoteModel objects with QuoteModel.FromReader. Every statement uses
 * OleDbParameter objects, and the OLE DB provider binds them by position, not by name, so each
 * parameter list must follow the order of the placeholders in its SQL text. The paged list and the
 * filtered count build the same WHERE clause from a date range, an optional category id and an
 * optional keyword, using AddTimeParams and AddKeywordParams. GetAllQuotes calls that count first,
 * so it can size the last page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dorvenix.BaoJiaTong.Model;
using System.Data.OleDb;
using System.Globalization;

namespace Dorvenix.BaoJiaTong.DAL
{
    /// <summary>
    /// A static class with no fields: each method builds its own SQL and parameters and hands them
    /// to AccessHelper.
    /// </summary>
    public class QuoteDA
    {
        #region 添加一条新报价信息
        /// <summary>
        /// 添加一条新报价信息
        /// </summary>
        /// <param name="gT_Quote"></param>
        /// <returns></returns>
        public static bool AddQuote(QuoteModel gT_Quote)
        {
            // The column list and the values list must stay in the same order as the param array
            // below, because binding is positional.
            string strSql = "INSERT INTO GT_Quote" +
                "(QCID,QCName,QGUName,QName,QNumber,QRemark,QSNum,QStyle,QTime,QTotal,QUName,  " +
                "QcheckName,Qauditor,QBManager,QPTime,QprofitLv,Qprofit,QsalesPrice,QsalesPriceTax,QsalesPriceLv) " +
                "values(@QCID,@QCName,@QGUName,@QName,@QNumber,@QRemark,@QSNum,@QStyle,@QTime,@QTotal,@QUName,@QcheckName,@Qauditor,@QBManager,@QPTime,@QprofitLv,@Qprofit,@QsalesPrice,@QsalesPriceTax,@QsalesPriceLv);";
            // Types and sizes follow the table columns; QTime is bound as a date, while QPTime is
            // passed as text.
            OleDbParameter[] param = { 
                                         new OleDbParameter("@QCID", OleDbType.Integer,4),
                                         new OleDbParameter("@QCName",OleDbType.VarChar,250),
                                         new OleDbParameter("@QGUName",OleDbType.VarChar,255),
                                         new OleDbParameter("@QName", OleDbType.VarChar,255),
                                         new OleDbParameter("@QNumber",OleDbType.Integer,4),
                                         new OleDbParameter("@QRemark",OleDbType.VarChar,255),
                                         new OleDbParameter("@QSNum",    OleDbType.VarChar,255),
                                         new OleDbParameter("@QStyle",OleDbType.VarChar,255),
                                         new OleDbParameter("@QTime",   OleDbType.Date,8),
                                         new OleDbParameter("@QTotal",OleDbType.Decimal,8),
                                         new OleDbParameter("@QUName",    OleDbType.VarChar,100),
                                         new OleDbParameter("@QcheckName",    OleDbType.VarChar,255),
                                         new OleDbParameter("@Qauditor",    OleDbType.VarChar,255),
                                         new OleDbParameter("@QBManager",    OleDbType.VarChar,255),
                                         new OleDbParameter("@QPTime",    OleDbType.VarChar,255),
                                         new OleDbParameter("@QprofitLv",    OleDbType.Double,8),
                                         new OleDbParameter("@Qprofit",    OleDbType.Decimal,8),
                                         new OleDbParameter("@QsalesPrice",    OleDbType.Decimal,8),
                                         new OleDbParameter("@QsalesPriceTax",    OleDbType.Decimal,8),
                                         new OleDbParameter("@QsalesPriceLv",    OleDbType.Double,8)
                         };

            // Index i here feeds the i-th placeholder in the VALUES list, so adding a column in
            // the middle means shifting every later index.
            param[0].Value = gT_Quote.QCID;
            param[1].Value = gT_Quote.QCName;
            param[2].Value = gT_Quote.QGUName;
            param[3].Value = gT_Quote.QName;
            param[4].Value = gT_Quote.QNumber;
            param[5].Value = gT_Quote.QRemark;
            param[6].Value = gT_Quote.QSNum;
            param[7].Value = gT_Quote.QStyle;
            param[8].Value = gT_Quote.QTime;
            param[9].Value = gT_Quote.QTotal;
            param[10].Value = gT_Quote.QUName;
            param[11].Value = gT_Quote.QCheckName;
            param[12].Value = gT_Quote.QAuditor;
            param[13].Value = gT_Quote.QBManager;
            param[14].Value = gT_Quote.QPTime;
            param[15].Value = gT_Quote.QProfitLv;
            param[16].Value = gT_Quote.QProfit;
            param[17].Value = gT_Quote.QSalesPrice;
            param[18].Value = gT_Quote.QSalesPriceTax;
            param[19].Value = gT_Quote.QSalesPriceLv;


            // True when at least one row was inserted; the new row's QID is not returned by this
            // method.
            return AccessHelper.ExecuteNonQuery(strSql, param) > 0;
        }
        #endregion

        #region 修改报价信息 例如报价总金额
        /// <summary>
        ///  修改报价信息
        /// </summary>
        /// <param name="gT_Quote"></param>
        /// <returns></returns>
        public static bool UpdateQuote(QuoteModel gT_Quote)
        {
            // Every column of the row picked by QID is overwritten, so the model must carry all
            // current values, not only the changed ones; a field left at its default replaces the
            // stored data.
            string strSql = "UPDATE GT_Quote SET " +
            "QCID=@QCID,QCName=@QCName,QGUName=@QGUName,QName=@QName,QNumber=@QNumber,QRemark=@QRemark,QSNum=@QSNum,QStyle=@QStyle,QTime=@QTime,QTotal=@QTotal,QUName=@QUName," +
            "QcheckName=@QcheckName,Qauditor=@Qauditor,QBManager=@QBManager,QPTime=@QPTime,QprofitLv=@QprofitLv,Qprofit=@Qprofit,QsalesPrice=@QsalesPrice,QsalesPriceTax=@QsalesPriceTax,QsalesPriceLv =@QsalesPriceLv " +
            "WHERE QID=@QID";
            // @QID comes last because the WHERE placeholder follows all the SET placeholders in
            // the text.
            OleDbParameter[] param = { 
                                         new OleDbParameter("@QCID", OleDbType.Integer,4),
                                         new OleDbParameter("@QCName",OleDbType.VarChar,250),
                                         new OleDbParameter("@QGUName",OleDbType.VarChar,255),
                                         new OleDbParameter("@QName", OleDbType.VarChar,255),
                                         new OleDbParameter("@QNumber",OleDbType.Integer,4),
                                         new OleDbParameter("@QRemark",OleDbType.VarChar,255),
                                         new OleDbParameter("@QSNum",    OleDbType.VarChar,255),
                                         new OleDbParameter("@QStyle",OleDbType.VarChar,255),
                                         new OleDbParameter("@QTime",   OleDbType.Date,8),
                                         new OleDbParameter("@QTotal",OleDbType.Decimal,8),
                                         new OleDbParameter("@QUName",    OleDbType.VarChar,100),
                                         new OleDbParameter("@QcheckName",    OleDbType.VarChar,255),
                                         new OleDbParameter("@Qauditor",    OleDbType.VarChar,255),
                                         new OleDbParameter("@QBManager",    OleDbType.VarChar,255),
                                         new OleDbParameter("@QPTime",    OleDbType.VarChar,255),
                                         new OleDbParameter("@QprofitLv",    OleDbType.Double,8),
                                         new OleDbParameter("@Qprofit",    OleDbType.Decimal,8),
                                         new OleDbParameter("@QsalesPrice",    OleDbType.Decimal,8),
                                         new OleDbParameter("@QsalesPriceTax",    OleDbType.Decimal,8),
                                         new OleDbParameter("@QsalesPriceLv",    OleDbType.Double,8),
                                         new OleDbParameter("@QID",  OleDbType.Integer,4)
                                     };
            param[0].Value = gT_Quote.QCID;
            param[1].Value = gT_Quote.QCName;
            param[2].Value = gT_Quote.QGUName;
            param[3].Value = gT_Quote.QName;
            param[4].Value = gT_Quote.QNumber;
            param[5].Value = gT_Quote.QRemark;
            param[6].Value = gT_Quote.QSNum;
            param[7].Value = gT_Quote.QStyle;
            param[8].Value = gT_Quote.QTime;
            param[9].Value = gT_Quote.QTotal;
            param[10].Value = gT_Quote.QUName;
            param[11].Value = gT_Quote.QCheckName;
            param[12].Value = gT_Quote.QAuditor;
            param[13].Value = gT_Quote.QBManager;
            param[14].Value = gT_Quote.QPTime;
            param[15].Value = gT_Quote.QProfitLv;
            param[16].Value = gT_Quote.QProfit;
            param[17].Value = gT_Quote.QSalesPrice;
            param[18].Value = gT_Quote.QSalesPriceTax;
            param[19].Value = gT_Quote.QSalesPriceLv;
            // A QID that matches no row leaves the table unchanged and makes the method return
            // false.
            param[20].Value = gT_Quote.QID;

            return AccessHelper.ExecuteNonQuery(strSql, param) > 0;
        }
        #endregion

        #region 删除对应报价
        /// <summary>
        /// 删除对应报价
        /// </summary>
        /// <param name="qID"></param>
        /// <returns></returns>
        public static bool DeleteQuoteByQID(int qID)
        {
            // Returns false when no row has this QID.
            string strSql = "DELETE FROM GT_Quote WHERE QID=@QID";
            OleDbParameter param = new OleDbParameter("@QID", OleDbType.Integer, 4);
            param.Value = qID;

            return AccessHelper.ExecuteNonQuery(strSql, param) > 0;
        }
        #endregion

        #region 根据ID获取对应的报价
        /// <summary>
        /// 根据ID获取对应的报价
        /// </summary>
        /// <param name="qID"></param>
        /// <returns></returns>
        public static QuoteModel GetQuoteByQID(int qID)
        {
            string strSql = "SELECT * FROM GT_Quote WHERE QID=@QID";
            OleDbParameter param = new OleDbParameter("@QID", OleDbType.Integer, 4);
            param.Value = qID;

            OleDbDataReader oDr = AccessHelper.ExecuteReader(strSql, param);
            QuoteModel quoteModel = null;

            // Only the first matching row is read; if there is none, the method returns null.
            if (oDr.Read())
            {
                quoteModel = QuoteModel.FromReader(oDr);
            }
            if (oDr != null || !oDr.IsClosed)
            {
                oDr.Close();
                oDr.Dispose();
            }
            return quoteModel;
        }
        #endregion

        /// <summary>
        /// 获取分页类别信息(关键字, ID, 分页尺寸, 分页数, 开始时间, 结束时间)  //使用内联表方法模拟后端分页
        /// </summary>
        /// <param name="keyword"></param>
        /// <param name="cid"></param>
        /// <param name="pageSize"></param>
        /// <param name="pageIndex"></param>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <returns></returns>
        public static List<QuoteModel> GetAllQuotes(string keyword, int cid, int pageSize, int pageIndex, string startTime, string endTime)
        {
            // Every call builds fresh lists, so nothing is shared between calls.
            List<QuoteModel> gT_QuoteList = new List<QuoteModel>();
            List<OleDbParameter> paramList = new List<OleDbParameter>();
            // Access has no OFFSET, so the page is cut out with nested TOP queries. The inner
            // query takes the newest pageSize*pageIndex rows, the middle one reverses them and
            // keeps the oldest of those that belong to this page (pageSize, or fewer on the last
            // page, counted with the same filter; at least 1, as Access rejects TOP 0), and the
            // outer query restores newest-first order. With pageSize 10 and pageIndex 3 it takes
            // the top 30, then rows 21 to 30 of that set. pageIndex starts at 1.
            int pageRows = Math.Max(1, Math.Min(pageSize, GetQuoteCount(keyword, cid, startTime, endTime) - pageSize * (pageIndex - 1)));
            // The TOP counts are written into the text as numbers; only the dates and the keyword
            // are bound as parameters.
            string strSql = " select * from ( select top " + pageRows + " * from ( SELECT top " + pageSize * (pageIndex) + " * FROM GT_Quote " +
                            " where QTime between @startTime and @endTime ";
            // The time parameters are added first because the two BETWEEN placeholders come first
            // in the text; the keyword parameters must follow them.
            AddTimeParams(paramList, startTime, endTime);
            if (cid != 0)
            {
                // cid is an int, so it goes straight into the text and takes no parameter slot; 0
                // means no category filter.
                strSql += " and QCID= " + cid;
            }
            #region 暂时可以不使用的参数
            //商品名对应的是QName
            //报价的客户对应的是QCName
            //报价单编号是QSNum
            //产品类型是QStyle
            //客户销售对应的是QBManager
            //发表时间对应的是QPTime
            //客户对登对应的是QUName
            #endregion
            if (keyword.Trim().Length > 0)
            {
                // This clause must match the one in GetQuoteCount exactly, or pageRows would be
                // computed from a different set of rows than the one being paged.
                strSql += " and ( QName like @kw0 or QCName like @kw1 or QSNum like @kw2" +
                          "  or QStyle like @kw3  or QBManager like @kw4" +
                          "  or QPTime like @kw5  or QUName like @kw6" +
                          "  or QGUName like @kw7  or QRemark like @kw8 ) ";
                AddKeywordParams(paramList, keyword);
            }
            // The inner ORDER BY defines which rows TOP keeps, the middle one flips them so TOP
            // keeps the oldest pageRows of them, and the last restores newest-first display.
            strSql += "  order by qid desc ) order by qid ) order by qid desc ";
            QuoteModel gTQuote = null;
            // The parameter array holds 2 entries, or 11 when a keyword is given.
            OleDbDataReader oDr = AccessHelper.ExecuteReader(strSql, paramList.ToArray());
            while (oDr.Read())
            {
                gTQuote = QuoteModel.FromReader(oDr);
                // Each quote's custom values come from a separate query per row, run while this
                // reader is still open.
                gTQuote.CustomValueList = CustomValueDA.GetCustomValuesByQID(gTQuote.QID);
                gT_QuoteList.Add(gTQuote);
            }
            if (oDr != null || !oDr.IsClosed)
            {
                oDr.Close();
                oDr.Dispose();
            }
            // Returns an empty list when no row matches the filter.
            return gT_QuoteList;
        }

        /// <summary>
        /// 获取报价表条目
        /// </summary>
        /// <returns></returns>
        public static int GetQuoteCount()
        {
            // Counts every row in the table, with none of the date, category or keyword filters
            // used by the overload below.
            string sqlCount = " SELECT count(*) FROM GT_Quote ";
            return Convert.ToInt32(AccessHelper.ExecuteScalar(sqlCount));
        }

        /// <summary>
        /// 获取分类条目   //可以根据查询情况统计出需要分页的条目
        /// </summary>
        /// <returns></returns>
        public static int GetQuoteCount(string keyword, int cid, string startTime, string endTime)
        {
            List<OleDbParameter> paramList = new List<OleDbParameter>();
            // BETWEEN includes both endpoints, so rows stamped exactly at startTime or endTime are
            // counted.
            string strSql = " SELECT count(*) FROM GT_Quote where QTime between @startTime and @endTime ";
            AddTimeParams(paramList, startTime, endTime);
            #region 暂时可以不使用的参数
            //商品名对应的是QName
            //报价的客户对应的是QCName
            //报价单编号是QSNum
            //产品类型是QStyle
            //客户销售对应的是QBManager
            //发表时间对应的是QPTime
            //客户对登对应的是QUName
            #endregion
            if (cid != 0)
            {
                strSql += " and QCID= " + cid;
            }
            // keyword must not be null, because Trim is called on it; an empty or all-space
            // keyword adds no filter.
            if (keyword.Trim().Length > 0)
            {
                strSql += " and ( QName like @kw0 or QCName like @kw1 or QSNum like @kw2" +
                          "  or QStyle like @kw3  or QBManager like @kw4" +
                          "  or QPTime like @kw5  or QUName like @kw6" +
                          "  or QGUName like @kw7  or QRemark like @kw8 ) ";
                AddKeywordParams(paramList, keyword);
            }
            // This is the total that GetAllQuotes uses to size its last page.
            return Convert.ToInt32(AccessHelper.ExecuteScalar(strSql, paramList.ToArray()));
        }

        /// <summary>
        /// 为时间范围添加参数（按占位符顺序）
        /// </summary>
        /// <param name="paramList"></param>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        private static void AddTimeParams(List<OleDbParameter> paramList, string startTime, string endTime)
        {
            OleDbParameter start = new OleDbParameter("@startTime", OleDbType.Date);
            // Parsing with the invariant culture makes the result the same on any machine's
            // regional settings; a string that cannot be parsed throws FormatException before any
            // query runs.
            start.Value = DateTime.Parse(startTime, CultureInfo.InvariantCulture);
            paramList.Add(start);
            OleDbParameter end = new OleDbParameter("@endTime", OleDbType.Date);
            end.Value = DateTime.Parse(endTime, CultureInfo.InvariantCulture);
            paramList.Add(end);
        }

        /// <summary>
        /// 为关键字模糊查询添加参数（按占位符顺序）
        /// </summary>
        /// <param name="paramList"></param>
        /// <param name="keyword"></param>
        private static void AddKeywordParams(List<OleDbParameter> paramList, string keyword)
        {
            // Nine parameters, one for each placeholder @kw0 to @kw8; with positional binding each
            // placeholder needs its own entry, even though all nine hold the same value.
            for (int i = 0; i < 9; i++)
            {
                OleDbParameter param = new OleDbParameter("@kw" + i, OleDbType.VarChar);
                // Wrapping the keyword in % matches it anywhere in a column: keyword ab becomes
                // %ab%, which matches a column value such as cab.
                param.Value = "%" + keyword + "%";
                paramList.Add(param);
            }
        }

        #region 获取该类报价单数量
        /// <summary>
        ///  获取该类报价单数量 
        /// </summary>
        /// <param name="CId"></param>
        /// <returns></returns>
        public static int GetQuoteCountByCId(int CId)
        {
            // Counts the quotes of one category, whatever their dates or text.
            string strSql = " select count(*) from GT_Quote where QCID=@cid ";
            OleDbParameter param = new OleDbParameter("@cid", OleDbType.Integer, 4);
            param.Value = CId;

            return Convert.ToInt32(AccessHelper.ExecuteScalar(strSql, param));
        }
        #endregion

        #region 取得Quote表里最后一行ID，用之于获取刚刚插入的这一条报价单内容
        /// <summary>
        /// 取得Quote表里最后一行ID 接着修改刚创建的报价单
        /// </summary>
        /// <returns></returns>
        public static int GetMaxID()
        {
            // Picks the row with the highest QID.
            string strSql = " select top 1 * from GT_Quote order by qid desc ";
            OleDbDataReader oDr = AccessHelper.ExecuteReader(strSql);
            QuoteModel gtQuote = null;
            if (oDr.Read())
            {
                // The whole row is mapped only so that its QID can be read.
                gtQuote = QuoteModel.FromReader(oDr);
            }
            if (oDr != null || !oDr.IsClosed)
            {
                oDr.Close();
                oDr.Dispose();
            }
            if (gtQuote == null)
            {
                // Returns 0 when the table has no rows.
                return 0;
            }
            return gtQuote.QID;
        }
        #endregion
    }
}
