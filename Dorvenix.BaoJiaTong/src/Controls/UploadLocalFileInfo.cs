/*
 * Describes a local disk file for upload by filling the inherited upload-file fields from a
 * FileInfo. Both non-default constructors store the FileInfo and call Parse at once. The
 * parameterless constructor leaves LocalFile null, so Parse needs a file to be set first.
 */
using System.IO;

namespace Dorvenix.BaoJiaTong.Controls
{
    public class UploadLocalFileInfo : UploadFileInfo
    {
        public UploadLocalFileInfo()
        {

        }

        public UploadLocalFileInfo( FileInfo oFile )
        {
            _LocalFile = oFile;
            Parse( );
        }

        public UploadLocalFileInfo( string sFilename )
        {
            _LocalFile = new FileInfo( sFilename );
            Parse( );
        }


        #region "自定义方法"

        /// <summary>
        /// 根据本地文件解析文件信息
        /// </summary>
        public override void Parse()
        {
            FilOrignalName = LocalFile.Name;
            FilExt = LocalFile.Extension;
            if (FilExt.Length > 0)
            {
                // Extension includes the leading dot, so ".xlsx" becomes "xlsx"; a file with no
                // extension gives an empty string, which is kept.
                FilExt = FilExt.Substring(1);
            }
            FilSize = LocalFile.Length;

            FilType = ParseFileType();

            // Names longer than 30 characters keep their first 25 characters plus the extension,
            // so a 40-character name ending in ".docx" becomes 25 + 5 = 30 characters.
            if (FilOrignalName.Length > 30)
            {
                FilOrignalName = FilOrignalName.Substring(0, 25) + LocalFile.Extension;
            }

        }
        #endregion

        #region "属性"

        private FileInfo _LocalFile;

        public FileInfo LocalFile
        {
            get { return _LocalFile; }
        }        

        #endregion


    }
}
