/*
 * Holds one stored image record, fills it from a data-reader row with FromReader, and builds the
 * full and thumbnail file paths from the application's startup folder, the stored relative folder
 * and the file name. IModelType and IModelId are plain integers copied from the row.
 */
using System;
using System.Data.OleDb;
using System.Data;
using System.Windows.Forms;

namespace Dorvenix.BaoJiaTong.Model
{
    /// <summary>
    /// 相片对应Model
    /// </summary>
    [Serializable]
    public class ImgModel
    {
        #region 字段
        private int iID;
        private string imd5;
        private string iName;
        private string iOrgName;
        private string iPath; //这个是Path，是相对路径，前面会有 \
        private int iModelType;
        private int iModelId;
        public int IModelType
        {
            get { return iModelType; }
            set { iModelType = value; }
        }

        public int IModelId
        {
            get { return iModelId; }
            set { iModelId = value; }
        }
        private DateTime iTime;
        #endregion

        #region 构造函数
        public ImgModel()
        { }
        #endregion

        #region 属性
        public int IID
        {
            set
            {
                iID = value;
            }
            get
            {
                return iID;
            }
        }
        public string IMd5
        {
            set
            {
                imd5 = value;
            }
            get
            {
                return imd5;
            }
        }
        public string IName
        {
            set
            {
                iName = value;
            }
            get
            {
                return iName;
            }
        }
        public string IOrgName
        {
            set
            {
                iOrgName = value;
            }
            get
            {
                return iOrgName;
            }
        }
        public string IPath
        {
            set
            {
                iPath = value;
            }
            get
            {
                return iPath;
            }
        }

        public DateTime ITime
        {
            set
            {
                iTime = value;
            }
            get
            {
                return iTime;
            }
        }

        /// <summary>
        /// No separator is added between StartupPath and IPath, so this relies on IPath's leading
        /// backslash: with IPath \img and IName a.jpg the result is StartupPath\img\a.jpg.
        /// </summary>
        public string ImgUrl
        {
            get
            {
                return Application.StartupPath + this.IPath + "\\" + this.IName;
            }
        }
        /// <summary>
        /// Uses the same folder as ImgUrl with thum_ in front of the file name, for example
        /// StartupPath\img\thum_a.jpg; the file's existence is not checked.
        /// </summary>
        public string ThumImgUrl
        {
            get
            {
                return Application.StartupPath + this.IPath + "\\thum_" + this.IName;
            }
        }
        #endregion


        /// <summary>
        /// Every column named below must exist in the row; a NULL in IID, IModelType or IModelId
        /// turns into an empty string and makes int.Parse throw, while NULL text columns become
        /// empty strings.
        /// </summary>
        public static ImgModel FromReader(IDataReader oDr)
        {
            ImgModel model = new ImgModel();
            model.IID = int.Parse(oDr["IID"].ToString());
            model.IName = oDr["IName"].ToString();
            model.IPath = oDr["IPath"].ToString();
            model.IOrgName = oDr["IOrgName"].ToString();
            model.IMd5 = oDr["IMd5"].ToString();

            model.IModelType = int.Parse(oDr["IModelType"].ToString());
            model.IModelId = int.Parse(oDr["IModelId"].ToString());
            // ITime is parsed with the current culture, unlike the invariant parsing in QuoteDA's
            // time filter.
            model.ITime = DateTime.Parse(oDr["ITime"].ToString());
            return model;
        }
    }
}
