/*
 * Downloads the server's version.xml, turns it into a ProductVersion, and compares its version
 * number with the local one.
 */
using System;
using System.IO;
using System.Net;
using System.Xml.Serialization;

namespace Dorvenix.Updater
{
    /// <summary>
    /// 版本检查：读取服务器上的version.xml，与本地版本比较
    /// </summary>
    public class VersionChecker
    {
        private readonly string url;
        private readonly ProductVersion local;

        public VersionChecker(string url, ProductVersion local)
        {
            this.url = url;
            this.local = local;
        }

        /// <summary>
        /// 服务器上的版本号高于本地版本时返回true
        /// </summary>
        public bool CheckNewVersion(out ProductVersion localVersion, out ProductVersion webServerVersion)
        {
            localVersion = local;
            // Network or XML errors are not caught and reach the caller.
            using (var client = new WebClient())
            using (Stream stream = client.OpenRead(url))
            {
                webServerVersion = (ProductVersion)new XmlSerializer(typeof(ProductVersion)).Deserialize(stream);
            }
            // 升级包从version.xml所在的目录下载
            webServerVersion.Url = url;
            return new Version(webServerVersion.Version) > new Version(local.Version);
        }
    }
}
