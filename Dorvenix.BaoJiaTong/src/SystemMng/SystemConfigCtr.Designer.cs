namespace Dorvenix.BaoJiaTong.SystemMng
{
    partial class SystemConfigCtr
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
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbSave = new System.Windows.Forms.ToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkIsMinimize = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.numDataTime = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.numMoneyTail = new System.Windows.Forms.NumericUpDown();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lstUnit = new System.Windows.Forms.ListBox();
            this.txtUnit = new System.Windows.Forms.TextBox();
            this.btnUnitAdd = new System.Windows.Forms.Button();
            this.btnUnitUpdate = new System.Windows.Forms.Button();
            this.btnUnitDelete = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnCompany = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btnFabricTemplate = new System.Windows.Forms.Button();
            this.btnAccessoryTemplate = new System.Windows.Forms.Button();
            this.btnProcessTemplate = new System.Windows.Forms.Button();
            this.toolStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDataTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMoneyTail)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip1.BackgroundImage = global::Dorvenix.BaoJiaTong.Properties.Resources.right_title_bg2;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbSave});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(980, 30);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbSave
            // 
            this.tsbSave.Image = global::Dorvenix.BaoJiaTong.Properties.Resources.save;
            this.tsbSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSave.Name = "tsbSave";
            this.tsbSave.Size = new System.Drawing.Size(52, 27);
            this.tsbSave.Text = "保存";
            this.tsbSave.ToolTipText = "保存常规设置";
            this.tsbSave.Click += new System.EventHandler(this.tsbSave_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkIsMinimize);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.numDataTime);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.numMoneyTail);
            this.groupBox1.Location = new System.Drawing.Point(12, 42);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(420, 124);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "常规设置";
            // 
            // chkIsMinimize
            // 
            this.chkIsMinimize.AutoSize = true;
            this.chkIsMinimize.Location = new System.Drawing.Point(20, 26);
            this.chkIsMinimize.Name = "chkIsMinimize";
            this.chkIsMinimize.Size = new System.Drawing.Size(204, 16);
            this.chkIsMinimize.TabIndex = 0;
            this.chkIsMinimize.Text = "关闭主窗口时最小化到系统托盘";
            this.chkIsMinimize.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 58);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(125, 12);
            this.label1.Text = "报价列表默认显示最近";
            // 
            // numDataTime
            // 
            this.numDataTime.Location = new System.Drawing.Point(150, 54);
            this.numDataTime.Maximum = new decimal(new int[] {
            120,
            0,
            0,
            0});
            this.numDataTime.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numDataTime.Name = "numDataTime";
            this.numDataTime.Size = new System.Drawing.Size(50, 21);
            this.numDataTime.TabIndex = 1;
            this.numDataTime.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(206, 58);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(173, 12);
            this.label2.Text = "个月的报价单（下次启动时生效）";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(18, 90);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(89, 12);
            this.label3.Text = "金额小数位数：";
            // 
            // numMoneyTail
            // 
            this.numMoneyTail.Location = new System.Drawing.Point(150, 86);
            this.numMoneyTail.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.numMoneyTail.Name = "numMoneyTail";
            this.numMoneyTail.Size = new System.Drawing.Size(50, 21);
            this.numMoneyTail.TabIndex = 2;
            this.numMoneyTail.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lstUnit);
            this.groupBox2.Controls.Add(this.txtUnit);
            this.groupBox2.Controls.Add(this.btnUnitAdd);
            this.groupBox2.Controls.Add(this.btnUnitUpdate);
            this.groupBox2.Controls.Add(this.btnUnitDelete);
            this.groupBox2.Location = new System.Drawing.Point(450, 42);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(300, 272);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "用量单位";
            // 
            // lstUnit
            // 
            this.lstUnit.FormattingEnabled = true;
            this.lstUnit.ItemHeight = 12;
            this.lstUnit.Location = new System.Drawing.Point(15, 22);
            this.lstUnit.Name = "lstUnit";
            this.lstUnit.Size = new System.Drawing.Size(150, 232);
            this.lstUnit.TabIndex = 0;
            this.lstUnit.SelectedIndexChanged += new System.EventHandler(this.lstUnit_SelectedIndexChanged);
            // 
            // txtUnit
            // 
            this.txtUnit.Location = new System.Drawing.Point(180, 22);
            this.txtUnit.MaxLength = 255;
            this.txtUnit.Name = "txtUnit";
            this.txtUnit.Size = new System.Drawing.Size(100, 21);
            this.txtUnit.TabIndex = 1;
            // 
            // btnUnitAdd
            // 
            this.btnUnitAdd.Location = new System.Drawing.Point(180, 54);
            this.btnUnitAdd.Name = "btnUnitAdd";
            this.btnUnitAdd.Size = new System.Drawing.Size(75, 23);
            this.btnUnitAdd.TabIndex = 2;
            this.btnUnitAdd.Text = "添加";
            this.btnUnitAdd.UseVisualStyleBackColor = true;
            this.btnUnitAdd.Click += new System.EventHandler(this.btnUnitAdd_Click);
            // 
            // btnUnitUpdate
            // 
            this.btnUnitUpdate.Location = new System.Drawing.Point(180, 84);
            this.btnUnitUpdate.Name = "btnUnitUpdate";
            this.btnUnitUpdate.Size = new System.Drawing.Size(75, 23);
            this.btnUnitUpdate.TabIndex = 3;
            this.btnUnitUpdate.Text = "修改";
            this.btnUnitUpdate.UseVisualStyleBackColor = true;
            this.btnUnitUpdate.Click += new System.EventHandler(this.btnUnitUpdate_Click);
            // 
            // btnUnitDelete
            // 
            this.btnUnitDelete.Location = new System.Drawing.Point(180, 114);
            this.btnUnitDelete.Name = "btnUnitDelete";
            this.btnUnitDelete.Size = new System.Drawing.Size(75, 23);
            this.btnUnitDelete.TabIndex = 4;
            this.btnUnitDelete.Text = "删除";
            this.btnUnitDelete.UseVisualStyleBackColor = true;
            this.btnUnitDelete.Click += new System.EventHandler(this.btnUnitDelete_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnCompany);
            this.groupBox3.Location = new System.Drawing.Point(12, 180);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(420, 60);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "企业信息";
            // 
            // btnCompany
            // 
            this.btnCompany.Image = global::Dorvenix.BaoJiaTong.Properties.Resources.company;
            this.btnCompany.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCompany.Location = new System.Drawing.Point(20, 22);
            this.btnCompany.Name = "btnCompany";
            this.btnCompany.Size = new System.Drawing.Size(120, 25);
            this.btnCompany.TabIndex = 0;
            this.btnCompany.Text = "设置企业信息";
            this.btnCompany.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCompany.UseVisualStyleBackColor = true;
            this.btnCompany.Click += new System.EventHandler(this.btnCompany_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.btnFabricTemplate);
            this.groupBox4.Controls.Add(this.btnAccessoryTemplate);
            this.groupBox4.Controls.Add(this.btnProcessTemplate);
            this.groupBox4.Location = new System.Drawing.Point(12, 254);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(420, 60);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "报价模板管理";
            // 
            // btnFabricTemplate
            // 
            this.btnFabricTemplate.Image = global::Dorvenix.BaoJiaTong.Properties.Resources.template;
            this.btnFabricTemplate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFabricTemplate.Location = new System.Drawing.Point(20, 22);
            this.btnFabricTemplate.Name = "btnFabricTemplate";
            this.btnFabricTemplate.Size = new System.Drawing.Size(110, 25);
            this.btnFabricTemplate.TabIndex = 0;
            this.btnFabricTemplate.Text = "面料模板";
            this.btnFabricTemplate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnFabricTemplate.UseVisualStyleBackColor = true;
            this.btnFabricTemplate.Click += new System.EventHandler(this.btnFabricTemplate_Click);
            // 
            // btnAccessoryTemplate
            // 
            this.btnAccessoryTemplate.Image = global::Dorvenix.BaoJiaTong.Properties.Resources.template;
            this.btnAccessoryTemplate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAccessoryTemplate.Location = new System.Drawing.Point(150, 22);
            this.btnAccessoryTemplate.Name = "btnAccessoryTemplate";
            this.btnAccessoryTemplate.Size = new System.Drawing.Size(110, 25);
            this.btnAccessoryTemplate.TabIndex = 1;
            this.btnAccessoryTemplate.Text = "辅料模板";
            this.btnAccessoryTemplate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAccessoryTemplate.UseVisualStyleBackColor = true;
            this.btnAccessoryTemplate.Click += new System.EventHandler(this.btnAccessoryTemplate_Click);
            // 
            // btnProcessTemplate
            // 
            this.btnProcessTemplate.Image = global::Dorvenix.BaoJiaTong.Properties.Resources.template;
            this.btnProcessTemplate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnProcessTemplate.Location = new System.Drawing.Point(280, 22);
            this.btnProcessTemplate.Name = "btnProcessTemplate";
            this.btnProcessTemplate.Size = new System.Drawing.Size(120, 25);
            this.btnProcessTemplate.TabIndex = 2;
            this.btnProcessTemplate.Text = "加工/其他 模板";
            this.btnProcessTemplate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnProcessTemplate.UseVisualStyleBackColor = true;
            this.btnProcessTemplate.Click += new System.EventHandler(this.btnProcessTemplate_Click);
            // 
            // SystemConfigCtr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "SystemConfigCtr";
            this.Size = new System.Drawing.Size(980, 556);
            this.Load += new System.EventHandler(this.SystemConfigCtr_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDataTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMoneyTail)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbSave;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox chkIsMinimize;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numDataTime;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown numMoneyTail;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ListBox lstUnit;
        private System.Windows.Forms.TextBox txtUnit;
        private System.Windows.Forms.Button btnUnitAdd;
        private System.Windows.Forms.Button btnUnitUpdate;
        private System.Windows.Forms.Button btnUnitDelete;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button btnCompany;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button btnFabricTemplate;
        private System.Windows.Forms.Button btnAccessoryTemplate;
        private System.Windows.Forms.Button btnProcessTemplate;
    }
}
