using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Dorvenix.BaoJiaTong.CodeHelper;
using Dorvenix.BaoJiaTong.Model;

namespace Dorvenix.BaoJiaTong.Controls
{
    /// <summary>
    /// 附件列表：把报价的附件画成一排排的 AttachmentListItem，可拖入或从菜单添加文件，删除选中的附件
    /// </summary>
    public partial class AttachmentListCtrl : UserControl
    {
        /// <summary>
        /// Gap around and between the tiles.
        /// </summary>
        private const int Gap = 10;
        /// <summary>
        /// A tile is an item's ThumbSize (237 by 160) with its 35-pixel title strip below.
        /// </summary>
        private Size _ItemSize = new Size(237, 160 + 35);
        /// <summary>
        /// The file types AttachmentListItem takes (its FileFilters).
        /// </summary>
        private string _FileFilters = "*.jpg;*.gif;*.png;*.jpeg;*.doc;*.ppt;*.docx;*.pptx;*.rar;*.flv;*.pdf;";
        private List<ImgModel> _Uploads = new List<ImgModel>();
        private List<AttachmentListItem> _Items = new List<AttachmentListItem>();
        private int _Columns = 1;
        private int _QId;
        private bool _ReadOnly;
        private int _SelectedIndex = -1;
        private ResAttachmentType _SourceType;

        public AttachmentListCtrl()
        {
            InitializeComponent();
            this.DoubleBuffered = true;
        }

        #region "布局与绘制"

        /// <summary>
        /// Tiles fill rows as wide as the control, left to right, then top to bottom.
        /// </summary>
        private Rectangle ItemRect(int index)
        {
            return new Rectangle(Gap + (index % this._Columns) * (this._ItemSize.Width + Gap),
                Gap + (index / this._Columns) * (this._ItemSize.Height + Gap), this._ItemSize.Width, this._ItemSize.Height);
        }

        private int ColumnCount()
        {
            return Math.Max(1, (this.ClientSize.Width - Gap) / (this._ItemSize.Width + Gap));
        }

        /// <summary>
        /// Makes a tile for every stored attachment at its place in the rows.
        /// </summary>
        private void BuildItems()
        {
            this._Columns = this.ColumnCount();
            this._Items.Clear();
            foreach (ImgModel upload in this._Uploads)
            {
                Rectangle rct = this.ItemRect(this._Items.Count);
                this.AddItem(new AttachmentListItem(upload, this, rct.Left, rct.Top, rct.Width, rct.Height));
            }
            this.SelectedIndex = this._SelectedIndex;
            this.UpdateScrollSize();
        }

        private void AddItem(AttachmentListItem item)
        {
            item.OnStatusChanged += new EventHandler(this.item_OnStatusChanged);
            this._Items.Add(item);
        }

        private void UpdateScrollSize()
        {
            int rows = (this._Items.Count + this._Columns - 1) / this._Columns;
            this.AutoScrollMinSize = new Size(10, Gap + rows * (this._ItemSize.Height + Gap));
            this.Invalidate();
        }

