/*
 * Carries one custom value row with four values (CID, CValue, QID, CCID) behind simple properties.
 * FromReader fills a new instance from a data record by column name. The class is marked
 * Serializable so the runtime's serializers can copy it.
 */
using System;
using System.Data;

namespace Dorvenix.BaoJiaTong.Model
{
    [Serializable]
    public class CustomValueModel
    {
        private int cID;

        private string cValue;

        private int qID;

        private int cCID;

        public int CCID
        {
            get { return cCID; }
            set { cCID = value; }
        }

        public CustomValueModel()
        {

        }

        public int CID
        {
            set { cID = value; }
            get { return cID; }
        }

        public string CValue
        {
            set { cValue = value; }
            get { return cValue; }
        }

        public int QID
        {
            set { qID = value; }
            get { return qID; }
        }


        /// <summary>
        /// The integer columns are parsed from their string form. A null column becomes "", and a
        /// non-numeric value also makes int.Parse throw FormatException. A missing column name
        /// makes the reader's indexer throw.
        /// </summary>
        public static CustomValueModel FromReader(IDataReader oDr)
        {
            CustomValueModel info = new CustomValueModel();

            info.CID = int.Parse(oDr["CID"].ToString());
            info.CValue = oDr["CValue"].ToString();
            info.QID = int.Parse(oDr["QID"].ToString());
            info.CCID = int.Parse(oDr["CCID"].ToString());
            return info;
        }

        
    }
}
