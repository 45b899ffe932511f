namespace Dorvenix.BaoJiaTong.Controls
{
    partial class QuoteItemCtrl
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            cpFabric = new Dorvenix.BaoJiaTong.CommonLib.Controls.collapsPanel();
            label4 = new System.Windows.Forms.Label();
            lblFabriceTotal = new System.Windows.Forms.Label();
            bgvFabric = new Dorvenix.BaoJiaTong.CommonLib.Controls.BaseGridView();
            Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            toolStrip2 = new System.Windows.Forms.ToolStrip();
            tsbFabricAdd = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            tsbFabricUpdate = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            tsbFabricDelete = new System.Windows.Forms.ToolStripButton();
            collapsPanel3 = new Dorvenix.BaoJiaTong.CommonLib.Controls.collapsPanel();
            label5 = new System.Windows.Forms.Label();
            lblAccessoryTotal = new System.Windows.Forms.Label();
            bgvAccessory = new Dorvenix.BaoJiaTong.CommonLib.Controls.BaseGridView();
            Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            toolStrip3 = new System.Windows.Forms.ToolStrip();
            tsbAccessoryAdd = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            tsbAccessoryUpdate = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            tsbAccessoryDelete = new System.Windows.Forms.ToolStripButton();
            collapsPanel4 = new Dorvenix.BaoJiaTong.CommonLib.Controls.collapsPanel();
            label8 = new System.Windows.Forms.Label();
            lblProcess = new System.Windows.Forms.Label();
            bgvProcess = new Dorvenix.BaoJiaTong.CommonLib.Controls.BaseGridView();
            Column13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            toolStrip4 = new System.Windows.Forms.ToolStrip();
            tsbProcessAdd = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            tsbProcessUpdate = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            tsbProcessDelete = new System.Windows.Forms.ToolStripButton();
            collapsPanel5 = new Dorvenix.BaoJiaTong.CommonLib.Controls.collapsPanel();
            label11 = new System.Windows.Forms.Label();
            lblTotal = new System.Windows.Forms.Label();
            bgvCost = new Dorvenix.BaoJiaTong.CommonLib.Controls.BaseGridView();
            dataGridViewTextBoxColumn29 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn30 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            toolStrip5 = new System.Windows.Forms.ToolStrip();
            tsbCostAdd = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            tsbCostUpdate = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            tsbCostDelete = new System.Windows.Forms.ToolStripButton();
            cpFabric.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)bgvFabric).BeginInit();
            toolStrip2.SuspendLayout();
            collapsPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)bgvAccessory).BeginInit();
            toolStrip3.SuspendLayout();
            collapsPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)bgvProcess).BeginInit();
            toolStrip4.SuspendLayout();
            collapsPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)bgvCost).BeginInit();
            toolStrip5.SuspendLayout();
            SuspendLayout();
            // 
            // cpFabric
            // 
            cpFabric.CanCollaps = true;
            cpFabric.Collapsed = false;
            cpFabric.Controls.Add(label4);
            cpFabric.Controls.Add(lblFabriceTotal);
            cpFabric.Controls.Add(bgvFabric);
            cpFabric.Controls.Add(toolStrip2);
            cpFabric.Dock = System.Windows.Forms.DockStyle.Top;
            cpFabric.Location = new System.Drawing.Point(0, 0);
            cpFabric.Name = "cpFabric";
            cpFabric.Padding = new System.Windows.Forms.Padding(2, 36, 2, 2);
            cpFabric.Size = new System.Drawing.Size(715, 218);
            cpFabric.TabIndex = 236;
            cpFabric.Text = "面料成本";
            cpFabric.Title = "面料成本";
            cpFabric.TitleHeight = 32;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.BackColor = System.Drawing.Color.Transparent;
            label4.Location = new System.Drawing.Point(713, 83);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(77, 12);
            label4.TabIndex = 11;
            label4.Text = "面料类合计：";
            // 
            // lblFabriceTotal
            // 
            lblFabriceTotal.AutoSize = true;
            lblFabriceTotal.BackColor = System.Drawing.Color.Transparent;
            lblFabriceTotal.Location = new System.Drawing.Point(796, 83);
            lblFabriceTotal.Name = "lblFabriceTotal";
            lblFabriceTotal.Size = new System.Drawing.Size(11, 12);
            lblFabriceTotal.TabIndex = 10;
            lblFabriceTotal.Text = "0";
            // 
            // bgvFabric
            // 
            bgvFabric.AllowUserToAddRows = false;
            bgvFabric.BackgroundColor = System.Drawing.Color.White;
            bgvFabric.ColumnHeadersHeight = 30;
            bgvFabric.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { Column1, Column2, Column3, Column15, Column16, Column4, Column5, Column6 });
            bgvFabric.Dock = System.Windows.Forms.DockStyle.Fill;
            bgvFabric.GridColor = System.Drawing.Color.FromArgb(224, 224, 224);
            bgvFabric.Location = new System.Drawing.Point(2, 66);
            bgvFabric.MultiSelect = false;
            bgvFabric.Name = "bgvFabric";
            bgvFabric.ReadOnly = true;
            bgvFabric.RowHeadersVisible = false;
            bgvFabric.RowTemplate.Height = 23;
            bgvFabric.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            bgvFabric.Size = new System.Drawing.Size(711, 150);
            bgvFabric.TabIndex = 7;
            // 
            // Column1
            // 
            Column1.HeaderText = "序号";
            Column1.Name = "Column1";
            Column1.ReadOnly = true;
            Column1.Width = 60;
            // 
            // Column2
            // 
            Column2.HeaderText = "布料名称";
            Column2.Name = "Column2";
            Column2.ReadOnly = true;
            Column2.Width = 150;
            // 
            // Column3
            // 
            Column3.HeaderText = "规格/颜色";
            Column3.Name = "Column3";
            Column3.ReadOnly = true;
            // 
            // Column15
            // 
            Column15.HeaderText = "供应商";
            Column15.Name = "Column15";
            Column15.ReadOnly = true;
            // 
            // Column16
            // 
            Column16.HeaderText = "损耗";
            Column16.Name = "Column16";
            Column16.ReadOnly = true;
            Column16.Width = 55;
            // 
            // Column4
            // 
            Column4.HeaderText = "用量/M";
            Column4.Name = "Column4";
            Column4.ReadOnly = true;
            Column4.Width = 70;
            // 
            // Column5
            // 
            Column5.HeaderText = "单价";
            Column5.Name = "Column5";
            Column5.ReadOnly = true;
            Column5.Width = 55;
            // 
            // Column6
            // 
            Column6.HeaderText = "金额/件";
            Column6.Name = "Column6";
            Column6.ReadOnly = true;
            // 
            // toolStrip2
            // 
            toolStrip2.AutoSize = false;
            toolStrip2.BackgroundImage = Properties.Resources.right_title_bg2;
            toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { tsbFabricAdd, toolStripSeparator3, tsbFabricUpdate, toolStripSeparator4, tsbFabricDelete });
            toolStrip2.Location = new System.Drawing.Point(2, 36);
            toolStrip2.Name = "toolStrip2";
            toolStrip2.Size = new System.Drawing.Size(711, 30);
            toolStrip2.TabIndex = 6;
            toolStrip2.Text = "toolStrip2";
            // 
            // tsbFabricAdd
            // 
            tsbFabricAdd.Image = Properties.Resources.add;
            tsbFabricAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbFabricAdd.Name = "tsbFabricAdd";
            tsbFabricAdd.Size = new System.Drawing.Size(49, 27);
            tsbFabricAdd.Text = "添加";
            // 
            // toolStripSeparator3
            // 
            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new System.Drawing.Size(6, 30);
            // 
            // tsbFabricUpdate
            // 
            tsbFabricUpdate.Enabled = false;
            tsbFabricUpdate.Image = Properties.Resources.view;
            tsbFabricUpdate.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbFabricUpdate.Name = "tsbFabricUpdate";
            tsbFabricUpdate.Size = new System.Drawing.Size(49, 27);
            tsbFabricUpdate.Text = "修改";
            // 
            // toolStripSeparator4
            // 
            toolStripSeparator4.Name = "toolStripSeparator4";
            toolStripSeparator4.Size = new System.Drawing.Size(6, 30);
            // 
            // tsbFabricDelete
            // 
            tsbFabricDelete.Enabled = false;
            tsbFabricDelete.Image = Properties.Resources.del;
            tsbFabricDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbFabricDelete.Name = "tsbFabricDelete";
            tsbFabricDelete.Size = new System.Drawing.Size(49, 27);
            tsbFabricDelete.Text = "删除";
            // 
            // collapsPanel3
            // 
            collapsPanel3.CanCollaps = true;
            collapsPanel3.Collapsed = false;
            collapsPanel3.Controls.Add(label5);
            collapsPanel3.Controls.Add(lblAccessoryTotal);
            collapsPanel3.Controls.Add(bgvAccessory);
            collapsPanel3.Controls.Add(toolStrip3);
            collapsPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            collapsPanel3.Location = new System.Drawing.Point(0, 218);
            collapsPanel3.Name = "collapsPanel3";
            collapsPanel3.Padding = new System.Windows.Forms.Padding(2, 36, 2, 2);
            collapsPanel3.Size = new System.Drawing.Size(715, 238);
            collapsPanel3.TabIndex = 237;
            collapsPanel3.Text = "辅料成本";
            collapsPanel3.Title = "辅料成本";
            collapsPanel3.TitleHeight = 32;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.BackColor = System.Drawing.Color.Transparent;
            label5.Location = new System.Drawing.Point(713, 84);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(77, 12);
            label5.TabIndex = 12;
            label5.Text = "辅料类合计：";
            // 
            // lblAccessoryTotal
            // 
            lblAccessoryTotal.AutoSize = true;
            lblAccessoryTotal.BackColor = System.Drawing.Color.Transparent;
            lblAccessoryTotal.Location = new System.Drawing.Point(796, 84);
            lblAccessoryTotal.Name = "lblAccessoryTotal";
            lblAccessoryTotal.Size = new System.Drawing.Size(11, 12);
            lblAccessoryTotal.TabIndex = 11;
            lblAccessoryTotal.Text = "0";
            // 
            // bgvAccessory
            // 
            bgvAccessory.AllowUserToAddRows = false;
            bgvAccessory.BackgroundColor = System.Drawing.Color.White;
            bgvAccessory.ColumnHeadersHeight = 30;
            bgvAccessory.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { Column7, Column8, Column9, Column17, Column18, Column10, Column11, Column12 });
            bgvAccessory.Dock = System.Windows.Forms.DockStyle.Fill;
            bgvAccessory.GridColor = System.Drawing.Color.FromArgb(224, 224, 224);
            bgvAccessory.Location = new System.Drawing.Point(2, 66);
            bgvAccessory.MultiSelect = false;
            bgvAccessory.Name = "bgvAccessory";
            bgvAccessory.ReadOnly = true;
            bgvAccessory.RowHeadersVisible = false;
            bgvAccessory.RowTemplate.Height = 23;
            bgvAccessory.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            bgvAccessory.Size = new System.Drawing.Size(711, 170);
            bgvAccessory.TabIndex = 7;
            // 
            // Column7
            // 
            Column7.HeaderText = "序号";
            Column7.Name = "Column7";
            Column7.ReadOnly = true;
            Column7.Width = 60;
            // 
            // Column8
            // 
            Column8.HeaderText = "辅料名称";
            Column8.Name = "Column8";
            Column8.ReadOnly = true;
            Column8.Width = 150;
            // 
            // Column9
            // 
            Column9.HeaderText = "规格/颜色";
            Column9.Name = "Column9";
            Column9.ReadOnly = true;
            // 
            // Column17
            // 
            Column17.HeaderText = "供应商";
            Column17.Name = "Column17";
            Column17.ReadOnly = true;
            // 
            // Column18
            // 
            Column18.HeaderText = "损耗";
            Column18.Name = "Column18";
            Column18.ReadOnly = true;
            Column18.Width = 55;
            // 
            // Column10
            // 
            Column10.HeaderText = "用量/M";
            Column10.Name = "Column10";
            Column10.ReadOnly = true;
            Column10.Width = 70;
            // 
            // Column11
            // 
            Column11.HeaderText = "单价";
            Column11.Name = "Column11";
            Column11.ReadOnly = true;
            Column11.Width = 55;
            // 
            // Column12
            // 
            Column12.HeaderText = "金额/件";
            Column12.Name = "Column12";
            Column12.ReadOnly = true;
            // 
            // toolStrip3
            // 
            toolStrip3.AutoSize = false;
            toolStrip3.BackgroundImage = Properties.Resources.right_title_bg2;
            toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { tsbAccessoryAdd, toolStripSeparator6, tsbAccessoryUpdate, toolStripSeparator7, tsbAccessoryDelete });
            toolStrip3.Location = new System.Drawing.Point(2, 36);
            toolStrip3.Name = "toolStrip3";
            toolStrip3.Size = new System.Drawing.Size(711, 30);
            toolStrip3.TabIndex = 6;
            toolStrip3.Text = "toolStrip3";
            // 
            // tsbAccessoryAdd
            // 
            tsbAccessoryAdd.Image = Properties.Resources.add;
            tsbAccessoryAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbAccessoryAdd.Name = "tsbAccessoryAdd";
            tsbAccessoryAdd.Size = new System.Drawing.Size(49, 27);
            tsbAccessoryAdd.Text = "添加";
            // 
            // toolStripSeparator6
            // 
            toolStripSeparator6.Name = "toolStripSeparator6";
            toolStripSeparator6.Size = new System.Drawing.Size(6, 30);
            // 
            // tsbAccessoryUpdate
            // 
            tsbAccessoryUpdate.Enabled = false;
            tsbAccessoryUpdate.Image = Properties.Resources.view;
            tsbAccessoryUpdate.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbAccessoryUpdate.Name = "tsbAccessoryUpdate";
            tsbAccessoryUpdate.Size = new System.Drawing.Size(49, 27);
            tsbAccessoryUpdate.Text = "修改";
            // 
            // toolStripSeparator7
            // 
            toolStripSeparator7.Name = "toolStripSeparator7";
            toolStripSeparator7.Size = new System.Drawing.Size(6, 30);
            // 
            // tsbAccessoryDelete
            // 
            tsbAccessoryDelete.Enabled = false;
            tsbAccessoryDelete.Image = Properties.Resources.del;
            tsbAccessoryDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbAccessoryDelete.Name = "tsbAccessoryDelete";
            tsbAccessoryDelete.Size = new System.Drawing.Size(49, 27);
            tsbAccessoryDelete.Text = "删除";
            // 
            // collapsPanel4
            // 
            collapsPanel4.CanCollaps = true;
            collapsPanel4.Collapsed = false;
            collapsPanel4.Controls.Add(label8);
            collapsPanel4.Controls.Add(lblProcess);
            collapsPanel4.Controls.Add(bgvProcess);
            collapsPanel4.Controls.Add(toolStrip4);
            collapsPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            collapsPanel4.Location = new System.Drawing.Point(0, 456);
            collapsPanel4.Name = "collapsPanel4";
            collapsPanel4.Padding = new System.Windows.Forms.Padding(2, 36, 2, 2);
            collapsPanel4.Size = new System.Drawing.Size(715, 199);
            collapsPanel4.TabIndex = 238;
            collapsPanel4.Text = "加工成本";
            collapsPanel4.Title = "加工成本";
            collapsPanel4.TitleHeight = 32;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.BackColor = System.Drawing.Color.Transparent;
            label8.Location = new System.Drawing.Point(679, 88);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(77, 12);
            label8.TabIndex = 13;
            label8.Text = "加工类合计：";
            // 
            // lblProcess
            // 
            lblProcess.AutoSize = true;
            lblProcess.BackColor = System.Drawing.Color.Transparent;
            lblProcess.Location = new System.Drawing.Point(762, 88);
            lblProcess.Name = "lblProcess";
            lblProcess.Size = new System.Drawing.Size(11, 12);
            lblProcess.TabIndex = 12;
            lblProcess.Text = "0";
            // 
            // bgvProcess
            // 
            bgvProcess.AllowUserToAddRows = false;
            bgvProcess.BackgroundColor = System.Drawing.Color.White;
            bgvProcess.ColumnHeadersHeight = 30;
            bgvProcess.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { Column13, Column14 });
            bgvProcess.Dock = System.Windows.Forms.DockStyle.Fill;
            bgvProcess.GridColor = System.Drawing.Color.FromArgb(224, 224, 224);
            bgvProcess.Location = new System.Drawing.Point(2, 66);
            bgvProcess.MultiSelect = false;
            bgvProcess.Name = "bgvProcess";
            bgvProcess.ReadOnly = true;
            bgvProcess.RowHeadersVisible = false;
            bgvProcess.RowTemplate.Height = 23;
            bgvProcess.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            bgvProcess.Size = new System.Drawing.Size(711, 131);
            bgvProcess.TabIndex = 7;
            // 
            // Column13
            // 
            Column13.HeaderText = "名称";
            Column13.Name = "Column13";
            Column13.ReadOnly = true;
            Column13.Width = 250;
            // 
            // Column14
            // 
            Column14.HeaderText = "价格";
            Column14.Name = "Column14";
            Column14.ReadOnly = true;
            Column14.Width = 150;
            // 
            // toolStrip4
            // 
            toolStrip4.AutoSize = false;
            toolStrip4.BackgroundImage = Properties.Resources.right_title_bg2;
            toolStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { tsbProcessAdd, toolStripSeparator8, tsbProcessUpdate, toolStripSeparator9, tsbProcessDelete });
            toolStrip4.Location = new System.Drawing.Point(2, 36);
            toolStrip4.Name = "toolStrip4";
            toolStrip4.Size = new System.Drawing.Size(711, 30);
            toolStrip4.TabIndex = 6;
            toolStrip4.Text = "toolStrip4";
            // 
            // tsbProcessAdd
            // 
            tsbProcessAdd.Image = Properties.Resources.add;
            tsbProcessAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbProcessAdd.Name = "tsbProcessAdd";
            tsbProcessAdd.Size = new System.Drawing.Size(49, 27);
            tsbProcessAdd.Text = "添加";
            // 
            // toolStripSeparator8
            // 
            toolStripSeparator8.Name = "toolStripSeparator8";
            toolStripSeparator8.Size = new System.Drawing.Size(6, 30);
            // 
            // tsbProcessUpdate
            // 
            tsbProcessUpdate.Enabled = false;
            tsbProcessUpdate.Image = Properties.Resources.view;
            tsbProcessUpdate.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbProcessUpdate.Name = "tsbProcessUpdate";
            tsbProcessUpdate.Size = new System.Drawing.Size(49, 27);
            tsbProcessUpdate.Text = "修改";
            // 
            // toolStripSeparator9
            // 
            toolStripSeparator9.Name = "toolStripSeparator9";
            toolStripSeparator9.Size = new System.Drawing.Size(6, 30);
            // 
            // tsbProcessDelete
            // 
            tsbProcessDelete.Enabled = false;
            tsbProcessDelete.Image = Properties.Resources.del;
            tsbProcessDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbProcessDelete.Name = "tsbProcessDelete";
            tsbProcessDelete.Size = new System.Drawing.Size(49, 27);
            tsbProcessDelete.Text = "删除";
            // 
            // collapsPanel5
            // 
            collapsPanel5.CanCollaps = true;
            collapsPanel5.Collapsed = false;
            collapsPanel5.Controls.Add(label11);
            collapsPanel5.Controls.Add(lblTotal);
            collapsPanel5.Controls.Add(bgvCost);
            collapsPanel5.Controls.Add(toolStrip5);
            collapsPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            collapsPanel5.Location = new System.Drawing.Point(0, 655);
            collapsPanel5.Name = "collapsPanel5";
            collapsPanel5.Padding = new System.Windows.Forms.Padding(2, 36, 2, 2);
            collapsPanel5.Size = new System.Drawing.Size(715, 200);
            collapsPanel5.TabIndex = 239;
            collapsPanel5.Text = "成本合计";
            collapsPanel5.Title = "成本合计";
            collapsPanel5.TitleHeight = 32;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.BackColor = System.Drawing.Color.Transparent;
            label11.Location = new System.Drawing.Point(691, 90);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(41, 12);
            label11.TabIndex = 14;
            label11.Text = "总计：";
            // 
            // lblTotal
            // 
            lblTotal.AutoSize = true;
            lblTotal.BackColor = System.Drawing.Color.Transparent;
            lblTotal.Location = new System.Drawing.Point(742, 90);
            lblTotal.Name = "lblTotal";
            lblTotal.Size = new System.Drawing.Size(11, 12);
            lblTotal.TabIndex = 13;
            lblTotal.Text = "0";
            // 
            // bgvCost
            // 
            bgvCost.AllowUserToAddRows = false;
            bgvCost.BackgroundColor = System.Drawing.Color.White;
            bgvCost.ColumnHeadersHeight = 30;
            bgvCost.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { dataGridViewTextBoxColumn29, dataGridViewTextBoxColumn30 });
            bgvCost.Dock = System.Windows.Forms.DockStyle.Fill;
            bgvCost.GridColor = System.Drawing.Color.FromArgb(224, 224, 224);
            bgvCost.Location = new System.Drawing.Point(2, 66);
            bgvCost.MultiSelect = false;
            bgvCost.Name = "bgvCost";
            bgvCost.ReadOnly = true;
            bgvCost.RowHeadersVisible = false;
            bgvCost.RowTemplate.Height = 23;
            bgvCost.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            bgvCost.Size = new System.Drawing.Size(711, 132);
            bgvCost.TabIndex = 7;
            // 
            // dataGridViewTextBoxColumn29
            // 
            dataGridViewTextBoxColumn29.HeaderText = "名称";
            dataGridViewTextBoxColumn29.Name = "dataGridViewTextBoxColumn29";
            dataGridViewTextBoxColumn29.ReadOnly = true;
            dataGridViewTextBoxColumn29.Width = 250;
            // 
            // dataGridViewTextBoxColumn30
            // 
            dataGridViewTextBoxColumn30.HeaderText = "价格";
            dataGridViewTextBoxColumn30.Name = "dataGridViewTextBoxColumn30";
            dataGridViewTextBoxColumn30.ReadOnly = true;
            dataGridViewTextBoxColumn30.Width = 150;
            // 
            // toolStrip5
            // 
            toolStrip5.AutoSize = false;
            toolStrip5.BackgroundImage = Properties.Resources.right_title_bg2;
            toolStrip5.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { tsbCostAdd, toolStripSeparator10, tsbCostUpdate, toolStripSeparator11, tsbCostDelete });
            toolStrip5.Location = new System.Drawing.Point(2, 36);
            toolStrip5.Name = "toolStrip5";
            toolStrip5.Size = new System.Drawing.Size(711, 30);
            toolStrip5.TabIndex = 6;
            toolStrip5.Text = "toolStrip5";
            // 
            // tsbCostAdd
            // 
            tsbCostAdd.Image = Properties.Resources.add;
            tsbCostAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbCostAdd.Name = "tsbCostAdd";
            tsbCostAdd.Size = new System.Drawing.Size(49, 27);
            tsbCostAdd.Text = "添加";
            // 
            // toolStripSeparator10
            // 
            toolStripSeparator10.Name = "toolStripSeparator10";
            toolStripSeparator10.Size = new System.Drawing.Size(6, 30);
            // 
            // tsbCostUpdate
            // 
            tsbCostUpdate.Enabled = false;
            tsbCostUpdate.Image = Properties.Resources.view;
            tsbCostUpdate.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbCostUpdate.Name = "tsbCostUpdate";
            tsbCostUpdate.Size = new System.Drawing.Size(49, 27);
            tsbCostUpdate.Text = "修改";
            // 
            // toolStripSeparator11
            // 
            toolStripSeparator11.Name = "toolStripSeparator11";
            toolStripSeparator11.Size = new System.Drawing.Size(6, 30);
            // 
            // tsbCostDelete
            // 
            tsbCostDelete.Enabled = false;
            tsbCostDelete.Image = Properties.Resources.del;
            tsbCostDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbCostDelete.Name = "tsbCostDelete";
            tsbCostDelete.Size = new System.Drawing.Size(49, 27);
            tsbCostDelete.Text = "删除";
            // 
            // QuoteItemCtrl
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoScroll = true;
            Controls.Add(collapsPanel5);
            Controls.Add(collapsPanel4);
            Controls.Add(collapsPanel3);
            Controls.Add(cpFabric);
            Name = "QuoteItemCtrl";
            Size = new System.Drawing.Size(715, 703);
            cpFabric.ResumeLayout(false);
            cpFabric.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)bgvFabric).EndInit();
            toolStrip2.ResumeLayout(false);
            toolStrip2.PerformLayout();
            collapsPanel3.ResumeLayout(false);
            collapsPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)bgvAccessory).EndInit();
            toolStrip3.ResumeLayout(false);
            toolStrip3.PerformLayout();
            collapsPanel4.ResumeLayout(false);
            collapsPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)bgvProcess).EndInit();
            toolStrip4.ResumeLayout(false);
            toolStrip4.PerformLayout();
            collapsPanel5.ResumeLayout(false);
            collapsPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)bgvCost).EndInit();
            toolStrip5.ResumeLayout(false);
            toolStrip5.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private Dorvenix.BaoJiaTong.CommonLib.Controls.collapsPanel cpFabric;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblFabriceTotal;
        private Dorvenix.BaoJiaTong.CommonLib.Controls.BaseGridView bgvFabric;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column15;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column16;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton tsbFabricAdd;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tsbFabricUpdate;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton tsbFabricDelete;
        private Dorvenix.BaoJiaTong.CommonLib.Controls.collapsPanel collapsPanel3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblAccessoryTotal;
        private Dorvenix.BaoJiaTong.CommonLib.Controls.BaseGridView bgvAccessory;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column17;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column18;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column10;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column11;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column12;
        private System.Windows.Forms.ToolStrip toolStrip3;
        private System.Windows.Forms.ToolStripButton tsbAccessoryAdd;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton tsbAccessoryUpdate;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton tsbAccessoryDelete;
        private Dorvenix.BaoJiaTong.CommonLib.Controls.collapsPanel collapsPanel4;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblProcess;
        private Dorvenix.BaoJiaTong.CommonLib.Controls.BaseGridView bgvProcess;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column13;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column14;
        private System.Windows.Forms.ToolStrip toolStrip4;
        private System.Windows.Forms.ToolStripButton tsbProcessAdd;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton tsbProcessUpdate;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripButton tsbProcessDelete;
        private Dorvenix.BaoJiaTong.CommonLib.Controls.collapsPanel collapsPanel5;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lblTotal;
        private Dorvenix.BaoJiaTong.CommonLib.Controls.BaseGridView bgvCost;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn29;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn30;
        private System.Windows.Forms.ToolStrip toolStrip5;
        private System.Windows.Forms.ToolStripButton tsbCostAdd;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripButton tsbCostUpdate;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripButton tsbCostDelete;

    }
}
