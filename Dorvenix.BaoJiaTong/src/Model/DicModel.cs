/*
 * Holds one dictionary row (id, type, name, order and remark) and builds it from a data reader.
 * ToString returns the name, so anything that shows the object as text shows DName.
 */
using System.Data;
namespace Dorvenix.BaoJiaTong.Model
{
    /// <summary>
    /// 字典
    /// </summary>
    public class DicModel
    {
        public override string ToString()
        {
            return dName;
        }
        #region Model

        private int did;
        public int Did
        {
            set { did = value; }
            get { return did; }
        }
        private int dType;
        public int DType
        {
            set { dType = value; }
            get { return dType; }
        }
        private string dName;
        public string DName
        {
            set { dName = value; }
            get { return dName; }
        }
        private int dOrder;
        public int DOrder
        {
            set { dOrder = value; }
            get { return dOrder; }
        }
        private string dRemark;
        public string DRemark
        {
            set { dRemark = value; }
            get { return dRemark; }
        }

        /// <summary>
        /// Copies the five columns by name from the reader's current row. Numeric columns go
        /// through ToString and int.Parse, so a NULL there becomes an empty string and int.Parse
        /// throws FormatException. NULL text columns simply become empty strings.
        /// </summary>
        public static DicModel FromReader(IDataReader oDr)
        {
            DicModel oModel = new DicModel();

            oModel.Did = int.Parse(oDr["Did"].ToString());
            oModel.DName = oDr["DName"].ToString();
            oModel.DRemark = oDr["DRemark"].ToString();
            oModel.DType = int.Parse(oDr["DType"].ToString());
            oModel.DOrder = int.Parse(oDr["DOrder"].ToString());
            return oModel;
        }
        #endregion Model

    }
}
