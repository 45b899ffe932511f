/*
 * Holds the application settings as public fields and stores them as XML with XmlSerializer. Save
 * writes the whole object to a stream, or to a file that it creates or truncates. FromFile opens
 * an existing file and passes the stream to FromStream, which deserializes through an XmlReader
 * that prohibits DTDs and has no resolver. XmlSerializer builds the object with the parameterless
 * constructor, so a field missing from the XML keeps its initializer value.
 */
using System.Xml;
using System.Xml.Serialization;
using System.IO;
namespace Dorvenix.BaoJiaTong.BLL
{
    public class SysConfig
    {
        /// <summary>
        /// A const is not an instance field, so XmlSerializer never writes it, and a saved file
        /// cannot change it.
        /// </summary>
        public const string ConstVersion = "1.0.0.0";
        public int AppSvrPort = 81;
        public bool DataAutoBackp = false;
        public bool IsMinimize = false;//是否最小化到系统托盘
        public int DataBackupDay = 3;
        public string DataLastBackupTime = "2008-08-08 08:08:08";
        public string DataBackupPath = "D:\\BaoJiaTong\\";
        public string MoenyTail = "2";
        public int getDataTime = 2;
        public string QuoteNoPrintColumn = string.Empty;//报价单不打印项目
        /// <summary>
        /// XmlSerializer requires a public parameterless constructor to create the instance during
        /// FromStream.
        /// </summary>
        public SysConfig()
        {
        }
        /// <summary>
        /// 获取金额小数点位数
        /// </summary>
        /// <returns></returns>
        public string GetMoneyTail()
        {
            // Builds a .NET fixed-point format string from the stored digit count. For example,
            // MoenyTail "2" gives "f2", and 3.14159.ToString("f2") gives "3.14".
            return "f" + MoenyTail;
        }
        /// <summary>
        /// Save
        /// </summary>
        /// <param name="oStream"></param>
        public void Save(Stream oStream)
        {
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(SysConfig));
            xmlSerializer.Serialize(oStream, this);
        }
        /// <summary>
        /// Save
        /// </summary>
        /// <param name="sFileName"></param>
        public void Save(string sFileName)
        {
            // FileMode.Create truncates an existing file, so a failure during serialization leaves
            // a partial file; the stream is closed either way.
            using (Stream oStream = new FileStream(sFileName, FileMode.Create, FileAccess.Write, FileShare.ReadWrite))
            {
                Save(oStream);
            }
        }


        public static SysConfig FromStream(Stream oStream)
        {
            SysConfig info = null;
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(SysConfig));
            XmlReaderSettings settings = new XmlReaderSettings();
            // With DTD processing prohibited and a null resolver, the reader neither processes a
            // DTD nor loads any external resource while parsing. XML that contains a DTD makes
            // deserialization throw.
            settings.DtdProcessing = DtdProcessing.Prohibit;
            settings.XmlResolver = null;
            using (XmlReader reader = XmlReader.Create(oStream, settings))
            {
                info = (SysConfig)xmlSerializer.Deserialize(reader);
            }
            return info;
        }

        public static SysConfig FromFile(string sFileName)
        {
            // A missing file returns null instead of throwing, so callers must handle null before
            // using the settings.
            if (!File.Exists(sFileName))
            {
                return null;
            }
            using (Stream oStream = new FileStream(sFileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                return FromStream(oStream);
            }
        }
    }
}
