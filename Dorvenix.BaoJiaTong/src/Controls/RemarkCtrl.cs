/*
 * Shows the notes belonging to one owning object, picked by ObjectType and ObjectId, in a
 * read-only grid with a toolbar. Setting ObjectId loads the notes from RemarkDA and fills one row
 * per note through BinRowRemark, which stores the RemarkModel in the row's Tag. Add opens a
 * non-modal RemarkAdd whose OnRemarkAdd event puts the new note at the top of the grid. View and
 * double-click open a row's note in a modal RemarkAdd. Delete asks for confirmation, deletes
 * through RemarkLogic and then removes the row. ObjectType has to be set before ObjectId, because
 * only ObjectId triggers a load.
 */
namespace Dorvenix.BaoJiaTong.Controls
{
    using Dorvenix.BaoJiaTong.BLL;
    using Dorvenix.BaoJiaTong.CodeHelper;
    using Dorvenix.BaoJiaTong.CommonLib.Controls;
    using Dorvenix.BaoJiaTong.DAL;
    using Dorvenix.BaoJiaTong.Model;
    using Dorvenix.BaoJiaTong.Properties;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class RemarkCtrl : UserControl
    {
        private IContainer components;
        private int objectId;
        /// <summary>
        /// A control whose ObjectType is never set loads and adds notes of type RemarkType.报价.
        /// </summary>
        private int objectType = (int)RemarkType.报价;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column4;
        private BaseGridView bgvSource;
        private ToolStrip toolStrip1;
        private ToolStripButton tsbAdd;
        private ToolStripButton tsbDelete;
        private ToolStripButton tsbView;
        private ToolStripSeparator toolStripSeparator1;

        public RemarkCtrl()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Handles RemarkAdd's OnRemarkAdd event and receives the note the dialog reports. It shows
        /// the note without another query to the data layer.
        /// </summary>
        private void AddData(object sender, RemarkModel oRe)
        {
            DataGridViewRow row = new DataGridViewRow();
            row.CreateCells(this.bgvSource);
            // New notes go to the top, above the loaded ones, without reloading the list.
            this.bgvSource.Rows.Insert(0, row);
            this.BinRowRemark(oRe, this.bgvSource.Rows[0]);
        }

        private void BinRowRemark(RemarkModel remark, DataGridViewRow row)
        {
            // Delete and View read the note back from the row tag, so every row must get one here.
            row.Tag = remark;
            row.Cells[0].Value = remark.RName;
            row.Cells[1].Value = remark.Rremark;
            // The time shows only to the minute and drops the seconds.
            row.Cells[2].Value = remark.Rtime.ToString("yyyy-MM-dd HH:mm");
        }

        /// <summary>
        /// MultiSelect is off and selection is by full row, so at most one row can be selected.
        /// View and Delete are enabled exactly when one row is selected.
        /// </summary>
        private void bgvSource_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.bgvSource.SelectedRows.Count == 0)
            {
                this.tsbDelete.Enabled = false;
                this.tsbView.Enabled = false;
            }
            else
            {
                this.tsbDelete.Enabled = true;
                this.tsbView.Enabled = true;
            }
        }

        /// <summary>
        /// The dialog is opened modally and is disposed as soon as it closes.
        /// </summary>
        private void bgvSource_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 is the header row, which has no note.
            if (e.RowIndex != -1)
            {
                using (RemarkAdd add = new RemarkAdd(this.bgvSource.Rows[e.RowIndex].Tag as RemarkModel))
                {
                    add.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Replaces every row with the notes for the current ObjectType and ObjectId. Only the
        /// ObjectId setter calls it. For example, with three notes, Rows.Add(3) creates rows 0 to
        /// 2, and row i is filled from remarks[i].
        /// </summary>
        private void GetRemarkList()
        {
            if (!this.DesignMode)
            {
                // The designer never loads notes, so the control can open in design view without
                // reaching the data layer.
                List<RemarkModel> remarks = RemarkDA.GetRemarksByTypeAndId(this.ObjectType, this.ObjectId);
                this.bgvSource.Rows.Clear();
                if (remarks.Count > 0)
                {
                    // Adding all rows in one call and then filling them by index keeps list order
                    // and grid order the same.
                    this.bgvSource.Rows.Add(remarks.Count);
                    for (int i = 0; i < remarks.Count; i++)
                    {
                        this.BinRowRemark(remarks[i], this.bgvSource.Rows[i]);
                    }
                }
                // No row starts selected, so View and Delete stay disabled until the user clicks a
                // row.
                this.bgvSource.ClearSelection();
            }
        }

        /// <summary>
        /// View and Delete start disabled. The grid does not let the user add rows, so every row
        /// comes from BinRowRemark and has a Tag. The columns are added in the order Column1,
        /// Column2, Column4, which matches the cell indexes 0, 1 and 2 that BinRowRemark fills.
        /// </summary>
        private void InitializeComponent()
        {
            this.tsbView = new ToolStripButton();
            this.bgvSource = new BaseGridView();
            this.tsbDelete = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.tsbAdd = new ToolStripButton();
            this.toolStrip1 = new ToolStrip();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.Column4 = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)this.bgvSource).BeginInit();
            this.toolStrip1.SuspendLayout();
            base.SuspendLayout();
            this.tsbView.Enabled = false;
            this.tsbView.Image = Resources.view;
            this.tsbView.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbView.Name = "tsbView";
            this.tsbView.Size = new System.Drawing.Size(73, 27);
            this.tsbView.Text = "查看详情";
            this.tsbView.Click += new EventHandler(this.tsbView_Click);
            this.bgvSource.AllowUserToAddRows = false;
            this.bgvSource.BackgroundColor = System.Drawing.Color.White;
            this.bgvSource.ColumnHeadersHeight = 30;
            this.bgvSource.Columns.AddRange(new DataGridViewColumn[] { this.Column1, this.Column2, this.Column4 });
            this.bgvSource.Dock = DockStyle.Fill;
            this.bgvSource.GridColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.bgvSource.Location = new System.Drawing.Point(0, 30);
            this.bgvSource.MultiSelect = false;
            this.bgvSource.Name = "bgvSource";
            this.bgvSource.ReadOnly = true;
            this.bgvSource.RowHeadersVisible = false;
            this.bgvSource.RowTemplate.Height = 23;
            this.bgvSource.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.bgvSource.Size = new System.Drawing.Size(796, 571);
            this.bgvSource.TabIndex = 9;
            this.bgvSource.CellClick += new DataGridViewCellEventHandler(this.bgvSource_CellClick);
            this.bgvSource.CellDoubleClick += new DataGridViewCellEventHandler(this.bgvSource_CellDoubleClick);
            this.tsbDelete.Alignment = ToolStripItemAlignment.Right;
            this.tsbDelete.Enabled = false;
            this.tsbDelete.Image = Resources.del;
            this.tsbDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Size = new System.Drawing.Size(49, 27);
            this.tsbDelete.Text = "删除";
            this.tsbDelete.Click += new EventHandler(this.tsbDelete_Click);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 30);
            this.tsbAdd.Image = Resources.add;
            this.tsbAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAdd.Name = "tsbAdd";
            this.tsbAdd.Size = new System.Drawing.Size(73, 27);
            this.tsbAdd.Text = "新增备注";
            this.tsbAdd.Click += new EventHandler(this.tsbAdd_Click);
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackgroundImage = Resources.right_title_bg2;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.tsbAdd, this.toolStripSeparator1, this.tsbView, this.tsbDelete });
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(796, 30);
            this.toolStrip1.TabIndex = 8;
            this.toolStrip1.Text = "toolStrip1";
            this.Column1.HeaderText = "备注事项";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 180;
            this.Column2.HeaderText = "备注内容";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 350;
            this.Column4.HeaderText = "备注时间";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Width = 120;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.bgvSource);
            base.Controls.Add(this.toolStrip1);
            base.Name = "RemarkCtrl";
            base.Size = new System.Drawing.Size(796, 601);
            base.Load += new EventHandler(this.RemarkCtrl_Load);
            ((ISupportInitialize)this.bgvSource).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            base.ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void RemarkCtrl_Load(object sender, EventArgs e)
        {
        }

        private void tsbAdd_Click(object sender, EventArgs e)
        {
            // An id of 0 means the quote has not been saved yet, and a note needs its owner's id.
            if (this.ObjectId == 0)
            {
                MessageBox.Show("请先保存报价信息后才能添加备忘信息", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // The dialog is shown without blocking. AddData is subscribed before Show so it
                // receives the dialog's OnRemarkAdd event. The note is tied to the current id and
                // type.
                RemarkAdd add = new RemarkAdd(this.ObjectId, this.objectType);
                add.OnRemarkAdd += new RemarkChanged(this.AddData);
                add.Show();
            }
        }

        /// <summary>
        /// Nothing changes if the user answers No to the confirmation. If the delete fails, the row
        /// stays and an error message is shown.
        /// </summary>
        private void tsbDelete_Click(object sender, EventArgs e)
        {
            if (this.bgvSource.CurrentRow == null)
            {
                MessageBox.Show("请选择您要删除的信息", "删除提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (MessageBox.Show("您确定要删除这条备注信息？", "删除提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The id passed to the delete is read from the RemarkModel in the current row's
                // Tag.
                if (RemarkLogic.DeleteRemarkByRId((this.bgvSource.CurrentRow.Tag as RemarkModel).RId))
                {
                    MessageBox.Show("删除成功！", "删除提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // The row is removed only after the data layer reports the delete succeeded.
                    this.bgvSource.Rows.Remove(this.bgvSource.CurrentRow);
                }
                else
                {
                    MessageBox.Show("删除失败，请重试！", "删除提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        private void tsbView_Click(object sender, EventArgs e)
        {
            // Opens the current row's note in a modal dialog, or shows a prompt when no row is
            // current.
            if (this.bgvSource.CurrentRow != null)
            {
                using (RemarkAdd add = new RemarkAdd(this.bgvSource.CurrentRow.Tag as RemarkModel))
                {
                    add.ShowDialog();
                }
            }
            else
            {
                MessageBox.Show("请选择您要查看的备注信息", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// An id of 0 makes tsbAdd_Click refuse to add notes.
        /// </summary>
        public int ObjectId
        {
            get
            {
                return this.objectId;
            }
            set
            {
                // Setting the id reloads the grid at once, so ObjectType must already hold its
                // final value because its own setter does not reload.
                this.objectId = value;
                this.GetRemarkList();
            }
        }

        /// <summary>
        /// The stored type is used by the next load and is passed to RemarkAdd for new notes. Rows
        /// already on screen stay as they are.
        /// </summary>
        public int ObjectType
        {
            get
            {
                return this.objectType;
            }
            set
            {
                this.objectType = value;
            }
        }
    }
}
