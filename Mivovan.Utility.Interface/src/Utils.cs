/*
 * Two static helpers with no shared state. EncryptByMD5 hashes a text's UTF-8 bytes with MD5 and
 * returns the 16 hash bytes as 32 lowercase hex digits. ToSiteByPOST sends a text as a
 * form-encoded POST body and returns the reply read as UTF-8.
 */
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;

namespace Mivovan.Utility.Interface
{
    /// <summary>
    /// 通用工具：MD5加密、POST提交
    /// </summary>
    public class Utils
    {
        /// <summary>
        /// 文本的MD5值（32位十六进制）
        /// </summary>
        public static string EncryptByMD5(string strText)
        {
            using (MD5 md5 = MD5.Create())
            {
                // A null text is hashed as the empty string, so null and "" give the same result.
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(strText ?? ""));
                StringBuilder sb = new StringBuilder();
                foreach (byte b in hash)
                    sb.Append(b.ToString("x2"));
                return sb.ToString();
            }
        }

        /// <summary>
        /// 以表单方式POST数据到网站，返回应答文本
        /// </summary>
        public static string ToSiteByPOST(string url, string postData)
        {
            byte[] data = Encoding.UTF8.GetBytes(postData ?? "");
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            request.ContentType = "application/x-www-form-urlencoded";
            // The length is the UTF-8 byte count, not the character count; one Chinese character
            // takes three bytes.
            request.ContentLength = data.Length;
            using (Stream stream = request.GetRequestStream())
                stream.Write(data, 0, data.Length);
            using (WebResponse response = request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                return reader.ReadToEnd();
        }
    }
}
