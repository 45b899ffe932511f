namespace Dorvenix.BaoJiaTong.QuoteMng
{
    partial class QuoteItemTemplateAdmin
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QuoteItemTemplateAdmin));
            this.bgvSource = new Dorvenix.BaoJiaTong.CommonLib.Controls.BaseGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolBtnChoose = new System.Windows.Forms.ToolStripButton();
            this.tsbFabricAdd = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbFabricUpdate = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbFabricDelete = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.bgvSource)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // bgvSource
            // 
            this.bgvSource.AllowUserToAddRows = false;
            this.bgvSource.BackgroundColor = System.Drawing.Color.White;
            this.bgvSource.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.bgvSource.ColumnHeadersHeight = 30;
            this.bgvSource.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2});
            this.bgvSource.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bgvSource.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.bgvSource.Location = new System.Drawing.Point(0, 30);
            this.bgvSource.MultiSelect = false;
            this.bgvSource.Name = "bgvSource";
            this.bgvSource.ReadOnly = true;
            this.bgvSource.RowHeadersVisible = false;
            this.bgvSource.RowTemplate.Height = 23;
            this.bgvSource.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.bgvSource.Size = new System.Drawing.Size(558, 301);
            this.bgvSource.TabIndex = 12;
            this.bgvSource.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.bgvSource_CellClick);
            this.bgvSource.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.bgvSource_CellDoubleClick);
            // 
            // Column1
            // 
            this.Column1.HeaderText = "名称";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 150;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "备注";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 250;
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackgroundImage = global::Dorvenix.BaoJiaTong.Properties.Resources.right_title_bg2;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolBtnChoose,
            this.tsbFabricAdd,
            this.toolStripSeparator1,
            this.tsbFabricUpdate,
            this.toolStripSeparator2,
            this.tsbFabricDelete});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(558, 30);
            this.toolStrip1.TabIndex = 11;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolBtnChoose
            // 
            this.toolBtnChoose.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolBtnChoose.AutoToolTip = false;
            this.toolBtnChoose.Image = global::Dorvenix.BaoJiaTong.Properties.Resources.gou;
            this.toolBtnChoose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtnChoose.Name = "toolBtnChoose";
            this.toolBtnChoose.Size = new System.Drawing.Size(85, 27);
            this.toolBtnChoose.Text = "使用该模板";
            this.toolBtnChoose.Click += new System.EventHandler(this.toolBtnChoose_Click);
            // 
            // tsbFabricAdd
            // 
            this.tsbFabricAdd.Image = global::Dorvenix.BaoJiaTong.Properties.Resources.add;
            this.tsbFabricAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbFabricAdd.Name = "tsbFabricAdd";
            this.tsbFabricAdd.Size = new System.Drawing.Size(49, 27);
            this.tsbFabricAdd.Text = "添加";
            this.tsbFabricAdd.Click += new System.EventHandler(this.tsbFabricAdd_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 30);
            // 
            // tsbFabricUpdate
            // 
            this.tsbFabricUpdate.Enabled = false;
            this.tsbFabricUpdate.Image = global::Dorvenix.BaoJiaTong.Properties.Resources.view;
            this.tsbFabricUpdate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbFabricUpdate.Name = "tsbFabricUpdate";
            this.tsbFabricUpdate.Size = new System.Drawing.Size(79, 27);
            this.tsbFabricUpdate.Text = "详情/修改";
            this.tsbFabricUpdate.Click += new System.EventHandler(this.tsbFabricUpdate_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 30);
            // 
            // tsbFabricDelete
            // 
            this.tsbFabricDelete.Enabled = false;
            this.tsbFabricDelete.Image = global::Dorvenix.BaoJiaTong.Properties.Resources.del;
            this.tsbFabricDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbFabricDelete.Name = "tsbFabricDelete";
            this.tsbFabricDelete.Size = new System.Drawing.Size(49, 27);
            this.tsbFabricDelete.Text = "删除";
            this.tsbFabricDelete.Click += new System.EventHandler(this.tsbFabricDelete_Click);
            // 
            // QuoteItemTemplateAdmin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(558, 331);
            this.Controls.Add(this.bgvSource);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "QuoteItemTemplateAdmin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "报价模板管理";
            this.Load += new System.EventHandler(this.QuoteItemTemplateAdmin_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.QuoteItemTemplateAdmin_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.bgvSource)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private CommonLib.Controls.BaseGridView bgvSource;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolBtnChoose;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.ToolStripButton tsbFabricAdd;
        private System.Windows.Forms.ToolStripButton tsbFabricUpdate;
        private System.Windows.Forms.ToolStripButton tsbFabricDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;


    }
}
