/*
 * Posts a product client's identity fields as a URL-encoded form, plus a key built from those same
 * fields by GetKey, and returns true only when the reply is exactly "success".
 */
using System.Linq;
using System.Text;

namespace Mivovan.Utility.Interface
{
    /// <summary>
    /// 产品客户端监视器
    /// 修改历史：2018-12-20 增加Key验证机制
    /// </summary>
    public class ProductMonitor
    {
        public static bool PostReport(ProductClientInfo oInfo)
        {
            string strProductMonitorUrl = "http://reports.example/ClientHTTP/ReceiveReport";
            StringBuilder sbParam = new StringBuilder();
            // Each value is URL-encoded, so an "&" or "=" inside a field cannot split the form
            // body.
            sbParam.Append(string.Format("MachineName={0}", System.Net.WebUtility.UrlEncode(oInfo.MachineName)));
            sbParam.Append(string.Format("&OSVersion={0}", System.Net.WebUtility.UrlEncode(oInfo.OSVersion)));
            sbParam.Append(string.Format("&ProductID={0}", System.Net.WebUtility.UrlEncode(oInfo.ProductID)));
            sbParam.Append(string.Format("&ProductName={0}", System.Net.WebUtility.UrlEncode(oInfo.ProductName)));
            sbParam.Append(string.Format("&ProductVersion={0}", System.Net.WebUtility.UrlEncode(oInfo.ProductVersion)));
            sbParam.Append(string.Format("&LicsenceID={0}", System.Net.WebUtility.UrlEncode(oInfo.LicsenceID)));
            // GetKey works on the raw, unencoded field values, so the receiver must decode the
            // fields before recomputing the key.
            sbParam.Append(string.Format("&Key={0}", oInfo.GetKey()));//获得Key
            string result = Utils.ToSiteByPOST(strProductMonitorUrl, sbParam.ToString());
            // Ordinal comparison, so any other reply, even "Success" or "success " with a trailing
            // space, counts as failure.
            if (result == "success")
                return true;
            else
                return false;

        }
    }
}
