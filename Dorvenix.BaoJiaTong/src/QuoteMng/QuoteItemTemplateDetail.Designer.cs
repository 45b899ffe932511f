namespace Dorvenix.BaoJiaTong.QuoteMng
{
    partial class QuoteItemTemplateDetail
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QuoteItemTemplateDetail));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.lblMoeny = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbSaveAndClose = new System.Windows.Forms.ToolStripButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.bgvFabric = new Dorvenix.BaoJiaTong.CommonLib.Controls.BaseGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cGuiGe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cGongYingShang = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSunHao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cYongLiang = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cDanJia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cJinE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmsRightHand = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmTop = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmUp = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmDown = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmBottom = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.tsbFabricAdd = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbFabricUpdate = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbFabricDelete = new System.Windows.Forms.ToolStripButton();
            this.groupBox1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bgvFabric)).BeginInit();
            this.cmsRightHand.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtName);
            this.groupBox1.Controls.Add(this.txtRemark);
            this.groupBox1.Controls.Add(this.lblMoeny);
            this.groupBox1.Controls.Add(this.lblName);
            this.groupBox1.Location = new System.Drawing.Point(8, 33);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(644, 94);
            this.groupBox1.TabIndex = 206;
            this.groupBox1.TabStop = false;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(93, 15);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(500, 21);
            this.txtName.TabIndex = 0;
            // 
            // txtRemark
            // 
            this.txtRemark.BackColor = System.Drawing.SystemColors.Window;
            this.txtRemark.Location = new System.Drawing.Point(93, 46);
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(500, 38);
            this.txtRemark.TabIndex = 1;
            // 
            // lblMoeny
            // 
            this.lblMoeny.AutoSize = true;
            this.lblMoeny.Location = new System.Drawing.Point(49, 46);
            this.lblMoeny.Name = "lblMoeny";
            this.lblMoeny.Size = new System.Drawing.Size(41, 12);
            this.lblMoeny.TabIndex = 200;
            this.lblMoeny.Text = "备注：";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(25, 19);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(65, 12);
            this.lblName.TabIndex = 201;
            this.lblName.Text = "模板名称：";
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackgroundImage = global::Dorvenix.BaoJiaTong.Properties.Resources.right_title_bg2;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbSave,
            this.toolStripSeparator2,
            this.tsbSaveAndClose});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(658, 30);
            this.toolStrip1.TabIndex = 205;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbSave
            // 
            this.tsbSave.Image = global::Dorvenix.BaoJiaTong.Properties.Resources.save;
            this.tsbSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSave.Name = "tsbSave";
            this.tsbSave.Size = new System.Drawing.Size(49, 27);
            this.tsbSave.Text = "添加";
            this.tsbSave.Click += new System.EventHandler(this.tsbSave_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 30);
            // 
            // tsbSaveAndClose
            // 
            this.tsbSaveAndClose.Image = global::Dorvenix.BaoJiaTong.Properties.Resources.saveAndclose;
            this.tsbSaveAndClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSaveAndClose.Name = "tsbSaveAndClose";
            this.tsbSaveAndClose.Size = new System.Drawing.Size(85, 27);
            this.tsbSaveAndClose.Text = "保存并关闭";
            this.tsbSaveAndClose.Click += new System.EventHandler(this.tsbSaveAndClose_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.bgvFabric);
            this.groupBox2.Controls.Add(this.toolStrip2);
            this.groupBox2.Location = new System.Drawing.Point(8, 133);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(644, 313);
            this.groupBox2.TabIndex = 207;
            this.groupBox2.TabStop = false;
            // 
            // bgvFabric
            // 
            this.bgvFabric.AllowUserToAddRows = false;
            this.bgvFabric.BackgroundColor = System.Drawing.Color.White;
            this.bgvFabric.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.bgvFabric.ColumnHeadersHeight = 30;
            this.bgvFabric.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.cName,
            this.Column2,
            this.cGuiGe,
            this.cGongYingShang,
            this.cSunHao,
            this.cYongLiang,
            this.cDanJia,
            this.cJinE});
            this.bgvFabric.ContextMenuStrip = this.cmsRightHand;
            this.bgvFabric.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bgvFabric.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.bgvFabric.Location = new System.Drawing.Point(3, 47);
            this.bgvFabric.MultiSelect = false;
            this.bgvFabric.Name = "bgvFabric";
            this.bgvFabric.ReadOnly = true;
            this.bgvFabric.RowHeadersVisible = false;
            this.bgvFabric.RowTemplate.Height = 23;
            this.bgvFabric.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.bgvFabric.Size = new System.Drawing.Size(638, 263);
            this.bgvFabric.TabIndex = 9;
            this.bgvFabric.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.bgvFabric_CellClick);
            this.bgvFabric.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.bgvFabric_CellDoubleClick);
            this.bgvFabric.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.bgv_CellMouseDown);
            // 
            // Column1
            // 
            this.Column1.HeaderText = "序号";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Visible = false;
            this.Column1.Width = 60;
            // 
            // cName
            // 
            this.cName.HeaderText = "名称";
            this.cName.Name = "cName";
            this.cName.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "使用位置";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 80;
            // 
            // cGuiGe
            // 
            this.cGuiGe.HeaderText = "规格";
            this.cGuiGe.Name = "cGuiGe";
            this.cGuiGe.ReadOnly = true;
            this.cGuiGe.Width = 90;
            // 
            // cGongYingShang
            // 
            this.cGongYingShang.HeaderText = "供应商";
            this.cGongYingShang.Name = "cGongYingShang";
            this.cGongYingShang.ReadOnly = true;
            // 
            // cSunHao
            // 
            this.cSunHao.HeaderText = "损耗";
            this.cSunHao.Name = "cSunHao";
            this.cSunHao.ReadOnly = true;
            this.cSunHao.Width = 55;
            // 
            // cYongLiang
            // 
            this.cYongLiang.HeaderText = "用量";
            this.cYongLiang.Name = "cYongLiang";
            this.cYongLiang.ReadOnly = true;
            this.cYongLiang.Width = 70;
            // 
            // cDanJia
            // 
            this.cDanJia.HeaderText = "单价";
            this.cDanJia.Name = "cDanJia";
            this.cDanJia.ReadOnly = true;
            this.cDanJia.Width = 55;
            // 
            // cJinE
            // 
            this.cJinE.HeaderText = "金额";
            this.cJinE.Name = "cJinE";
            this.cJinE.ReadOnly = true;
            this.cJinE.Width = 80;
            // 
            // cmsRightHand
            // 
            this.cmsRightHand.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmTop,
            this.tsmUp,
            this.tsmDown,
            this.tsmBottom});
            this.cmsRightHand.Name = "contextMenuStrip1";
            this.cmsRightHand.Size = new System.Drawing.Size(95, 92);
            // 
            // tsmTop
            // 
            this.tsmTop.Image = global::Dorvenix.BaoJiaTong.Properties.Resources.right_top;
            this.tsmTop.Name = "tsmTop";
            this.tsmTop.Size = new System.Drawing.Size(152, 22);
            this.tsmTop.Text = "置顶";
            this.tsmTop.Click += new System.EventHandler(this.tsmTop_Click);
            // 
            // tsmUp
            // 
            this.tsmUp.Image = global::Dorvenix.BaoJiaTong.Properties.Resources.right_up;
            this.tsmUp.Name = "tsmUp";
            this.tsmUp.Size = new System.Drawing.Size(152, 22);
            this.tsmUp.Text = "向上";
            this.tsmUp.Click += new System.EventHandler(this.tsmUp_Click);
            // 
            // tsmDown
            // 
            this.tsmDown.Image = global::Dorvenix.BaoJiaTong.Properties.Resources.right_down;
            this.tsmDown.Name = "tsmDown";
            this.tsmDown.Size = new System.Drawing.Size(152, 22);
            this.tsmDown.Text = "向下";
            this.tsmDown.Click += new System.EventHandler(this.tsmDown_Click);
            // 
            // tsmBottom
            // 
            this.tsmBottom.Image = global::Dorvenix.BaoJiaTong.Properties.Resources.right_bottom;
            this.tsmBottom.Name = "tsmBottom";
            this.tsmBottom.Size = new System.Drawing.Size(152, 22);
            this.tsmBottom.Text = "置底";
            this.tsmBottom.Click += new System.EventHandler(this.tsmBottom_Click);
            // 
            // toolStrip2
            // 
            this.toolStrip2.AutoSize = false;
            this.toolStrip2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("toolStrip2.BackgroundImage")));
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbFabricAdd,
            this.toolStripSeparator3,
            this.tsbFabricUpdate,
            this.toolStripSeparator4,
            this.tsbFabricDelete});
            this.toolStrip2.Location = new System.Drawing.Point(3, 17);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(638, 30);
            this.toolStrip2.TabIndex = 8;
            this.toolStrip2.Text = "toolStrip2";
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
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 30);
            // 
            // tsbFabricUpdate
            // 
            this.tsbFabricUpdate.Enabled = false;
            this.tsbFabricUpdate.Image = global::Dorvenix.BaoJiaTong.Properties.Resources.view;
            this.tsbFabricUpdate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbFabricUpdate.Name = "tsbFabricUpdate";
            this.tsbFabricUpdate.Size = new System.Drawing.Size(49, 27);
            this.tsbFabricUpdate.Text = "修改";
            this.tsbFabricUpdate.Click += new System.EventHandler(this.tsbFabricUpdate_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 30);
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
            // QuoteItemTemplateDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(658, 458);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "QuoteItemTemplateDetail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "新增模板信息";
            this.Load += new System.EventHandler(this.QuoteTemplateDetail_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.QuoteItemTemplateDetail_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bgvFabric)).EndInit();
            this.cmsRightHand.ResumeLayout(false);
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.Label lblMoeny;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsbSaveAndClose;
        private System.Windows.Forms.GroupBox groupBox2;
        private Dorvenix.BaoJiaTong.CommonLib.Controls.BaseGridView bgvFabric;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton tsbFabricAdd;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tsbFabricUpdate;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton tsbFabricDelete;
        private System.Windows.Forms.ContextMenuStrip cmsRightHand;
        private System.Windows.Forms.ToolStripMenuItem tsmTop;
        private System.Windows.Forms.ToolStripMenuItem tsmUp;
        private System.Windows.Forms.ToolStripMenuItem tsmDown;
        private System.Windows.Forms.ToolStripMenuItem tsmBottom;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn cName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn cGuiGe;
        private System.Windows.Forms.DataGridViewTextBoxColumn cGongYingShang;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSunHao;
        private System.Windows.Forms.DataGridViewTextBoxColumn cYongLiang;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDanJia;
        private System.Windows.Forms.DataGridViewTextBoxColumn cJinE;
    }
}
