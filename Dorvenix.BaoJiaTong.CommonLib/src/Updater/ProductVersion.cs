namespace Dorvenix.Updater
{
    /// <summary>
    /// 产品版本信息（服务器上的version.xml即一个ProductVersion的XML）
    /// </summary>
    public class ProductVersion
    {
        /// <summary>
        /// version.xml的地址，升级包与它在同一目录
        /// </summary>
        public string Url { get; set; }

        /// <summary>
        /// 版本号，如1.0.0.0
        /// </summary>
        public string Version { get; set; }

        /// <summary>
        /// 升级包文件名
        /// </summary>
        public string PakFileName { get; set; }

        /// <summary>
        /// 产品标识
        /// </summary>
        public string ProdectKey { get; set; }
    }
}
