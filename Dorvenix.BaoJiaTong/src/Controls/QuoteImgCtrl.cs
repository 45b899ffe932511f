/*
 * Shows the images attached to one quote as a vertical list of thumbnails in a scrollable panel,
 * and lets the user add or remove them. On Load, GetImg asks ImgDAL for every image stored under
 * the quote model type and QId, then lays out a thumbnail, a delete link and the original file
 * name for each one. btnSelect_Click appends a newly picked file below them, and
 * lkDeletePic_LinkClicked deletes a record and its controls. Both layout paths share the field y,
 * so each new entry goes below the last one placed. QId has to be set before the control loads,
 * because GetImg reads it then.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Dorvenix.BaoJiaTong.Model;
using System.IO;
using Dorvenix.BaoJiaTong.CodeHelper;
using Dorvenix.BaoJiaTong.CommonLib;
using Dorvenix.BaoJiaTong.DAL;

namespace Dorvenix.BaoJiaTong.Controls
{
    public partial class QuoteImgCtrl : UserControl
    {
        /// <summary>
        /// Id of the quote whose images are listed and saved; it stays 0 unless QId is set.
        /// </summary>
        private int qId;
        /// <summary>
        /// Vertical position for the next control placed. It starts at 50, below the add button,
        /// which sits at 13 and is 23 high. Neither layout method ever reduces it.
        /// </summary>
        private int y = 50;
        public QuoteImgCtrl()
        {
            InitializeComponent();
        }

        private void QuoteImgCtrl_Load(object sender, EventArgs e)
        {
            GetImg();
        }

        /// <summary>
        /// 根据报价单编号初始化图片
        /// </summary>
        private void GetImg()
        {
            // The type must match the IModelType written in btnSelect_Click, or saved images will
            // not be listed here.
            List<ImgModel> imgs = ImgDAL.GetAllImgsByModelTypeAndModelId((int)ModelType.报价, QId);
            PictureBox picbox = null;
            Label label = null;
            LinkLabel delete = null;
            //当前应用程序所在路径
            string curFilePath = Application.StartupPath;

            foreach (ImgModel img in imgs)
            {
                picbox = new PictureBox();
                //根据获取的图片的相对路径及文件名获取图片以显示数图片缩略图
                picbox.Image = Image.FromFile(curFilePath + img.IPath + "\\" + img.IName);
                picbox.Size = new Size(100, 50);
                picbox.Location = new Point(36, y);
                // The image id in Tag lets lkDeletePic_LinkClicked find this thumbnail, its link
                // and its label by comparing Tag strings.
                picbox.Tag = img.IID;
                picbox.SizeMode = PictureBoxSizeMode.Zoom;
                this.Controls.Add(picbox);

                // Each stored entry takes 84 pixels. With y at 50, the thumbnail sits at 50, the
                // delete link at 112 and the name label at 124, and the next thumbnail starts at
                // 134.
                y += 60;
                y += 2;
                
                delete = new LinkLabel();
                delete.Text = "删除该图片";
                delete.AutoSize = true;
                delete.Tag = img.IID;
                delete.LinkClicked+=new LinkLabelLinkClickedEventHandler(lkDeletePic_LinkClicked);
                delete.Location = new Point(36, y);
                this.Controls.Add(delete);

                y += 10;
                y += 2;
                
                label = new Label();
                label.Text = img.IOrgName;
                label.AutoSize = true;
                label.Tag = img.IID;
                label.Location = new Point(36, y);
                this.Controls.Add(label);

                y += 10;
            }
        }

        /// <summary>
        /// 选择要添加的图片
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            // The filter is pairs of description and pattern separated by '|'; the first pair
            // offers all the listed image types at once.
            openFileDialog.Filter = "图像文件(JPeg, Gif, Bmp, etc.)|*.jpg;*.jpeg;*.gif;*.bmp;*.tif; *.tiff; *.png" +
                "| JPeg图像文件(*.jpg;*.jpeg)| *.jpg;*.jpeg " +
                "|GIF图像文件(*.gif)|*.gif " +
                "|BMP files (*.bmp)|*.bmp" +
                "|Tiff图像文件(*.tif;*.tiff)|*.tif;*.tiff" +
                "|Png图像文件(*.png)| *.png";
             
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                FileInfo fileInfo = new FileInfo(openFileDialog.FileName);
                // The MD5 of the file's content is the key for deduplication. Picking the same
                // content again reuses the stored record instead of copying the file.
                string fileMd5 = FileHelper.GetFileMd5(fileInfo.FullName);
                //根据本地文件的Md5值与数据库已存在的数据的Md5值判断图片是否已经存在
                ImgModel imgModel = ImgDAL.GetImgByMd5(fileMd5);
                if (imgModel == null)
                {
                    //图片不存在,初始化图片对象的其他属性
                    string newName = DateTime.Now.ToString("yyyyMMddHHmmssfff") + fileInfo.Extension;
                    // The folder is Img followed by the year and the month number, with no zero
                    // padding on the month. This relative path, with its leading backslash, is
                    // what GetImg later joins to the startup path.
                    string newPath = "\\Img\\" + DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString();

                    string filePath = Application.StartupPath + newPath + "\\" + newName;
                    //创建相应的文件夹并复制图片到程序指定的目录下
                    if (FileHelper.PrepareDirectory(Application.StartupPath + newPath))
                    {
                        // Overwrite is on, so a file already at this name is replaced.
                        File.Copy(fileInfo.FullName, filePath, true);
                    }
                    else
                    {
                        // If the folder cannot be prepared, nothing is copied and no record is
                        // added.
                        return;
                    }
                    ImgDAL.AddImg(new ImgModel()
                    {
                        IMd5 = fileMd5,
                        IModelId = QId,//当前报价单的ID
                        IModelType = (int)ModelType.报价,
                        IName = newName,
                        IOrgName = fileInfo.Name,
                        IPath = newPath,//相对路径
                        ITime = DateTime.Now
                    });
                }
                //若图片存在,直接插入对应的数据信息即可即可,直接更改属性ModelId的信息
                //并且系统判断同一个图片只允许插入一次,根据Md5值判断
                else
                {
                    //更改修改某个Imge的ModelId的值与新插入的报价单ID保持一致
                    imgModel.IModelId = QId;
                    // The existing record, now carrying this quote's id, is passed to AddImg, and
                    // no file is copied.
                    ImgDAL.AddImg(imgModel);
                }
                //添加图片到界面
                PictureBox picbox = new PictureBox();
                //尝试使用原图不采用缩略图
                picbox.Image = Image.FromFile(fileInfo.FullName);
                picbox.Size = new Size(100, 50);
                picbox.Location = new Point(36, y);
                picbox.SizeMode = PictureBoxSizeMode.StretchImage;
                this.Controls.Add(picbox);

                // A newly added entry advances 75 pixels, its name label included.
                y += 60;
                y += 5;
                //定义一个标签
                Label lbImgName = new Label();
                // A known file shows its stored original name; a new one shows the picked file's
                // name.
                lbImgName.Text = imgModel != null ? imgModel.IOrgName : fileInfo.Name;
                lbImgName.AutoSize = true;
                lbImgName.Location = new Point(36, y);
                this.Controls.Add(lbImgName);

                y += 10;
            }
            openFileDialog.Dispose();
        }

        public int QId
        {
            get { return qId; }
            set { qId = value; }
        }

        /// <summary>
        /// 删除图片
        /// </summary>
        private void lkDeletePic_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (MessageBox.Show("您确定要删除该图片吗?", "删除提示", MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            // The link's Tag holds the image id that GetImg set; it is compared as a string
            // against the Tag of every control.
            string imgId = (sender as LinkLabel).Tag.ToString();
            ImgDAL.DeleteImgByIID(int.Parse(imgId));
            // Matches are collected first, so the Controls collection is not changed while it is
            // being enumerated.
            List<Control> toRemove = new List<Control>();
            foreach (Control c in this.Controls)
            {
                // LinkLabel derives from Label, so the Label branch already catches delete links.
                // Together the branches pick out the thumbnail, the link and the name label that
                // share one id. Other entries keep their positions.
                if (c is PictureBox && c.Tag != null && c.Tag.ToString() == imgId)
                {
                    toRemove.Add(c);
                }
                else if(c is Label && c.Tag != null && c.Tag.ToString()==imgId)
                { 
                    toRemove.Add(c);
                }
                else if (c is LinkLabel && c.Tag != null && c.Tag.ToString() == imgId)
                {
                    toRemove.Add(c);
                }
            }
            foreach (Control c in toRemove)
            {
                this.Controls.Remove(c);
                // The picture holds its file open until its image is disposed.
                if (c is PictureBox) ((PictureBox)c).Image.Dispose();
                c.Dispose();
            }
            
        }
    }
}
