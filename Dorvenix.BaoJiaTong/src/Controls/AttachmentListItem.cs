/*
 * Represents one tile in an attachment list. Each tile is backed either by a stored image record
 * (ImgModel) or by a local file that is waiting to be uploaded. Each constructor stores its source
 * and calls Initial, which loads the preview image and file icon that Draw later paints, together
 * with the selection frame, status overlay, progress bar and title. UploadFile copies a local file
 * into a month folder under the application directory and records it through ImgDAL. It then sets
 * _Upload and moves Status through Uploading to UploadComplete, and every change raises
 * OnStatusChanged. Delete removes the record, and removes the stored files once no record with the
 * same MD5 remains.
 */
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
        /// <summary>
        /// Stored record behind the tile; null for local-file tiles until UploadFile succeeds.
        /// While it is set, Draw shows no status overlay and FileTitle uses its original name.
        /// </summary>
        private ImgModel _Upload;
        /// <summary>
        /// Semicolon-separated wildcard patterns, held here and exposed through FileFilters.
        /// </summary>
        private string _FileFilters = "*.jpg;*.gif;*.png;*.jpeg;*.doc;*.ppt;*.docx;*.pptx;*.rar;*.flv;*.pdf;";
        private Image _Image;
        private Icon _Icon;
        /// <summary>
        /// Local file for tiles built from the second constructor; it supplies the title and
        /// preview until an upload sets _Upload.
        /// </summary>
        private UploadLocalFileInfo _LocolFile;
        private bool _DownloadComplete;
        private bool _UploadComplete;
        private bool _Selected;
        private Size _ThumbSize = new Size(237, 160);
        /// <summary>
        /// Last percentage received by oUploader_onProgress; DrawProgressBar reads it while
        /// uploading or downloading.
        /// </summary>
        private int _Percent;
        private ListItemStatus _Status = ListItemStatus.Normal;
        /// <summary>
        /// Holds the image loaded from disk only until it has been copied into _Image.
        /// </summary>
        private Image _SourceImage;
        public event Progress OnProgress;
        public event Complete OnComplete;
        public event EventHandler OnStatusChanged;

        /// <summary>
        /// Initial reads _Upload, so the field must be set before the call.
        /// </summary>
        public AttachmentListItem(ImgModel oUpload, Control oParent, int nLeft, int nTop, int nWidth, int nHeight) : base(oParent, nLeft, nTop, nWidth, nHeight)
        {
            this._Upload = oUpload;
            this._Parent = oParent;
            this.Initial();
        }

        /// <summary>
        /// Initial reads _LocolFile here, building the preview from the file on disk.
        /// </summary>
        public AttachmentListItem(UploadLocalFileInfo oLocalFile, Control oParent, int nLeft, int nTop, int nWidth, int nHeight) : base(oParent, nLeft, nTop, nWidth, nHeight)
        {
            this._LocolFile = oLocalFile;
            this.Initial();
        }

        /// <summary>
        /// The thumbnail area is the whole item rectangle minus 35 px at the bottom, and the title
        /// sits in a 30 px band 5 px below it. For a 120 px tall item, the thumbnail spans 0–85 and
        /// the title spans 90–120. The image is fitted 2 px smaller than the area so the border
        /// does not cover it, and the icon is drawn only when there is no image.
        /// </summary>
        public virtual void Draw(Graphics g)
        {
            g.FillRectangle(Brushes.White, this._Rect);
            Rectangle rctThumb = new Rectangle(this._Rect.Left, this._Rect.Top, base.Rect.Width, base.Rect.Height - 35);
            Rectangle rctTitle = new Rectangle(this._Rect.Left, rctThumb.Bottom + 5, this._Rect.Width, 30);
            if (this._Image != null)
            {
                Size szImage = ImageHelper.NewSize(rctThumb.Width - 2, rctThumb.Height - 2, this._Image.Width, this._Image.Height);
                g.DrawImage(this._Image, ImageHelper.CenterRect(rctThumb, szImage));
            }
            else if (this._Icon != null)
            {
                Size szIcon = ImageHelper.NewSize(rctThumb.Width, rctThumb.Height, this._Icon.Width, this._Icon.Height);
                g.DrawIcon(this._Icon, ImageHelper.CenterRect(rctThumb, szIcon));
            }
            if (this.Selected)
            {
                // This pen is created per paint, so it is disposed in finally even if drawing
                // throws.
                Pen pen = new Pen(SystemBrushes.Highlight, 3f);
                try
                {
                    g.DrawRectangle(pen, rctThumb);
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
                g.DrawRectangle(Pens.LightGray, rctThumb);
            }
            g.MeasureString(this.StatusText, SystemFonts.DefaultFont);
            // The status box is centred in the thumbnail, 6 px narrower and 30 px tall.
            Rectangle rctStatus = ImageHelper.CenterRect(rctThumb, new Size(rctThumb.Width - 6, 30));
            // The overlay appears only for tiles with no stored record in the Normal, DownLoading
            // or Uploading state. Once UploadFile assigns _Upload, the overlay is no longer drawn.
            if ((((this.Status == ListItemStatus.Normal) || (this.Status == ListItemStatus.DownLoading)) || (this.Status == ListItemStatus.Uploading)) && (this._Upload == null))
            {
                // Alpha 250 keeps the box almost opaque over the preview.
                Brush brush = new SolidBrush(Color.FromArgb(250, SystemColors.Info));
                try
                {
                    g.FillRectangle(brush, rctStatus);
                    StringFormat sfStatus = new StringFormat();
                    try
                    {
                        sfStatus.Alignment = StringAlignment.Center;
                        sfStatus.LineAlignment = StringAlignment.Center;
                        g.DrawString(this.StatusText, SystemFonts.DefaultFont, SystemBrushes.InfoText, rctStatus, sfStatus);
                    }
                    finally
                    {
                        if (sfStatus != null)
                        {
                            sfStatus.Dispose();
                        }
                    }
                    g.DrawRectangle(SystemPens.InfoText, rctStatus);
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
                // The bar sits 3 px below the status box, inset 3 px on each side, and is 8 px
                // high.
                Rectangle rctProgress = new Rectangle(this._Rect.Left + 3, rctStatus.Bottom + 3, this._Rect.Width - 6, 8);
                this.DrawProgressBar(g, rctProgress, this._Percent);
            }
            StringFormat sfTitle = new StringFormat();
            try
            {
                SizeF szTitle;
                Rectangle rctFocus;
                sfTitle.Alignment = StringAlignment.Center;
                sfTitle.LineAlignment = StringAlignment.Near;
                sfTitle.Trimming = StringTrimming.EllipsisCharacter;
                // The title is measured at the band's width so the highlight fits the text that is
                // actually drawn, rather than the whole band.
                szTitle = g.MeasureString(this.FileTitle, SystemFonts.DefaultFont, rctTitle.Width, sfTitle);
                Rectangle rctHighlight = ImageHelper.CenterRect(rctTitle, new Size((int)szTitle.Width, (int)szTitle.Height));
                // The highlight is pinned to the band's top to match the Near line alignment, then
                // clipped so it never exceeds 30 px.
                rctHighlight.Y = rctTitle.Top;
                if (rctHighlight.Height > rctTitle.Height)
                {
                    rctHighlight.Height = rctTitle.Height;
                }
                if (this.Selected)
                {
                    g.FillRectangle(SystemBrushes.Highlight, rctHighlight);
                    g.DrawString(this.FileTitle, SystemFonts.DefaultFont, SystemBrushes.HighlightText, rctTitle, sfTitle);
                    rctFocus = rctHighlight;
                    rctFocus.Offset(1, 1);
                    // The focus rectangle is shifted one pixel down and right of the highlight.
                    ControlPaint.DrawFocusRectangle(g, rctFocus);
                }
                else
                {
                    g.DrawString(this.FileTitle, SystemFonts.DefaultFont, Brushes.Black, rctTitle, sfTitle);
                }
            }
            finally
            {
                if (sfTitle != null)
                {
                    sfTitle.Dispose();
                }
            }
        }

        /// <summary>
        /// Fill width is (width - 2) * percent / 100 with integer division. For example, a 231 px
        /// bar at 50% gives 229 * 50 / 100 = 114 px.
        /// </summary>
        private void DrawProgressBar(Graphics g, Rectangle rct, int nPsercent)
        {
            g.FillRectangle(Brushes.White, rct);
            Rectangle rctFill = new Rectangle(rct.Left + 1, rct.Top + 1, (((rct.Width - 2) * nPsercent) / 100), rct.Height - 1);
            g.FillRectangle(Brushes.Green, rctFill);
            g.DrawRectangle(Pens.DarkGreen, rct);
        }

        /// <summary>
        /// Several records can share one stored file because UploadFile re-adds records for an
        /// already known MD5. The files are therefore deleted only when no record with this MD5
        /// remains. The method returns false when the record is not deleted, or on any exception,
        /// including a null Upload or a failed file deletion after the record is already gone.
        /// </summary>
        public bool Delete()
        {
            try
            {
                if (ImgDAL.DeleteImgByIID(this.Upload.IID))
                {
                    if (ImgDAL.GetImgCountByMD5(this.Upload.IMd5) == 0)
                    {
                        if (File.Exists(this.Upload.ImgUrl))
                        {
                            File.Delete(this.Upload.ImgUrl);
                        }
                        if (File.Exists(this.Upload.ThumImgUrl))
                        {
                            File.Delete(this.Upload.ThumImgUrl);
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

        /// <summary>
        /// This is raised only from the Status setter, and only when the value actually changes.
        /// </summary>
        private void FireStatusChanged()
        {
            if (this.OnStatusChanged != null)
            {
                this.OnStatusChanged(this, new EventArgs());
            }
        }

        /// <summary>
        /// For a stored record, the preview comes from the thumbnail file and the icon from the
        /// full file. For a local file, a preview of at most 300 by 400 is made only for images,
        /// and the icon is read in every case.
        /// </summary>
        protected void Initial()
        {
            if (this._Upload != null)
            {
                this._Image = null;
                if (File.Exists(this._Upload.ThumImgUrl))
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
                // The icon is loaded even when a preview exists, so Draw falls back to it when the
                // thumbnail file is missing.
                this._Icon = IconReader.GetFileIcon(this._Upload.ImgUrl, IconReader.IconSize.Large, false);
            }
            else if (this._LocolFile != null)
            {
                if (this._LocolFile.FilType == eFileType.Image)
                {
                    this._Image = ImageHelper.GetThumbnail(this._LocolFile.LocalFile.FullName, new Size(300, 400));
                }
                this._Icon = IconReader.GetFileIcon(this._LocolFile.LocalFile.FullName, IconReader.IconSize.Large, false);
            }
        }

        private void oUploader_onProgress(object sender, UploadProgressEventArgs e)
        {
            // The value is stored before the event is forwarded, so handlers that repaint see the
            // new percentage.
            this._Percent = e.Percent;
            this.FirePrgress(e);
        }

        /// <summary>
        /// Returns true once a record is added and the status has reached UploadComplete. Returns
        /// false when the folder cannot be prepared or any step throws.
        /// </summary>
        public bool UploadFile(UploadLocalFileInfo oFile, int qid)
        {
            ImgModel model;
            try
            {
                string fileMd = FileHelper.GetFileMd5(oFile.LocalFile.FullName);
                // Files are identified by MD5, so identical content is copied only once.
                model = ImgDAL.GetImgByMd5(fileMd);
                if (model == null)
                {
                    string filePath;
                    DateTime now = DateTime.Now;
                    // The stored name is the current time down to milliseconds plus the original
                    // extension. The original name is kept separately in IOrgName.
                    string newName = now.ToString("yyyyMMddHHmmssfff") + oFile.LocalFile.Extension;
                    // The folder name is the year followed by the month number, and the month is
                    // not zero-padded.
                    string newPath = @"\Img\" + DateTime.Now.Year + DateTime.Now.Month;
                    filePath = Application.StartupPath + newPath + @"\" + newName;
                    // The copy and the preview are made only when the folder can be prepared; without
                    // it no record is added and the upload fails.
                    if (FileHelper.PrepareDirectory(Application.StartupPath + newPath))
                    {
                        File.Copy(oFile.LocalFile.FullName, filePath, true);
                        if (oFile.FilType == eFileType.Image)
                            ImageHelper.GenHighQulityThumbnail(filePath.Replace('\\', Path.DirectorySeparatorChar), (Application.StartupPath + newPath + @"\thum_" + newName).Replace('\\', Path.DirectorySeparatorChar), 100, 100);
                    }
                    else
                    {
                        return false;
                    }
                    ImgModel newModel = new ImgModel();
                    newModel.IMd5 = fileMd;
                    newModel.IModelId = qid;
                    newModel.IModelType = (int)ModelType.报价;
                    newModel.IName = newName;
                    newModel.IOrgName = oFile.LocalFile.Name;
                    newModel.IPath = newPath;
                    newModel.ITime = DateTime.Now;
                    ImgDAL.AddImg(newModel);
                    // The new record's id is read back as the highest id after the insert.
                    newModel.IID = ImgDAL.GetMaxID();
                    model = newModel;
                }
                else
                {
                    // The existing record is retargeted to qid and inserted again as a new row
                    // that points to the same stored file.
                    model.IModelId = qid;
                    ImgDAL.AddImg(model);
                    model.IID = ImgDAL.GetMaxID();
                }
                // The status is set before _Upload, so handlers of the Uploading change still see
                // the tile without a record.
                this.Status = ListItemStatus.Uploading;
                this._Upload = model;
                // The one-second pause runs on the calling thread, so a UI caller is blocked for
                // that time.
                Thread.Sleep(1000);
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
        /// The stored record's original name takes precedence over the local file's name; with
        /// neither, the title is empty.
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
            // Assigning the current value again raises nothing.
            set
            {
                if (this._Status != value)
                {
                    this._Status = value;
                    this.FireStatusChanged();
                }
            }
        }

        /// <summary>
        /// Normal shows the awaiting-upload text when there is no record, and the awaiting-download
        /// text when there is a record but no local file. With both present, the text is empty.
        /// Every other status maps to fixed text.
        /// </summary>
        public string StatusText
        {
            get
            {
                string text = string.Empty;
                switch (this.Status)
                {
                    case ListItemStatus.Normal:
                        if (this._Upload == null)
                        {
                            text = "待上传";
                        }
                        else if (this._LocolFile == null)
                        {
                            text = "待下载";
                        }
                        break;

                    case ListItemStatus.Uploading:
                        text = "上传中";
                        break;

                    case ListItemStatus.UploadComplete:
                        text = "上传完成";
                        break;

                    case ListItemStatus.DownLoading:
                        text = "正在下载...";
                        break;

                    case ListItemStatus.DownloadComplete:
                        text = "下载完成";
                        break;
                }
                return text;
            }
        }
    }
}
