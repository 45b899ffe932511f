/*
 * Carries one quote: the values read from a quote row, plus in-memory extras that a row does not
 * fill. FromReader builds the object from a reader already positioned on a row, parsing each
 * column from its string form. QuoteXML holds the cost-breakdown lists and starts as an empty
 * instance. ImgList, CustomValueList and imagesUrl are left for other code to fill after loading.
 */
using System;
using System.Collections.Generic;
using System.Data;
namespace Dorvenix.BaoJiaTong.Model
{
    /// <summary>
    /// 报价单
    /// </summary>
    [Serializable]
    public class QuoteModel
    {
        public QuoteModel()
        { }
        #region Model

        private int qID;
        public int QID
        {
            set { qID = value; }
            get { return qID; }
        }
        private int qCID;
        public int QCID
        {
            set { qCID = value; }
            get { return qCID; }
        }
        private string qCName;
        public string QCName
        {
            set { qCName = value; }
            get { return qCName; }
        }
        private string qGUName;
        public string QGUName
        {
            set { qGUName = value; }
            get { return qGUName; }
        }
        private string qName;
        public string QName
        {
            set { qName = value; }
            get { return qName; }
        }
        private int qNumber;
        public int QNumber
        {
            set { qNumber = value; }
            get { return qNumber; }
        }
        private string qRemark;
        public string QRemark
        {
            set { qRemark = value; }
            get { return qRemark; }
        }
        private string qSNum;
        public string QSNum
        {
            set { qSNum = value; }
            get { return qSNum; }
        }
        private string qStyle;
        public string QStyle
        {
            set { qStyle = value; }
            get { return qStyle; }
        }
        /// <summary>
        /// The backing field starts as new QuoteXML(), so this is not null unless a caller assigns
        /// null.
        /// </summary>
        public QuoteXML QuoteXML
        {
            get { return _quoteXML; }
            set { _quoteXML = value; }
        }
        private QuoteXML _quoteXML=new QuoteXML();
      
        private DateTime qTime;
        public DateTime QTime
        {
            set { qTime = value; }
            get { return qTime; }
        }
        private decimal qTotal;
        public decimal QTotal
        {
            set { qTotal = value; }
            get { return qTotal; }
        }
        private string qUName;
        public string QUName
        {
            set { qUName = value; }
            get { return qUName; }
        }
        /// <summary>
        /// Reads columns by name from the current row, so the caller must already have called Read.
        /// Each value goes through ToString and then int, decimal, double or DateTime Parse, so a
        /// NULL in any numeric or date column becomes an empty string and throws FormatException.
        /// </summary>
        public static QuoteModel FromReader(IDataReader oDr)
        {
            QuoteModel oModel = new QuoteModel();

            oModel.QID = int.Parse(oDr["qid"].ToString());
            oModel.QCID = int.Parse(oDr["QCID"].ToString());
            oModel.QCName = oDr["QCName"].ToString();
            oModel.QGUName =  oDr["QGUName"].ToString();
            oModel.QName = oDr["QName"].ToString();
            oModel.QNumber = int.Parse(oDr["QNumber"].ToString());
            oModel.QRemark = oDr["QRemark"].ToString();
            oModel.QSNum = oDr["QSNum"].ToString();
            oModel.QStyle = oDr["QStyle"].ToString();
           
            // The date is turned into text and parsed back, and both steps use the current
            // culture, so the round trip depends on the culture staying the same between them.
            oModel.QTime = DateTime.Parse(oDr["QTime"].ToString());
            oModel.QTotal = decimal.Parse(oDr["QTotal"].ToString());
            oModel.QUName = oDr["QUName"].ToString();

            // These columns fill the properties declared below this method. QPTime is kept as raw
            // text, not parsed into a DateTime.
            oModel.QCheckName = oDr["QCheckName"].ToString();
            oModel.QAuditor = oDr["QAuditor"].ToString();
            oModel.QBManager = oDr["QBManager"].ToString();
            oModel.QPTime = oDr["QPTime"].ToString();
            // QProfitLv and QSalesPriceLv are doubles while the money amounts are decimals, so
            // each Parse call must match its property's type.
            oModel.QProfitLv = double.Parse(oDr["QProfitLv"].ToString());
            oModel.QProfit = decimal.Parse(oDr["QProfit"].ToString());
            oModel.QSalesPrice = decimal.Parse(oDr["QSalesPrice"].ToString());
            oModel.QSalesPriceTax = decimal.Parse(oDr["QSalesPriceTax"].ToString());
            oModel.QSalesPriceLv = double.Parse(oDr["QSalesPriceLv"].ToString());
            // QuoteXML, ImgList, CustomValueList and imagesUrl are not read here. A freshly loaded
            // quote therefore has an empty QuoteXML, null lists and an empty imagesUrl.
            return oModel;
        }

        private string qCheckName;

        public string QCheckName
        {
            get { return qCheckName; }
            set { qCheckName = value; }
        }
        private string qAuditor;

        public string QAuditor
        {
            get { return qAuditor; }
            set { qAuditor = value; }
        }
        private string qBManager;

        public string QBManager
        {
            get { return qBManager; }
            set { qBManager = value; }
        }
        private string qPTime;

        public string QPTime
        {
            get { return qPTime; }
            set { qPTime = value; }
        }
        private double qProfitLv;

        public double QProfitLv
        {
            get { return qProfitLv; }
            set { qProfitLv = value; }
        }
        private decimal qProfit;

        public decimal QProfit
        {
            get { return qProfit; }
            set { qProfit = value; }
        }
        private decimal qSalesPrice;

        public decimal QSalesPrice
        {
            get { return qSalesPrice; }
            set { qSalesPrice = value; }
        }
        private decimal qSalesPriceTax;

        public decimal QSalesPriceTax
        {
            get { return qSalesPriceTax; }
            set { qSalesPriceTax = value; }
        }
        private double qSalesPriceLv;

        public double QSalesPriceLv
        {
            get { return qSalesPriceLv; }
            set { qSalesPriceLv = value; }
        }
        #endregion Model

        /// <summary>
        /// Public field rather than a property. It starts empty and nothing in this class sets it.
        /// </summary>
        public string imagesUrl = string.Empty;

        /// <summary>
        /// Null until assigned, because neither the constructor nor FromReader creates it, so
        /// callers must check before iterating.
        /// </summary>
        private List<ImgModel> imgList;

        public List<ImgModel> ImgList
        {
            get { return imgList; }
            set { imgList = value; }
        }
        /// <summary>
        /// Likewise null until assigned and not filled by FromReader.
        /// </summary>
        private List<CustomValueModel> customValueList;

        public List<CustomValueModel> CustomValueList
        {
            get { return customValueList; }
            set { customValueList = value; }
        }
    }
}
