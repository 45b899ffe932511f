namespace Dorvenix.BaoJiaTong.Controls
{
    using CodeHelper;
    using CommonLib;
    using DAL;
    using Model;
    using System;
    using System.Drawing;
    using System.IO;
    using System.Threading;
    using System.Windows.Forms;

    public class AttachmentListItem : LiteControl
    {
        private ImgModel _Upload;
        private string _FileFilters = "*.jpg;*.gif;*.png;*.jpeg;*.doc;*.ppt;*.docx;*.pptx;*.rar;*.flv;*.pdf;";
        private Image _Image;
        private Icon _Icon;
        private UploadLocalFileInfo _LocolFile;
        private bool _DownloadComplete;
        private bool _UploadComplete;
        private bool _Selected;
        private Size _ThumbSize = new Size(0xed, 160);
        private int _Percent;
        private ListItemStatus _Status = ListItemStatus.Normal;
        private Image _SourceImage;
        public event Progress OnProgress;
        public event Complete OnComplete;
        public event EventHandler OnStatusChanged;

        public AttachmentListItem(ImgModel oUpload, Control oParent, int nLeft, int nTop, int nWidth, int nHeight) : base(oParent, nLeft, nTop, nWidth, nHeight)
        {
            this._Upload = oUpload;
            this._Parent = oParent;
            this.Initial();
        }

        public AttachmentListItem(UploadLocalFileInfo oLocalFile, Control oParent, int nLeft, int nTop, int nWidth, int nHeight) : base(oParent, nLeft, nTop, nWidth, nHeight)
        {
            this._LocolFile = oLocalFile;
            this.Initial();
        }

        public virtual void Draw(Graphics g)
        {
            g.FillRectangle(Brushes.White, this._Rect);
            // The top area is the thumbnail, 35 pixels shorter than the tile. Those 35 pixels hold
            // a 5-pixel gap and a 30-pixel title strip.
            Rectangle rect = new Rectangle(this._Rect.Left, this._Rect.Top, base.Rect.Width, base.Rect.Height - 0x23);
            Rectangle rectangle2 = new Rectangle(this._Rect.Left, rect.Bottom + 5, this._Rect.Width, 30);
            if (this._Image != null)
            {
                // The image is fitted 1 pixel inside each edge so the border drawn over it does
                // not cover the picture.
                Size size = ImageHelper.NewSize(rect.Width - 2, rect.Height - 2, this._Image.Width, this._Image.Height);
                g.DrawImage(this._Image, ImageHelper.CenterRect(rect, size));
            }
            else if (this._Icon != null)
            {
                Size size2 = ImageHelper.NewSize(rect.Width, rect.Height, this._Icon.Width, this._Icon.Height);
                g.DrawIcon(this._Icon, ImageHelper.CenterRect(rect, size2));
            }
            if (this.Selected)
            {
                Pen pen = new Pen(SystemBrushes.Highlight, 3f);
                try
                {
                    g.DrawRectangle(pen, rect);
                }
                finally
                {
                    if (pen != null)
                    {
                        pen.Dispose();
                    }
                }
            }
            else
            {
                g.DrawRectangle(Pens.LightGray, rect);
            }
            g.MeasureString(this.StatusText, SystemFonts.DefaultFont);
            Rectangle rct = ImageHelper.CenterRect(rect, new Size(rect.Width - 6, 30));
            // The status caption is drawn only for items with no stored record, that is, files
            // still on local disk.
            if ((((this.Status == ListItemStatus.Normal) || (this.Status == ListItemStatus.DownLoading)) || (this.Status == ListItemStatus.Uploading)) && (this._Upload == null))
            {
                Brush brush = new SolidBrush(Color.FromArgb(250, SystemColors.Info));
                try
                {
                    g.FillRectangle(brush, rct);
                    StringFormat format = new StringFormat();
                    try
                    {
                        format.Alignment = StringAlignment.Center;
                        format.LineAlignment = StringAlignment.Center;
                        g.DrawString(this.StatusText, SystemFonts.DefaultFont, SystemBrushes.InfoText, rct, format);
                    }
                    finally
                    {
                        if (format != null)
                        {
                            format.Dispose();
                        }
                    }
                    g.DrawRectangle(SystemPens.InfoText, rct);
                }
                finally
                {
                    if (brush != null)
                    {
                        brush.Dispose();
                    }
                }
            }
            if ((this.Status == ListItemStatus.Uploading) || (this.Status == ListItemStatus.DownLoading))
            {
                // The 8-pixel bar is placed 3 pixels below the caption box, which is centred in
                // the thumbnail area.
                Rectangle rectangle4 = new Rectangle(this._Rect.Left + 3, rct.Bottom + 3, this._Rect.Width - 6, 8);
                this.DrawProgressBar(g, rectangle4, this._Percent);
            }
            StringFormat format2 = new StringFormat();
            try
            {
                SizeF ef;
                Rectangle rectangle6;
                format2.Alignment = StringAlignment.Center;
                format2.LineAlignment = StringAlignment.Near;
                format2.Trimming = StringTrimming.EllipsisCharacter;
                ef = g.MeasureString(this.FileTitle, SystemFonts.DefaultFont, rectangle2.Width, format2);
                // The highlight box is sized to the measured title, capped at the 30-pixel strip
                // height, and kept at the top of the strip.
                Rectangle rectangle5 = ImageHelper.CenterRect(rectangle2, new Size((int)ef.Width, (int)ef.Height));
                rectangle5.Y = rectangle2.Top;
                if (rectangle5.Height > rectangle2.Height)
                {
                    rectangle5.Height = rectangle2.Height;
                }
                if (this.Selected)
                {
                    g.FillRectangle(SystemBrushes.Highlight, rectangle5);
                    g.DrawString(this.FileTitle, SystemFonts.DefaultFont, SystemBrushes.HighlightText, rectangle2, format2);
                    rectangle6 = rectangle5;
                    // The focus rectangle is moved 1 pixel so it does not sit on the highlight
                    // edge.
                    rectangle6.Offset(1, 1);
                    ControlPaint.DrawFocusRectangle(g, rectangle6);
                }
                else
                {
                    g.DrawString(this.FileTitle, SystemFonts.DefaultFont, Brushes.Black, rectangle2, format2);
                }
            }
            finally
            {
                if (format2 != null)
                {
                    format2.Dispose();
                }
            }
        }

        private void DrawProgressBar(Graphics g, Rectangle rct, int nPsercent)
        {
            g.FillRectangle(Brushes.White, rct);
            // The filled width is proportional to the percent, using integer division. For
            // example, 50 percent of a 100-pixel inner width fills 50 pixels. Values outside 0 to
            // 100 are not clamped.
            Rectangle rectangle = new Rectangle(rct.Left + 1, rct.Top + 1, (((rct.Width - 2) * nPsercent) / 100), rct.Height - 1);
            g.FillRectangle(Brushes.Green, rectangle);
            g.DrawRectangle(Pens.DarkGreen, rct);
        }

        /// <summary>
        /// Returns false when the record could not be deleted or any step throws. The files are
        /// never deleted without the record.
        /// </summary>
        public bool Delete()
        {
            try
            {
                if (ImgDAL.DeleteImgByIID(this.Upload.IID))
                {
                    // The stored files are removed only after the last record with this hash is
                    // gone, because identical uploads share one copy on disk.
                    if (ImgDAL.GetImgCountByMD5(this.Upload.IMd5) == 0)
                    {
                        if (System.IO.File.Exists(this.Upload.ImgUrl))
                        {
                            System.IO.File.Delete(this.Upload.ImgUrl);
                        }
                        if (System.IO.File.Exists(this.Upload.ThumImgUrl))
                        {
                            System.IO.File.Delete(this.Upload.ThumImgUrl);
                        }
                    }
                    return true;
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private void FireOnComplete()
        {
            if (this.OnComplete != null)
            {
                this.OnComplete(this, new EventArgs());
            }
        }

        private void FirePrgress(UploadProgressEventArgs e)
        {
            if (this.OnProgress != null)
            {
                this.OnProgress(this, e);
            }
        }

        private void FireStatusChanged()
        {
            if (this.OnStatusChanged != null)
            {
                this.OnStatusChanged(this, new EventArgs());
            }
        }

        protected void Initial()
        {
            if (this._Upload != null)
            {
                this._Image = null;
                if (System.IO.File.Exists(this._Upload.ThumImgUrl))
                {
                    // The preview is copied into a new Bitmap and the source image is disposed.
                    // Image.FromFile keeps its file locked while the image lives, and Delete must
                    // be able to remove the file.
                    // System.Drawing hands the path to native code, which Mono's mapping of
                    // backslashes does not reach, so they are turned into the platform's separator.
                    this._SourceImage = Image.FromFile(this._Upload.ThumImgUrl.Replace('\\', Path.DirectorySeparatorChar));
                    this._Image = new Bitmap(this._SourceImage);
                    this._SourceImage.Dispose();
                }
                // The icon is always loaded, even when a preview exists, so Draw can fall back to
                // it.
                this._Icon = IconReader.GetFileIcon(this._Upload.ImgUrl, IconReader.IconSize.Large, false);
            }
            else if (this._LocolFile != null)
            {
                if (this._LocolFile.FilType == eFileType.Image)
                {
                    // Only image files get a preview, scaled to fit 300 by 400. Other files show
                    // just their icon.
                    this._Image = ImageHelper.GetThumbnail(this._LocolFile.LocalFile.FullName, new Size(300, 400));
                }
                this._Icon = IconReader.GetFileIcon(this._LocolFile.LocalFile.FullName, IconReader.IconSize.Large, false);
            }
        }

        private void oUploader_onProgress(object sender, UploadProgressEventArgs e)
        {
            this._Percent = e.Percent;
            this.FirePrgress(e);
        }

        /// <summary>
        /// Links the file to quotation qid and stores it under the startup folder, then makes this
        /// tile show the stored record.
        /// </summary>
        public bool UploadFile(UploadLocalFileInfo oFile, int qid)
        {
            ImgModel model;
            try
            {
                // Identical content is found by its MD5 hash, so a file already stored is linked
                // to this quotation instead of being copied again.
                string fileMd = FileHelper.GetFileMd5(oFile.LocalFile.FullName);
                model = ImgDAL.GetImgByMd5(fileMd);
                if (model == null)
                {
                    string str;
                    DateTime now = DateTime.Now;
                    // The stored name is the timestamp down to milliseconds plus the original
                    // extension, for example 20240105093012345.jpg.
                    string str2 = now.ToString("yyyyMMddHHmmssfff") + oFile.LocalFile.Extension;
                    // The folder is the year and month joined with no separator, so January gives
                    // Img\20241 and November gives Img\202411.
                    string str4 = @"\Img\" + DateTime.Now.Year + DateTime.Now.Month;
                    str = Application.StartupPath + str4 + @"\" + str2;
                    // The copy and the preview are made only when the folder can be prepared; without
                    // it no record is added and the upload fails.
                    if (FileHelper.PrepareDirectory(Application.StartupPath + str4))
                    {
                        System.IO.File.Copy(oFile.LocalFile.FullName, str, true);
                        // The preview sits next to the copy under the same name with a thum_
                        // prefix, at 100 by 100.
                        if (oFile.FilType == eFileType.Image)
                            ImageHelper.GenHighQulityThumbnail(str.Replace('\\', Path.DirectorySeparatorChar), (Application.StartupPath + str4 + @"\thum_" + str2).Replace('\\', Path.DirectorySeparatorChar), 100, 100);
                    }
                    else
                    {
                        return false;
                    }
                    ImgModel model2 = new ImgModel();
                    model2.IMd5 = fileMd;
                    model2.IModelId = qid;
                    model2.IModelType = 0x2710;
                    model2.IName = str2;
                    model2.IOrgName = oFile.LocalFile.Name;
                    model2.IPath = str4;
                    model2.ITime = DateTime.Now;
                    ImgModel model3 = model2;
                    ImgDAL.AddImg(model3);
                    // The new id is taken as the highest id in the table after the insert, not
                    // from the insert itself.
                    model3.IID = ImgDAL.GetMaxID();
                    model = model3;
                }
                else
                {
                    model.IModelId = qid;
                    ImgDAL.AddImg(model);
                    model.IID = ImgDAL.GetMaxID();
                }
                // Each status change raises OnStatusChanged. Uploading is held for 1000 ms before
                // switching to UploadComplete.
                this.Status = ListItemStatus.Uploading;
                this._Upload = model;
                Thread.Sleep(0x3e8);
                this.Status = ListItemStatus.UploadComplete;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public string FileFilters
        {
            get
            {
                return this._FileFilters;
            }
            set
            {
                this._FileFilters = value;
            }
        }

        /// <summary>
        /// A stored record's name wins over the local file's name. With neither, the title is
        /// empty.
        /// </summary>
        public string FileTitle
        {
            get
            {
                if (this._Upload != null)
                {
                    return this._Upload.IOrgName;
                }
                if (this._LocolFile != null)
                {
                    return this._LocolFile.FilOrignalName;
                }
                return string.Empty;
            }
        }

        public UploadLocalFileInfo LocalFile
        {
            get
            {
                return this._LocolFile;
            }
        }

        public bool Selected
        {
            get
            {
                return this._Selected;
            }
            set
            {
                this._Selected = value;
            }
        }

        public Size ThumbSize
        {
            get
            {
                return this._ThumbSize;
            }
            set
            {
                this._ThumbSize = value;
            }
        }

        public ImgModel Upload
        {
            set
            {
                this._Upload = value;
            }
            get
            {
                return this._Upload;
            }
        }

        public ListItemStatus Status
        {
            get
            {
                return this._Status;
            }
            set
            {
                // The event is raised only on a real change, so setting the same status twice is
                // silent.
                if (this._Status != value)
                {
                    this._Status = value;
                    this.FireStatusChanged();
                }
            }
        }

        public string StatusText
        {
            get
            {
                string str = string.Empty;
                switch (this.Status)
                {
                    case ListItemStatus.Normal:
                        // With no stored record the caption says the file is waiting to upload.
                        // With a stored record and no local file, it says it is waiting to
                        // download. With both, it is empty.
                        if (this._Upload == null)
                        {
                            str = "待上传";
                        }
                        else if (this._LocolFile == null)
                        {
                            str = "待下载";
                        }
                        break;

                    case ListItemStatus.Uploading:
                        str = "上传中";
                        break;

                    case ListItemStatus.UploadComplete:
                        str = "上传完成";
                        break;

                    case ListItemStatus.DownLoading:
                        str = "正在下载...";
                        break;

                    case ListItemStatus.DownloadComplete:
                        str = "下载完成";
                        break;
                }
                return str;
            }
        }
    }
}
