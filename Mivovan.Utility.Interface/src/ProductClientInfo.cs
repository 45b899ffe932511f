/// <summary>
/// 产品客户端信息
/// 修改历史：2018-12-20 增加Key验证机制：
///             需要将客户端信息在Server端生成Key备用
///             将Key和每次的客户端信息，作为参数发给服务器程序，
///             服务器程序通过计算对比验证合法性，达到提高数据安全性和反爬虫等目的的
/// </summary>
namespace Mivovan.Utility.Interface
{
    public class ProductClientInfo
    {
        /// <summary>
        /// 计算机名
        /// </summary>
        public string MachineName { get; set; }

        /// <summary>
        /// 操作系统版本
        /// </summary>
        public string OSVersion { get; set; }

        /// <summary>
        /// 产品编码
        /// </summary>
        public string ProductID { get; set; }

        /// <summary>
        /// 产品名称
        /// </summary>
        public string ProductName { get; set; }

        /// <summary>
        /// 产品版本
        /// </summary>
        public string ProductVersion { get; set; }

        /// <summary>
        /// 产品授权码
        /// </summary>
        public string LicsenceID { get; set; }


        /// <summary>
        /// 获取Key码，用户验证
        /// </summary>
        /// <returns></returns>
        public string GetKey()
        {
            string strKey = this.MachineName + this.OSVersion +
                this.ProductID + this.ProductName + this.ProductVersion + this.LicsenceID;
            strKey = Utils.EncryptByMD5(strKey);
            return strKey;
        }
    }
}
