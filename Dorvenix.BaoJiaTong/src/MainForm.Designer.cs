namespace Dorvenix.BaoJiaTong
{
    partial class MainForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.ibtnClient = new Dorvenix.BaoJiaTong.CommonLib.Controls.ImageButton();
            this.testTabCtrl1 = new Dorvenix.BaoJiaTong.CommonLib.Controls.TestTabCtrl(this.components);
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.dtpTimeStart = new System.Windows.Forms.DateTimePicker();
            this.dtpTimeEnd = new System.Windows.Forms.DateTimePicker();
            this.bgvSource = new Dorvenix.BaoJiaTong.CommonLib.Controls.BaseGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuHeader = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmCustomColumn = new System.Windows.Forms.ToolStripMenuItem();
            this.pageCtrl = new Dorvenix.BaoJiaTong.CommonLib.Controls.PageTureCtrl();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbAdd = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbView = new System.Windows.Forms.ToolStripButton();
            this.tsbDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.cbClient = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.txtKeyword = new System.Windows.Forms.ToolStripTextBox();
            this.tsbSearch = new System.Windows.Forms.ToolStripButton();
            this.tsbExportExcel = new System.Windows.Forms.ToolStripButton();
            this.ibtnQuote = new Dorvenix.BaoJiaTong.CommonLib.Controls.ImageButton();
            this.lblUser = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.ibAbout = new Dorvenix.BaoJiaTong.CommonLib.Controls.ImageButton();
            this.ibtnConfig = new Dorvenix.BaoJiaTong.CommonLib.Controls.ImageButton();
            this.nf = new System.Windows.Forms.NotifyIcon(this.components);
            this.cmsMinRight = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiRestore = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiExit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.testTabCtrl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bgvSource)).BeginInit();
            this.contextMenuHeader.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.cmsMinRight.SuspendLayout();
            this.SuspendLayout();
            // 
            // ibtnClient
            // 
            this.ibtnClient.BackColor = System.Drawing.Color.Transparent;
            this.ibtnClient.CaptionText = "";
            this.ibtnClient.Image = ((System.Drawing.Image)(resources.GetObject("ibtnClient.Image")));
            this.ibtnClient.Location = new System.Drawing.Point(118, 26);
            this.ibtnClient.Name = "ibtnClient";
            this.ibtnClient.Size = new System.Drawing.Size(72, 72);
            this.ibtnClient.TabIndex = 3;
            this.ibtnClient.OnClicked += new System.EventHandler(this.ibtnClient_OnClicked);
            // 
            // testTabCtrl1
            // 
            this.testTabCtrl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.testTabCtrl1.Controls.Add(this.tabPage1);
            this.testTabCtrl1.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.testTabCtrl1.ItemSize = new System.Drawing.Size(110, 28);
            this.testTabCtrl1.Location = new System.Drawing.Point(5, 101);
            this.testTabCtrl1.Margin = new System.Windows.Forms.Padding(0);
            this.testTabCtrl1.Name = "testTabCtrl1";
            this.testTabCtrl1.Padding = new System.Drawing.Point(0, 0);
            this.testTabCtrl1.SelectedIndex = 0;
            this.testTabCtrl1.SelectedKey = "";
            this.testTabCtrl1.Size = new System.Drawing.Size(988, 592);
            this.testTabCtrl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.testTabCtrl1.TabIndex = 4;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.White;
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.dtpTimeStart);
            this.tabPage1.Controls.Add(this.dtpTimeEnd);
            this.tabPage1.Controls.Add(this.bgvSource);
            this.tabPage1.Controls.Add(this.pageCtrl);
            this.tabPage1.Controls.Add(this.toolStrip1);
            this.tabPage1.Location = new System.Drawing.Point(4, 32);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(980, 556);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "报价管理";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Image = global::Dorvenix.BaoJiaTong.Properties.Resources.right_title_bg2;
            this.label1.Location = new System.Drawing.Point(535, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(11, 12);
            this.label1.TabIndex = 31;
            this.label1.Text = "~";
            // 
            // dtpTimeStart
            // 
            this.dtpTimeStart.CustomFormat = "yyyy/MM/dd";
            this.dtpTimeStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTimeStart.Location = new System.Drawing.Point(447, 6);
            this.dtpTimeStart.Name = "dtpTimeStart";
            this.dtpTimeStart.Size = new System.Drawing.Size(85, 21);
            this.dtpTimeStart.TabIndex = 29;
            // 
            // dtpTimeEnd
            // 
            this.dtpTimeEnd.CustomFormat = "yyyy/MM/dd";
            this.dtpTimeEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTimeEnd.Location = new System.Drawing.Point(550, 6);
            this.dtpTimeEnd.Name = "dtpTimeEnd";
            this.dtpTimeEnd.RightToLeftLayout = true;
            this.dtpTimeEnd.Size = new System.Drawing.Size(85, 21);
            this.dtpTimeEnd.TabIndex = 30;
            // 
            // bgvSource
            // 
            this.bgvSource.AllowUserToAddRows = false;
            this.bgvSource.BackgroundColor = System.Drawing.Color.White;
            this.bgvSource.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.bgvSource.ColumnHeadersHeight = 30;
            this.bgvSource.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column6,
            this.Column9,
            this.Column10,
            this.Column7,
            this.Column8});
            this.bgvSource.ContextMenuStrip = this.contextMenuHeader;
            this.bgvSource.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bgvSource.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.bgvSource.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.bgvSource.Location = new System.Drawing.Point(3, 33);
            this.bgvSource.MultiSelect = false;
            this.bgvSource.Name = "bgvSource";
            this.bgvSource.RowHeadersVisible = false;
            this.bgvSource.RowTemplate.Height = 23;
            this.bgvSource.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.bgvSource.Size = new System.Drawing.Size(974, 490);
            this.bgvSource.TabIndex = 7;
            this.bgvSource.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.bgvSource_CellBeginEdit);
            this.bgvSource.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.bgvSource_CellClick);
            this.bgvSource.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.bgvSource_CellDoubleClick);
            this.bgvSource.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.bgvSource_CellValidated);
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
            this.Column2.HeaderText = "客户";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "数量";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Width = 55;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "款号";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "款式";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            // 
            // Column6
            // 
            this.Column6.HeaderText = "总成本";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.Width = 80;
            // 
            // Column9
            // 
            this.Column9.HeaderText = "销售价不含税";
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            this.Column9.Width = 105;
            // 
            // Column10
            // 
            this.Column10.HeaderText = "销售价含税";
            this.Column10.Name = "Column10";
            this.Column10.ReadOnly = true;
            this.Column10.Width = 90;
            // 
            // Column7
            // 
            this.Column7.HeaderText = "制单人";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            this.Column7.Width = 80;
            // 
            // Column8
            // 
            this.Column8.HeaderText = "制单日期";
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            this.Column8.Width = 110;
            // 
            // contextMenuHeader
            // 
            this.contextMenuHeader.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmCustomColumn});
            this.contextMenuHeader.Name = "contextMenuHeader";
            this.contextMenuHeader.Size = new System.Drawing.Size(143, 26);
            // 
            // tsmCustomColumn
            // 
            this.tsmCustomColumn.Image = global::Dorvenix.BaoJiaTong.Properties.Resources.Custom;
            this.tsmCustomColumn.Name = "tsmCustomColumn";
            this.tsmCustomColumn.Size = new System.Drawing.Size(142, 22);
            this.tsmCustomColumn.Text = "管理自定义列";
            this.tsmCustomColumn.Click += new System.EventHandler(this.tsmCustomColumn_Click);
            // 
            // pageCtrl
            // 
            this.pageCtrl.CurrentPageIndex = 0;
            this.pageCtrl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pageCtrl.Location = new System.Drawing.Point(3, 523);
            this.pageCtrl.Name = "pageCtrl";
            this.pageCtrl.PageCount = 0;
            this.pageCtrl.PageSize = 30;
            this.pageCtrl.RecordCount = 0;
            this.pageCtrl.Size = new System.Drawing.Size(974, 30);
            this.pageCtrl.TabIndex = 8;
            this.pageCtrl.OnPageIndexChanged += new System.EventHandler(this.pageCtrl_OnPageIndexChanged);
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip1.BackgroundImage = global::Dorvenix.BaoJiaTong.Properties.Resources.right_title_bg2;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbAdd,
            this.toolStripSeparator1,
            this.tsbView,
            this.tsbDelete,
            this.toolStripSeparator2,
            this.toolStripSeparator3,
            this.tsbExportExcel,
            this.toolStripLabel2,
            this.cbClient,
            this.toolStripLabel1,
            this.txtKeyword,
            this.toolStripLabel3,
            this.tsbSearch});
            this.toolStrip1.Location = new System.Drawing.Point(3, 3);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(974, 30);
            this.toolStrip1.TabIndex = 6;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbAdd
            // 
            this.tsbAdd.Image = global::Dorvenix.BaoJiaTong.Properties.Resources.add;
            this.tsbAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAdd.Name = "tsbAdd";
            this.tsbAdd.Size = new System.Drawing.Size(49, 27);
            this.tsbAdd.Text = "新建";
            this.tsbAdd.Click += new System.EventHandler(this.tsbAdd_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 30);
            // 
            // tsbView
            // 
            this.tsbView.Enabled = false;
            this.tsbView.Image = global::Dorvenix.BaoJiaTong.Properties.Resources.view;
            this.tsbView.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbView.Name = "tsbView";
            this.tsbView.Size = new System.Drawing.Size(49, 27);
            this.tsbView.Text = "修改";
            this.tsbView.Click += new System.EventHandler(this.tsbView_Click);
            // 
            // tsbDelete
            // 
            this.tsbDelete.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbDelete.Enabled = false;
            this.tsbDelete.Image = global::Dorvenix.BaoJiaTong.Properties.Resources.del;
            this.tsbDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Size = new System.Drawing.Size(49, 27);
            this.tsbDelete.Text = "删除";
            this.tsbDelete.Click += new System.EventHandler(this.tsbDelete_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 30);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(35, 27);
            this.toolStripLabel2.Text = "客户:";
            // 
            // cbClient
            // 
            this.cbClient.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbClient.Name = "cbClient";
            this.cbClient.Size = new System.Drawing.Size(100, 30);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(47, 27);
            this.toolStripLabel1.Text = "关键字:";
            // 
            // txtKeyword
            // 
            this.txtKeyword.Name = "txtKeyword";
            this.txtKeyword.Size = new System.Drawing.Size(100, 30);
            // 
            // tsbSearch
            // 
            this.tsbSearch.Image = global::Dorvenix.BaoJiaTong.Properties.Resources.search;
            this.tsbSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSearch.Margin = new System.Windows.Forms.Padding(195, 1, 0, 2);
            this.tsbSearch.Name = "tsbSearch";
            this.tsbSearch.Size = new System.Drawing.Size(49, 27);
            this.tsbSearch.Text = "搜索";
            this.tsbSearch.Click += new System.EventHandler(this.tsbSearch_Click);
            // 
            // tsbExportExcel
            // 
            this.tsbExportExcel.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbExportExcel.Image = global::Dorvenix.BaoJiaTong.Properties.Resources.export;
            this.tsbExportExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbExportExcel.Name = "tsbExportExcel";
            this.tsbExportExcel.Size = new System.Drawing.Size(49, 27);
            this.tsbExportExcel.Text = "导出";
            this.tsbExportExcel.ToolTipText = "导出到Excel表";
            this.tsbExportExcel.Click += new System.EventHandler(this.tsbExportExcel_Click);
            // 
            // ibtnQuote
            // 
            this.ibtnQuote.BackColor = System.Drawing.Color.Transparent;
            this.ibtnQuote.CaptionText = "";
            this.ibtnQuote.Image = global::Dorvenix.BaoJiaTong.Properties.Resources.icoQuote;
            this.ibtnQuote.Location = new System.Drawing.Point(17, 26);
            this.ibtnQuote.Name = "ibtnQuote";
            this.ibtnQuote.Size = new System.Drawing.Size(72, 72);
            this.ibtnQuote.TabIndex = 5;
            this.ibtnQuote.OnClicked += new System.EventHandler(this.ibtnQuote_OnClicked);
            // 
            // lblUser
            // 
            this.lblUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblUser.AutoSize = true;
            this.lblUser.BackColor = System.Drawing.Color.Transparent;
            this.lblUser.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblUser.Font = new System.Drawing.Font("宋体", 9F);
            this.lblUser.ForeColor = System.Drawing.Color.White;
            this.lblUser.Location = new System.Drawing.Point(756, 16);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(29, 12);
            this.lblUser.TabIndex = 6;
            this.lblUser.Text = "登录";
            this.lblUser.Visible = false;
            this.lblUser.Click += new System.EventHandler(this.lblUser_Click);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.LightSkyBlue;
            this.label2.Location = new System.Drawing.Point(706, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 12);
            this.label2.TabIndex = 10;
            this.label2.Text = "用户:";
            this.label2.Visible = false;
            // 
            // ibAbout
            // 
            this.ibAbout.BackColor = System.Drawing.Color.Transparent;
            this.ibAbout.CaptionText = "";
            this.ibAbout.Image = global::Dorvenix.BaoJiaTong.Properties.Resources.icoAbout;
            this.ibAbout.Location = new System.Drawing.Point(321, 26);
            this.ibAbout.Name = "ibAbout";
            this.ibAbout.Size = new System.Drawing.Size(72, 72);
            this.ibAbout.TabIndex = 11;
            this.ibAbout.OnClicked += new System.EventHandler(this.ibAbout_OnClicked);
            // 
            // ibtnConfig
            // 
            this.ibtnConfig.BackColor = System.Drawing.Color.Transparent;
            this.ibtnConfig.CaptionText = "";
            this.ibtnConfig.Image = global::Dorvenix.BaoJiaTong.Properties.Resources.icoSeeting;
            this.ibtnConfig.Location = new System.Drawing.Point(219, 26);
            this.ibtnConfig.Name = "ibtnConfig";
            this.ibtnConfig.Size = new System.Drawing.Size(72, 72);
            this.ibtnConfig.TabIndex = 12;
            this.ibtnConfig.OnClicked += new System.EventHandler(this.ibtnConfig_OnClicked);
            // 
            // nf
            // 
            this.nf.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.nf.ContextMenuStrip = this.cmsMinRight;
            this.nf.Icon = ((System.Drawing.Icon)(resources.GetObject("nf.Icon")));
            this.nf.Text = "服装报价通";
            this.nf.Visible = true;
            this.nf.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nf_MouseClick);
            // 
            // cmsMinRight
            // 
            this.cmsMinRight.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiRestore,
            this.tsmiExit});
            this.cmsMinRight.Name = "cmsMinRight";
            this.cmsMinRight.Size = new System.Drawing.Size(95, 48);
            // 
            // tsmiRestore
            // 
            this.tsmiRestore.Image = global::Dorvenix.BaoJiaTong.Properties.Resources.Restore;
            this.tsmiRestore.Name = "tsmiRestore";
            this.tsmiRestore.Size = new System.Drawing.Size(94, 22);
            this.tsmiRestore.Text = "还原";
            this.tsmiRestore.Click += new System.EventHandler(this.tsmiRestore_Click);
            // 
            // tsmiExit
            // 
            this.tsmiExit.Image = global::Dorvenix.BaoJiaTong.Properties.Resources.del;
            this.tsmiExit.Name = "tsmiExit";
            this.tsmiExit.Size = new System.Drawing.Size(94, 22);
            this.tsmiExit.Text = "退出";
            this.tsmiExit.Click += new System.EventHandler(this.tsmiExit_Click);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(35, 27);
            this.toolStripLabel3.Text = "日期:";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 30);
            // 
            // MainForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.ibtnConfig);
            this.Controls.Add(this.ibAbout);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblUser);
            this.Controls.Add(this.ibtnQuote);
            this.Controls.Add(this.ibtnClient);
            this.Controls.Add(this.testTabCtrl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(1000, 700);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MainForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyDown);
            this.Controls.SetChildIndex(this.testTabCtrl1, 0);
            this.Controls.SetChildIndex(this.ibtnClient, 0);
            this.Controls.SetChildIndex(this.ibtnQuote, 0);
            this.Controls.SetChildIndex(this.lblUser, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.ibAbout, 0);
            this.Controls.SetChildIndex(this.ibtnConfig, 0);
            this.testTabCtrl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bgvSource)).EndInit();
            this.contextMenuHeader.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.cmsMinRight.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private CommonLib.Controls.ImageButton ibtnClient;
        private CommonLib.Controls.TestTabCtrl testTabCtrl1;
        private CommonLib.Controls.ImageButton ibtnQuote;
        private System.Windows.Forms.Label lblUser;
        private System.Windows.Forms.Label label2;
        private CommonLib.Controls.ImageButton ibAbout;
        private CommonLib.Controls.ImageButton ibtnConfig;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbAdd;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbView;
        private System.Windows.Forms.ToolStripButton tsbDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripTextBox txtKeyword;
        private System.Windows.Forms.ToolStripButton tsbSearch;
        private CommonLib.Controls.BaseGridView bgvSource;
        private CommonLib.Controls.PageTureCtrl pageCtrl;
        private System.Windows.Forms.NotifyIcon nf;
        private System.Windows.Forms.ContextMenuStrip cmsMinRight;
        private System.Windows.Forms.ToolStripMenuItem tsmiRestore;
        private System.Windows.Forms.ToolStripMenuItem tsmiExit;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column10;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripComboBox cbClient;
        private System.Windows.Forms.ToolStripButton tsbExportExcel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.DateTimePicker dtpTimeStart;
        private System.Windows.Forms.DateTimePicker dtpTimeEnd;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ContextMenuStrip contextMenuHeader;
        private System.Windows.Forms.ToolStripMenuItem tsmCustomColumn;
    }
}
