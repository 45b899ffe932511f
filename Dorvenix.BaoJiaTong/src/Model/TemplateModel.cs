/*
 * Models a quote template row and its XML body. FromReader builds a model from the TID, TName,
 * TRemark and TType columns of a data reader; TTime is not read there. QuoteList does not use the
 * TemplateXML property. On each read it fetches the stored XML for TID through XMLHelper and
 * parses it with TemplateXML.FromXML. It returns null if that text is empty or parsing fails.
 * TemplateXML wraps a list of QuoteItem and converts it to and from XML text with XmlSerializer
 * over a MemoryStream.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;
using System.Data;
using Dorvenix.BaoJiaTong.CodeHelper;
namespace Dorvenix.BaoJiaTong.Model
{
    public class TemplateModel
    {
        private int tID = 0;
        private string tName;
        private DateTime tTime;
        private int tType = 0;
        private string tRemark;
        public TemplateXML TemplateXML { get { return _templateXML; } set { _templateXML = value; } }
        private TemplateXML _templateXML = new TemplateXML();
        public TemplateModel()
        {

        }
        
        #region "属性"

        

        public int TID
        {
            get { return tID; }
            set { tID = value; }
        }

        public string TName
        {
            get { return tName; }
            set { tName = value; }
        }

        public DateTime TTime
        {
            get { return tTime; }
            set { tTime = value; }
        }

        public int TType
        {
            get { return tType; }
            set { tType = value; }
        }

        public string TRemark
        {
            get { return tRemark; }
            set { tRemark = value; }
        }

        public List<QuoteItem> QuoteList
        {
            get {
                // XMLHelper is called again on every access, and edits to the returned list are
                // not written back, so callers should keep the list they get.
                string sXML = XMLHelper.GetTemplateXML(TID);
                if (sXML == "")
                    return null;
                else
                {
                    try
                    {
                        TemplateXML oTemplateXML = TemplateXML.FromXML(sXML);
                        return oTemplateXML.itemList;
                    }
                    catch (Exception)
                    {
                        return null;
                    }
                }
                
             }
        }

        #endregion

        public static TemplateModel FromReader(IDataReader oDr)
        {
            TemplateModel oModel = new TemplateModel();
            // int.Parse throws if the column is not numeric, including DBNull, whose ToString is
            // an empty string.
            oModel.TID = int.Parse(oDr["TID"].ToString());
            oModel.TName = oDr["TName"].ToString();
            oModel.TRemark = oDr["TRemark"].ToString();
            oModel.TType = int.Parse(oDr["TType"].ToString());
            return oModel;
        }

    }

    public class TemplateXML
    {
        /// <summary>
        /// 从XML转换为对象
        /// </summary>
        public static TemplateXML FromXML( String sXmlText )
        {
            XmlSerializer oSerialzer = new XmlSerializer(typeof(TemplateXML));
            MemoryStream oStream = new MemoryStream();

            // Flush pushes the buffered text into the memory stream; without it the serializer
            // could read an empty or partial document.
            TextWriter oWriter = new StreamWriter(oStream);
            oWriter.Write(sXmlText);
            oWriter.Flush();

            // The stream is rewound because writing left its position at the end, where
            // Deserialize would find no data.
            oStream.Seek(0, SeekOrigin.Begin);

            TemplateXML oTemplateXML = (TemplateXML)oSerialzer.Deserialize(oStream);
            oStream.Close();
            return oTemplateXML;
        }

        /// <summary>
        /// 将对象转换为XML
        /// </summary>
        public string GetXML()
        {
            XmlSerializer oSerialzer = new XmlSerializer(typeof(TemplateXML));
            MemoryStream oStream = new MemoryStream();
            
            // Serialize leaves the position at the end, so the stream is rewound before the reader
            // reads the whole document back.
            oSerialzer.Serialize(oStream, this);
            oStream.Seek(0, SeekOrigin.Begin);

            TextReader oReader = new StreamReader(oStream);
            string result = oReader.ReadToEnd();
            oReader.Close();
            oStream.Close();
            return result;
        }

        /// <summary>
        /// This is a public field, so XmlSerializer writes it as an element; it starts as an empty
        /// list, so a new template serializes with no items instead of no list.
        /// </summary>
        public List<QuoteItem> itemList = new List<QuoteItem>();

    }
}
