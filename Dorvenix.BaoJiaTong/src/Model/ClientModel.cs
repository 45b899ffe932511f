/*
 * Holds one client record as private fields behind plain get/set properties, and builds such a
 * record from a database row. FromReader reads the current row of an IDataReader by column name
 * and turns every value into text first. It then parses the id, the class and the creation time
 * back into numbers and a date, and keeps all other fields as text. The Serializable attribute
 * lets the object's fields be serialized, and ToString returns the name.
 */
using System;
using System.Data;

namespace Dorvenix.BaoJiaTong.Model
{
    /// <summary>
    /// 客户资料类
    /// </summary>
    [Serializable]
    public class ClientModel
    {
        /// <summary>
        /// 客户ID
        /// </summary>
        private int cID;

        /// <summary>
        /// 客户地址
        /// </summary>
        private string cAddress;

        /// <summary>
        /// 客户开户银行
        /// </summary>
        private string cBank;

        /// <summary>
        /// 客户开户银行账户
        /// </summary>
        private string cBankAccount;

        /// <summary>
        /// 客户分类ID
        /// </summary>
        private int cClass;

        /// <summary>
        /// 客户联系人
        /// </summary>
        private string ccontact;

        /// <summary>
        /// 客户国别
        /// </summary>
        private string cCountry;

        /// <summary>
        /// 客户法人
        /// </summary>
        private string cFaRen;

        /// <summary>
        /// 客户传真
        /// </summary>
        private string cFax;

        /// <summary>
        /// 客户名称
        /// </summary>
        private string cName;

        /// <summary>
        /// 客户邮政编码
        /// </summary>
        private string cPostCode;

        /// <summary>
        /// 客户电话
        /// </summary>
        private string cTel;

        /// <summary>
        /// 客户创建时间
        /// </summary>
        private DateTime ctime;

        /// <summary>
        /// 客户备注
        /// </summary>
        private string cRemark;

        /// <summary>
        /// Remark text for the client. FromReader fills it from the column named "Cremark", and
        /// like the other text fields it becomes an empty string when that column is null.
        /// </summary>
        public string CRemark
        {
            get { return cRemark; }
            set { cRemark = value; }
        }

        /// <summary>
        /// 客户基本信息构造函数
        /// </summary>
        public ClientModel()
        { }

        /// <summary>
        /// 客户ID
        /// </summary>
        public int CID
        {
            get
            {
                return cID;
            }
            set
            {
                cID = value;
            }
        }
        /// <summary>
        /// 客户地址
        /// </summary>
        public string CAddress
        {
            get
            {
                return cAddress;
            }
            set
            {
                cAddress = value;
            }
        }
        /// <summary>
        /// 客户开户银行
        /// </summary>
        public string CBank
        {
            get
            {
                return cBank;
            }
            set
            {
                cBank = value;
            }
        }
        /// <summary>
        /// 客户开户银行账户
        /// </summary>
        public string CBankAccount
        {
            get
            {
                return cBankAccount;
            }
            set
            {
                cBankAccount = value;
            }
        }
        /// <summary>
        /// 客户分类ID
        /// </summary>
        public int CClass
        {
            get
            {
                return cClass;
            }
            set
            {
                // Any int is stored without a check. FromReader requires the column to hold a
                // whole number.
                cClass = value;
            }
        }
        /// <summary>
        /// 客户联系人
        /// </summary>
        public string Ccontact
        {
            get
            {
                return ccontact;
            }
            set
            {
                ccontact = value;
            }
        }
        /// <summary>
        /// 客户国别
        /// </summary>
        public string CCountry
        {
            get
            {
                return cCountry;
            }
            set
            {
                cCountry = value;
            }
        }
        /// <summary>
        /// 客户法人
        /// </summary>
        public string CFaRen
        {
            get
            {
                return cFaRen;
            }
            set
            {
                cFaRen = value;
            }
        }
        /// <summary>
        /// 客户传真
        /// </summary>
        public string CFax
        {
            get
            {
                return cFax;
            }
            set
            {
                cFax = value;
            }
        }
        /// <summary>
        /// 客户名称
        /// </summary>
        public string CName
        {
            get
            {
                return cName;
            }
            set
            {
                cName = value;
            }
        }
        /// <summary>
        /// 客户邮政编码
        /// </summary>
        public string CPostCode
        {
            get
            {
                return cPostCode;
            }
            set
            {
                cPostCode = value;
            }
        }
        /// <summary>
        /// 客户电话
        /// </summary>
        public string CTel
        {
            get
            {
                return cTel;
            }
            set
            {
                cTel = value;
            }
        }
        /// <summary>
        /// 客户创建时间
        /// </summary>
        public DateTime Ctime
        {
            get
            {
                return ctime;
            }
            set
            {
                // Stored as given. When FromReader fills it, the value has already lost its
                // fractions of a second.
                ctime = value;
            }
        }
        /// <summary>
        /// 客户信息ToString
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Returning the name lets a list or combo box that holds ClientModel objects show the
            // client name. A null CName gives null here.
            return CName;
        }
        /// <summary>
        /// 从数据库返回的客户信息数据构建客户注册基本信息
        /// </summary>
        /// <param name="oDr">从数据库返回的客户注册基本信息</param>
        /// <returns></returns>
        public static ClientModel FromReader(IDataReader oDr)
        {
            // Reads the reader's current row, so the caller must already have moved onto a row
            // with Read. Nothing here advances or closes the reader.
            ClientModel model = new ClientModel();
            // The value goes to text and is parsed back, so any integer column works if its text
            // fits an int. A null column becomes an empty string, which makes int.Parse throw
            // FormatException, and a number past the int range throws OverflowException.
            model.CID = int.Parse(oDr["cid"].ToString());
            // DBNull.ToString returns an empty string, so after FromReader none of the text
            // properties is null.
            model.CAddress = oDr["CAddress"].ToString();
            model.CBank = oDr["CBank"].ToString();
            model.CBankAccount = oDr["CBankAccount"].ToString();
            // Same text round trip as the id: the class column must hold a whole number within the
            // int range.
            model.CClass = int.Parse(oDr["CClass"].ToString());
            model.Ccontact = oDr["Ccontact"].ToString();
            model.CCountry = oDr["CCountry"].ToString();
            model.CFaRen = oDr["CFaRen"].ToString();
            model.CFax = oDr["CFax"].ToString();
            model.CName = oDr["CName"].ToString();
            model.CPostCode = oDr["CPostCode"].ToString();
            model.CTel = oDr["CTel"].ToString();
            // The date is written as current-culture text and parsed back with that same culture.
            // The default text form has no fractions of a second, so 10:15:30.750 is stored as
            // 10:15:30, and a null column throws FormatException.
            model.Ctime = DateTime.Parse(oDr["Ctime"].ToString());
            model.CRemark = oDr["Cremark"].ToString();

            // Each call returns a new object.
            return model;
        }
    }
}
