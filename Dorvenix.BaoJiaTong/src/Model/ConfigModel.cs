/*
 * Holds one row of configuration data: the software version, company address, fax, mail, name and
 * telephone, CMyEMail, CMyTelSub, and a QuoteID. FromReader builds an instance from the current
 * row of a reader. Every other member only stores or returns its field.
 */
using System.Data;
namespace Dorvenix.BaoJiaTong.Model
{
    public class ConfigModel
    {
        private string cSoftVersion;
        private string cCompanyAddress;
        private string cCompanyFax;
        private string cCompanyMail;
        private string cCompanyName;
        private string cCompanyTel;
        private string cMyEMail;
        private string cMyTelSub;
        /// <summary>
        /// Stays 0 until it is set, for example by FromReader.
        /// </summary>
        private int quoteID;

        public ConfigModel()
        {

        }
        public string CSoftVersion
        {
            get { return cSoftVersion; }
            set { cSoftVersion = value; }
        }
        public string CCompanyAddress
        {
            get { return cCompanyAddress; }
            set { cCompanyAddress = value; }
        }
        public string CCompanyFax
        {
            get { return cCompanyFax; }
            set { cCompanyFax = value; }
        }
        public string CCompanyMail
        {
            get { return cCompanyMail; }
            set { cCompanyMail = value; }
        }
        public string CCompanyName
        {
            get { return cCompanyName; }
            set { cCompanyName = value; }
        }
        public string CCompanyTel
        {
            get { return cCompanyTel; }
            set { cCompanyTel = value; }
        }
        public string CMyEMail
        {
            get { return cMyEMail; }
            set { cMyEMail = value; }
        }
        public string CMyTelSub
        {
            get { return cMyTelSub; }
            set { cMyTelSub = value; }
        }
        public int QuoteID
        {
            get { return quoteID; }
            set { quoteID = value; }
        }
        /// <summary>
        /// The caller must already have moved the reader onto a row with Read(). Every named column
        /// must exist, or the reader's indexer throws. ToString turns a DBNull column into an empty
        /// string, so empty text fields come back as "" rather than null.
        /// </summary>
        public static ConfigModel FromReader(IDataReader oDr)
        {
            ConfigModel config = new ConfigModel();
            config.CSoftVersion = oDr["CSoftVersion"].ToString();
            config.CCompanyAddress = oDr["CCompanyAddress"].ToString();
            config.CCompanyFax = oDr["CCompanyFax"].ToString();
            config.CCompanyMail = oDr["CCompanyMail"].ToString();
            config.CCompanyName = oDr["CCompanyName"].ToString();
            config.CCompanyTel = oDr["CCompanyTel"].ToString();
            config.CMyEMail = oDr["CMyEMail"].ToString();
            config.CMyTelSub = oDr["CMyTelSub"].ToString();
            // The value goes through a string before parsing, so 12 becomes "12" and then 12,
            // while a DBNull QuoteID becomes "" and int.Parse throws a FormatException.
            config.QuoteID = int.Parse(oDr["QuoteID"].ToString());
            return config;
        }
    }
}
