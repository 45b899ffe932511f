/*
 * Holds a quote's cost breakdown as four lists of QuoteItem plus an HTML string, and converts it
 * to and from XML text with XmlSerializer. GetXML writes the current object and FromXML builds a
 * new one from such text, so the two form a round trip. The public field names become XML element
 * names, so renaming a field stops previously saved XML from loading into it.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;
namespace Dorvenix.BaoJiaTong.Model
{
    [Serializable]
    public class QuoteXML
    {
        /// <summary>
        /// Each list starts empty in the field initializer, so a deserialized object still has
        /// empty lists, not nulls, when the XML lacks that element.
        /// </summary>
        public List<QuoteItem> 面料类 = new List<QuoteItem>();

        public List<QuoteItem> 辅料类 = new List<QuoteItem>();

        public List<QuoteItem> 加工类 = new List<QuoteItem>();

        public List<QuoteItem> 成本合计 = new List<QuoteItem>();

        private string _ContentHtml = string.Empty;

        public string ContentHtml
        {
            get { return _ContentHtml; }
            set { _ContentHtml = value; }
        }
        /// <summary>
        /// 反系列化成对象
        /// </summary>
        /// <param name="sXmlText"></param>
        /// <returns></returns>
        public static QuoteXML FromXML(string sXmlText)
        {

            // The text is written into a MemoryStream through a StreamWriter, which encodes UTF-8
            // by default. Flush pushes the buffered characters into the stream, and Seek rewinds
            // it so Deserialize reads from the start; without either step the serializer finds
            // nothing to read. Malformed XML makes Deserialize throw InvalidOperationException.
            XmlSerializer oXs = new XmlSerializer(typeof(QuoteXML));
            MemoryStream stream = new MemoryStream();
            TextWriter writer = new StreamWriter(stream);
            writer.Write(sXmlText);
            writer.Flush();
            stream.Seek(0, SeekOrigin.Begin);
            QuoteXML oQuoteXML = (QuoteXML)oXs.Deserialize(stream);
            stream.Close();
            return oQuoteXML;
        }
        /// <summary>
        /// 序列化成XML
        /// </summary>
        /// <returns></returns>
        public string GetXML()
        {
            // Serialize leaves the stream positioned at its end, so it is rewound before
            // StreamReader reads the whole document back as a string.
            XmlSerializer oXs = new XmlSerializer(typeof(QuoteXML));
            MemoryStream stream = new MemoryStream();
            oXs.Serialize( stream, this);
            stream.Seek(0, SeekOrigin.Begin);
            TextReader reader = new StreamReader(stream);
            string sXml = reader.ReadToEnd();
            reader.Close();
            stream.Close();
            return sXml;
        }
    }
    [Serializable]
    public class QuoteItem
    {
        /// <summary>
        /// Name and Guige start as empty strings, so they are always written as elements. The other
        /// string members start null, and XmlSerializer leaves them out of the XML until they are
        /// assigned.
        /// </summary>
        private string name = string.Empty;

        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        private string guige=string.Empty;
        /// <summary>
        /// 规格
        /// </summary>
        public string Guige
        {
            get { return guige; }
            set { guige = value; }
        }
        /// <summary>
        /// Dosage, Price, Moeny, Loss and DosageId are value types, so they are always written and
        /// default to 0 when unset.
        /// </summary>
        private double dosage;
        /// <summary>
        /// 用量
        /// </summary>
        public double Dosage
        {
            get { return dosage; }
            set { dosage = value; }
        }
        private decimal price;
        /// <summary>
        /// 单价
        /// </summary>
        public decimal Price
        {
            get { return price; }
            set { price = value; }
        }
        private decimal moeny;
        /// <summary>
        /// 金额
        /// </summary>
        public decimal Moeny
        {
            get { return moeny; }
            set { moeny = value; }
        }
        private double loss;
        /// <summary>
        /// 损耗
        /// </summary>
        public double Loss
        {
            get { return loss; }
            set { loss = value; }
        }
        private int dosageId;
        /// <summary>
        /// 单选加工单位
        /// </summary>
        public int DosageId
        {
            get { return dosageId; }
            set { dosageId = value; }
        }
        /// <summary>
        /// 单选选中的文本
        /// </summary>
        private string dosageText;

        public string DosageText
        {
            get { return dosageText; }
            set { dosageText = value; }
        }
        /// <summary>
        /// 供应商
        /// </summary>
        private string supplier;
        /// <summary>
        /// 供应商
        /// </summary>
        public string Supplier
        {
            get { return supplier; }
            set { supplier = value; }
        }


        private string location;

        public string Location
        {
            get { return location; }
            set { location = value; }
        }
        private string remark;

        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }
    }
}
