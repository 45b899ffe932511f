/*
 * Holds one custom column's settings (an id, deleted, search and shown flags, a name, an order and
 * a type) as plain get/set properties, and builds an instance from a data reader row by parsing
 * each column's text.
 */
using System.Data;

namespace Dorvenix.BaoJiaTong.Model
{
    public class CustomColumnModel
    {
        private int cID;

        public int CID
        {
            get { return cID; }
            set { cID = value; }
        }
        private bool cIsDel;

        public bool CIsDel
        {
            get { return cIsDel; }
            set { cIsDel = value; }
        }
        private bool cISSearch;

        public bool CISSearch
        {
            get { return cISSearch; }
            set { cISSearch = value; }
        }
        private bool cIsShow;

        public bool CIsShow
        {
            get { return cIsShow; }
            set { cIsShow = value; }
        }
        private string cName;

        public string CName
        {
            get { return cName; }
            set { cName = value; }
        }
        private int cOrder;

        public int COrder
        {
            get { return cOrder; }
            set { cOrder = value; }
        }
        private int cType;

        public int CType
        {
            get { return cType; }
            set { cType = value; }
        }

        /// <summary>
        /// Reads only the reader's current row, so the caller must have moved it to a row with Read
        /// first; every named column must be in the result set.
        /// </summary>
        public static CustomColumnModel FromReader(IDataReader oDr)
        {

            CustomColumnModel oModel = new CustomColumnModel();

            // Each value goes through ToString and then Parse, so a DBNull column becomes an empty
            // string and int.Parse or bool.Parse throws FormatException.
            oModel.CID = int.Parse(oDr["CID"].ToString());
            oModel.CIsDel = bool.Parse(oDr["CIsDel"].ToString());
            oModel.CISSearch = bool.Parse(oDr["CISSearch"].ToString());
            oModel.CIsShow = bool.Parse(oDr["CIsShow"].ToString());
            // CName keeps the text as it is, so a DBNull name becomes an empty string rather than
            // null.
            oModel.CName = oDr["CName"].ToString();
            oModel.COrder = int.Parse(oDr["COrder"].ToString());
            oModel.CType = int.Parse(oDr["CType"].ToString());
            return oModel;
        }
    }
}
