/*
 * Holds one remark record: its id, name, the id and type of the object it belongs to, the remark
 * text, a time, and the user id and name. The FromReader factory fills a new instance from the
 * current row of a data reader.
 */
using System;
using System.Data;

namespace Dorvenix.BaoJiaTong.Model
{
    public class RemarkModel
    {

        private int rId;

        public int RId
        {
            get { return rId; }
            set { rId = value; }
        }
        private string rName;

        public string RName
        {
            get { return rName; }
            set { rName = value; }
        }
        private int robjectId;

        public int RobjectId
        {
            get { return robjectId; }
            set { robjectId = value; }
        }
        private int robjectType;

        public int RobjectType
        {
            get { return robjectType; }
            set { robjectType = value; }
        }
        private string rremark;

        public string Rremark
        {
            get { return rremark; }
            set { rremark = value; }
        }
        private DateTime rtime;

        public DateTime Rtime
        {
            get { return rtime; }
            set { rtime = value; }
        }
        private int rUId;

        public int RUId
        {
            get { return rUId; }
            set { rUId = value; }
        }
        private string rUName;

        public string RUName
        {
            get { return rUName; }
            set { rUName = value; }
        }


        /// <summary>
        /// Reads each column by name and converts it through ToString. A DBNull therefore becomes
        /// an empty string: string fields stay empty, but int.Parse and DateTime.Parse throw a
        /// FormatException. DateTime.Parse follows the current culture's date format.
        /// </summary>
        public static RemarkModel FromReader(IDataReader oDr)
        {
            RemarkModel oModel = new RemarkModel();

            oModel.RId = int.Parse(oDr["rId"].ToString());
            oModel.RName = oDr["RName"].ToString();
            oModel.RobjectId = int.Parse(oDr["RobjectId"].ToString());
            oModel.RobjectType = int.Parse(oDr["RobjectType"].ToString());
            oModel.Rremark = oDr["Rremark"].ToString();
            oModel.Rtime = DateTime.Parse(oDr["Rtime"].ToString());
            oModel.RUId = int.Parse(oDr["RUId"].ToString());
            oModel.RUName = oDr["RUName"].ToString();
            
            return oModel;
        }
    }
}
