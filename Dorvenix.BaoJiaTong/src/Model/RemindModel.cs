/*
 * Holds a reminder record with an id, name, type and count, and builds one from a data reader or a
 * DataRow. Both converters read only the mid and mname columns, so MType and MCount stay 0 on
 * converted objects.
 */
using System;
using System.Data;


namespace Dorvenix.BaoJiaTong.Model
{
    [Serializable]
    public class RemindModel
    {
        #region 属性

        private int mid;

        public int Mid
        {
            get { return mid; }
            set { mid = value; }
        }

        private string mName;

        public string MName
        {
            get { return mName; }
            set { mName = value; }
        }
        private int mType;

        public int MType
        {
            get { return mType; }
            set { mType = value; }
        }
        private int mCount;

        public int MCount
        {
            get { return mCount; }
            set { mCount = value; }
        }
        #endregion

        #region 转换实体

        /// <summary>
        /// 将IDataReader转换成RemindModel
        /// </summary>
        /// <param name="oDr">IDataReader</param>
        public static RemindModel FromReader(IDataReader oDr)
        {
            RemindModel oModel = new RemindModel();
            // mid is parsed from its text, so a NULL or non-numeric mid raises FormatException.
            oModel.mid = int.Parse(oDr["mid"].ToString());
            oModel.mName = oDr["mname"].ToString();
            return oModel;
        }

        /// <summary>
        /// Returns only the name column, for callers that need no full model.
        /// </summary>
        public static string NameFromReader(IDataReader oDr)
        {
            return oDr["mname"].ToString();
        }

        /// <summary>
        /// 将DataRow转换成RemindModel
        /// </summary>
        /// <param name="oDr">DataRow</param>
        public static RemindModel FromDataRow(DataRow oDr)
        {
            // Same mapping as FromReader: only mid and mname are read, and the same parse rule
            // applies to mid.
            RemindModel oModel = new RemindModel();
            oModel.mid = int.Parse(oDr["mid"].ToString());
            oModel.mName = oDr["mname"].ToString();
            return oModel;
        }


        #endregion
    }
}
