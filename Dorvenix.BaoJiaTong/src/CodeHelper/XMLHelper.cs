/*
 * Stores and reads XML text as files under the application's startup folder, in three areas:
 * per-category scratch files under XMLTEMP, quote files grouped by year and month under XML, and
 * templates under Template. Each save method builds a path, makes sure the folder exists through
 * FileHelper.PrepareDirectory, and overwrites the file; it returns false if the folder cannot be
 * prepared or the write throws. Each reader returns an empty string when the file is missing. The
 * delete methods do nothing when the file is absent.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Dorvenix.BaoJiaTong.CommonLib;
namespace Dorvenix.BaoJiaTong.CodeHelper
{
    public class XMLHelper
    {
        //存储路径暂时设置为应用程序所在的路径下+XMLTEMP文件夹
        public static  bool SaveXMLTemp(QuoteItemType xmlType,string xmlname, string xmlText)
        {
            string path = "";
            // Maps the category to its subfolder: 面料类 to ML, 辅料类 to FL, 加工类 to JG. Any other value
            // leaves path empty.
            switch (xmlType)
            {
                case QuoteItemType.面料类:path = Application.StartupPath + "\\XMLTEMP\\ML\\"; break;
                case QuoteItemType.辅料类: path = Application.StartupPath + "\\XMLTEMP\\FL\\"; break;
                case QuoteItemType.加工类: path = Application.StartupPath + "\\XMLTEMP\\JG\\"; break;

            }
            if (!FileHelper.PrepareDirectory (path))
            {
                return false;
            }
            else
            {
                try
                {
                    // FileMode.Create replaces an existing file of the same name, so saving again
                    // under one xmlname keeps only the latest text.
                    using (FileStream xmlfile = new FileStream(path + "\\" + xmlname + ".xml", FileMode.Create))
                    {
                        StreamWriter writer = new StreamWriter(xmlfile);
                        writer.Write(xmlText);
                        writer.Close();
                    }

                    return true;
                }
                catch (Exception)
                {
                    return false;
                }
            }

        }//SaveXMLTemp()

        public static string GetXMLTemp(QuoteItemType xmlType, string xmlname)
        {
            string path = "";
            switch (xmlType)
            {
                case QuoteItemType.面料类: path = Application.StartupPath + "\\XMLTEMP\\ML\\" + xmlname + ".xml"; break;
                case QuoteItemType.辅料类: path = Application.StartupPath + "\\XMLTEMP\\FL\\" + xmlname + ".xml"; break;
                case QuoteItemType.加工类: path = Application.StartupPath + "\\XMLTEMP\\JG\\" + xmlname + ".xml"; break;

            }
            // A type outside the three cases leaves path empty; File.Exists returns false for an
            // empty string, so the caller gets an empty string.
            if (!File.Exists(path))
            {
                return "";
            }
            else
            {

                return File.ReadAllText(path);
            }

        }//GetXMLTemp()

        //存储路径为应用程序的路径加年月 当月的报价单都存储在 路径里 文件名为Q表的ID，文件类型为XML
        public static  bool SaveXML(DateTime dt, int qId, string xmlText)
        {
            // The folder name is the year followed by the unpadded month, for example 5 March 2024
            // gives XML\20243 and 5 November 2024 gives XML\202411. GetXML and DeleteXML rebuild
            // the same name, so they must receive a date in the same year and month as the save.
            string path = Application.StartupPath + "\\XML\\" + dt.Year.ToString() + dt.Month.ToString();
            if (!FileHelper.PrepareDirectory(path))
            {
                return false;
            }
            else
            {
                try
                {
                    // Within the month folder the file is named after the quote id, so one month
                    // holds at most one file per qId.
                    using (FileStream xmlfile = new FileStream(path + "\\" + qId + ".xml", FileMode.Create))
                    {
                        StreamWriter writer = new StreamWriter(xmlfile);
                        writer.Write(xmlText);
                        writer.Close();
                    }

                    return true;
                }
                catch (Exception)
                {
                    return false;
                }
            }

        }//SaveXML()

        public static string GetXML(DateTime dt, int qId)
        {
            // Same folder rule as SaveXML; a date in another month looks in a different folder and
            // returns an empty string.
            string path = Application.StartupPath + "\\XML\\" + dt.Year.ToString() + dt.Month.ToString() + "\\" + qId + ".xml";
            if (!File.Exists(path))
            {
                return "";
            }
            else
            {
                return File.ReadAllText(path);
            }

        }//GetXML()

        public static void DeleteXML(DateTime dt, int qId)
        {
            string path = Application.StartupPath + "\\XML\\" + dt.Year.ToString() + dt.Month.ToString() + "\\" + qId + ".xml";
            if (File.Exists(path))
            {
                File.Delete(path);
            }
        }// DeleteXML

        //把估价单的信息保存存为模板 存储路径暂时设置为应用程序所在的Template文件夹 文件类型为XML
        public static  bool SaveTemplateXML(int id, string xmlText)
        {
            string path = Application.StartupPath + "\\Template\\";
            if (!FileHelper.PrepareDirectory(path))
            {
                return false;
            }
            else
            {
                try
                {
                    // The path already ends in a separator, so the id is appended directly, for
                    // example id 7 gives Template\7.xml.
                    using (FileStream xmlfile = new FileStream(path + id + ".xml", FileMode.Create))
                    {
                        StreamWriter writer = new StreamWriter(xmlfile);
                        writer.Write(xmlText);
                        writer.Close();
                    }

                    return true;
                }
                catch (Exception)
                {
                    return false;
                }
            }

        }//SaveTemplateXML()

        public static string GetTemplateXML(int id)
        {
            string path = Application.StartupPath + "\\Template\\" + id + ".xml";
            if (!File.Exists(path))
            {
                return "";
            }

            // Reads with File.ReadAllText, which detects the encoding from a byte order mark and
            // otherwise uses UTF-8.
            return File.ReadAllText(path);

        }//GetTemplateXML()

        public static void DeleteTemplateXML(int id)
        {
            string path = Application.StartupPath + "\\Template\\" + id + ".xml";
            if (File.Exists(path))
            {
                File.Delete(path);
            }
        }//DeleteTemplateXML()
    }

}
