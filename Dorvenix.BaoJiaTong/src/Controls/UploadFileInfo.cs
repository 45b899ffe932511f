namespace Dorvenix.BaoJiaTong.Controls
{
    /// <summary>
    /// 上传文件信息：UploadLocalFileInfo 从本地文件解析出这些值
    /// </summary>
    public abstract class UploadFileInfo
    {
        public UploadFileInfo()
        {

        }

        #region "自定义方法"

        /// <summary>
        /// 解析文件信息
        /// </summary>
        public abstract void Parse();

        /// <summary>
        /// Pictures by their extension (FilExt, without the dot, any case); every other file is
        /// Unkown.
        /// </summary>
        protected eFileType ParseFileType()
        {
            switch (FilExt.ToLower())
            {
                case "jpg":
                case "jpeg":
                case "gif":
                case "png":
                case "bmp":
                    return eFileType.Image;
            }
            return eFileType.Unkown;
        }
        #endregion

        #region "属性"

        public string FilOrignalName { get; set; }

        public string FilExt { get; set; }

        public long FilSize { get; set; }

        public eFileType FilType { get; set; }

        #endregion
    }
}
