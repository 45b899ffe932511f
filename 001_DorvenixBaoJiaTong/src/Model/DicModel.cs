using System.Data;
namespace Dorvenix.BaoJiaTong.Model
{
    /// <summary>
    /// 字典
    /// </summary>
    public class DicModel
    {
        /// <summary>
        /// Returns DName so a list or combo box bound to these objects shows the name.
        /// </summary>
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
        /// Reads the current row; a DBNull in Did, DType or DOrder makes the parse throw.
        /// </summary>
        public static DicModel FromReader(System.Data.IDataReader oDr)
        {
            DicModel oA = null;
            oA = new DicModel();

            oA.Did = int.Parse(oDr["Did"].ToString());
            oA.DName = oDr["DName"].ToString();
            oA.DRemark = oDr["DRemark"].ToString();
            oA.DType = int.Parse(oDr["DType"].ToString());
            oA.DOrder = int.Parse(oDr["DOrder"].ToString());
            return oA;
        }
        #endregion Model

    }
}