        private void item_OnStatusChanged(object sender, EventArgs e)
        {
            this.Refresh();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            if (this._Columns != this.ColumnCount())
            {
                this.BuildItems();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.TranslateTransform(this.AutoScrollPosition.X, this.AutoScrollPosition.Y);
            foreach (AttachmentListItem item in this._Items)
            {
                item.Draw(e.Graphics);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            this.Focus();
            // Tiles are placed in scrolled coordinates; AutoScrollPosition is negative once scrolled.
            Point pt = new Point(e.X - this.AutoScrollPosition.X, e.Y - this.AutoScrollPosition.Y);
            int index = -1;
            for (int i = 0; i < this._Items.Count; i++)
            {
                if (this.ItemRect(i).Contains(pt))
                {
                    index = i;
                }
            }
            this.SelectedIndex = index;
        }
        #endregion

        #region "添加与删除"

        /// <summary>
        /// Files can only be attached to a saved quote, and not at all when the list is read-only.
        /// </summary>
        private bool CanAdd()
        {
            if (this._ReadOnly)
            {
                return false;
            }
            if (this._QId == 0)
            {
                MessageBox.Show("请先保存报价信息后才能添加图片信息", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Each file of an allowed type gets a tile at the end of the list and is stored for the
        /// quote; a tile whose file could not be stored is taken away again.
        /// </summary>
        private void AddFiles(string[] files)
        {
            foreach (string file in files)
            {
                if (!File.Exists(file) || this._FileFilters.IndexOf("*" + Path.GetExtension(file).ToLower() + ";") < 0)
                {
                    continue;
                }
                Rectangle rct = this.ItemRect(this._Items.Count);
                AttachmentListItem item = new AttachmentListItem(new UploadLocalFileInfo(file), this, rct.Left, rct.Top, rct.Width, rct.Height);
                this.AddItem(item);
                this.UpdateScrollSize();
                if (item.UploadFile(item.LocalFile, this._QId))
                {
                    this._Uploads.Add(item.Upload);
                }
                else
                {
                    this._Items.Remove(item);
                    this.UpdateScrollSize();
                    MessageBox.Show("添加失败，请重试！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        protected override void OnDragEnter(DragEventArgs e)
        {
            base.OnDragEnter(e);
            e.Effect = (!this._ReadOnly && e.Data.GetDataPresent(DataFormats.FileDrop)) ? DragDropEffects.Copy : DragDropEffects.None;
        }

        protected override void OnDragDrop(DragEventArgs e)
        {
            base.OnDragDrop(e);
            string[] files = e.Data.GetData(DataFormats.FileDrop) as string[];
            if (files != null && this.CanAdd())
            {
                this.AddFiles(files);
            }
        }

        private void cmsMenu_Opening(object sender, CancelEventArgs e)
        {
            this.tsmiAdd.Enabled = !this._ReadOnly;
            this.tsmiDelete.Enabled = !this._ReadOnly && this._SelectedIndex >= 0;
        }

        private void tsmiAdd_Click(object sender, EventArgs e)
        {
            if (!this.CanAdd())
            {
                return;
            }
            this.openFileDialog1.Filter = "附件(" + this._FileFilters.TrimEnd(';') + ")|" + this._FileFilters.TrimEnd(';');
            if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                this.AddFiles(this.openFileDialog1.FileNames);
            }
        }

        /// <summary>
        /// The selected attachment's row goes, and its files with it unless another row shares
        /// them (AttachmentListItem.Delete).
        /// </summary>
        private void tsmiDelete_Click(object sender, EventArgs e)
        {
            if (this._ReadOnly || this._SelectedIndex < 0)
            {
                return;
            }
            if (MessageBox.Show("您确定要删除该附件吗？", "删除提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            AttachmentListItem item = this._Items[this._SelectedIndex];
            if (item.Delete())
            {
                this._Uploads.Remove(item.Upload);
                this._SelectedIndex = -1;
                this.BuildItems();
            }
            else
            {
                MessageBox.Show("删除失败，请重试！", "删除提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        #endregion

        #region "属性"

        /// <summary>
        /// The quote the files are attached to; 0 for a quote not saved yet.
        /// </summary>
        public int QId
        {
            get { return this._QId; }
            set { this._QId = value; }
        }

        public bool ReadOnly
        {
            get { return this._ReadOnly; }
            set { this._ReadOnly = value; }
        }

        /// <summary>
        /// -1 or an index past the tiles selects nothing.
        /// </summary>
        public int SelectedIndex
        {
            get { return this._SelectedIndex; }
            set
            {
                this._SelectedIndex = (value >= 0 && value < this._Items.Count) ? value : -1;
                for (int i = 0; i < this._Items.Count; i++)
                {
                    this._Items[i].Selected = (i == this._SelectedIndex);
                }
                this.Invalidate();
            }
        }

        public ResAttachmentType SourceType
        {
            get { return this._SourceType; }
            set { this._SourceType = value; }
        }

        /// <summary>
        /// The stored attachments shown; setting the list makes the tiles anew.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<ImgModel> Uploads
        {
            get { return this._Uploads; }
            set
            {
                this._Uploads = value ?? new List<ImgModel>();
                this._SelectedIndex = -1;
                this.BuildItems();
            }
        }
        #endregion
    }
}
