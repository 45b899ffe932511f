#pragma warning disable 1591

namespace Dorvenix.BaoJiaTong.QuoteMng
{
    partial class QuoteItemForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QuoteItemForm));
            this.txtMoney = new System.Windows.Forms.TextBox();
            this.lblPrice = new System.Windows.Forms.Label();
            this.txtPrice = new System.Windows.Forms.TextBox();
            this.txtGuiGe = new System.Windows.Forms.TextBox();
            this.lblDosage = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.txtDosage = new System.Windows.Forms.TextBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblMoeny = new System.Windows.Forms.Label();
            this.lblGuiGe = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblLocation = new System.Windows.Forms.Label();
            this.txtLocation = new System.Windows.Forms.TextBox();
            this.lblPercent = new System.Windows.Forms.Label();
            this.cbDosage = new System.Windows.Forms.ComboBox();
            this.lblSupplier = new System.Windows.Forms.Label();
            this.txtLoss = new System.Windows.Forms.TextBox();
            this.txtSupplier = new System.Windows.Forms.TextBox();
            this.lblLoss = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbSaveAndAdd = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbSaveAndClose = new System.Windows.Forms.ToolStripButton();
            this.groupBox1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtMoney
            // 
            this.txtMoney.BackColor = System.Drawing.SystemColors.Window;
            this.txtMoney.Location = new System.Drawing.Point(282, 178);
            this.txtMoney.Name = "txtMoney";
            this.txtMoney.ReadOnly = true;
            this.txtMoney.Size = new System.Drawing.Size(117, 21);
            this.txtMoney.TabIndex = 8;
            this.txtMoney.Text = "0";
            // 
            // lblPrice
            // 
            this.lblPrice.AutoSize = true;
            this.lblPrice.Location = new System.Drawing.Point(41, 182);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(41, 12);
            this.lblPrice.TabIndex = 203;
            this.lblPrice.Text = "单价：";
            // 
            // txtPrice
            // 
            this.txtPrice.Location = new System.Drawing.Point(88, 178);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Size = new System.Drawing.Size(114, 21);
            this.txtPrice.TabIndex = 7;
            this.txtPrice.Text = "0";
            this.txtPrice.TextChanged += new System.EventHandler(this.txtDosage_TextChanged);
            // 
            // txtGuiGe
            // 
            this.txtGuiGe.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtGuiGe.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtGuiGe.Location = new System.Drawing.Point(282, 101);
            this.txtGuiGe.Name = "txtGuiGe";
            this.txtGuiGe.Size = new System.Drawing.Size(117, 21);
            this.txtGuiGe.TabIndex = 3;
            // 
            // lblDosage
            // 
            this.lblDosage.AutoSize = true;
            this.lblDosage.Location = new System.Drawing.Point(238, 144);
            this.lblDosage.Name = "lblDosage";
            this.lblDosage.Size = new System.Drawing.Size(41, 12);
            this.lblDosage.TabIndex = 202;
            this.lblDosage.Text = "用量：";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(17, 27);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(65, 12);
            this.lblName.TabIndex = 201;
            this.lblName.Text = "面料名称：";
            // 
            // txtDosage
            // 
            this.txtDosage.Location = new System.Drawing.Point(282, 140);
            this.txtDosage.Name = "txtDosage";
            this.txtDosage.Size = new System.Drawing.Size(64, 21);
            this.txtDosage.TabIndex = 5;
            this.txtDosage.Text = "0";
            this.txtDosage.TextChanged += new System.EventHandler(this.txtDosage_TextChanged);
            // 
            // txtName
            // 
            this.txtName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtName.Location = new System.Drawing.Point(88, 23);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(311, 21);
            this.txtName.TabIndex = 0;
            // 
            // lblMoeny
            // 
            this.lblMoeny.AutoSize = true;
            this.lblMoeny.Location = new System.Drawing.Point(238, 182);
            this.lblMoeny.Name = "lblMoeny";
            this.lblMoeny.Size = new System.Drawing.Size(41, 12);
            this.lblMoeny.TabIndex = 200;
            this.lblMoeny.Text = "金额：";
            // 
            // lblGuiGe
            // 
            this.lblGuiGe.AutoSize = true;
            this.lblGuiGe.Location = new System.Drawing.Point(238, 105);
            this.lblGuiGe.Name = "lblGuiGe";
            this.lblGuiGe.Size = new System.Drawing.Size(41, 12);
            this.lblGuiGe.TabIndex = 199;
            this.lblGuiGe.Text = "规格：";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblLocation);
            this.groupBox1.Controls.Add(this.txtLocation);
            this.groupBox1.Controls.Add(this.lblPercent);
            this.groupBox1.Controls.Add(this.cbDosage);
            this.groupBox1.Controls.Add(this.lblSupplier);
            this.groupBox1.Controls.Add(this.txtLoss);
            this.groupBox1.Controls.Add(this.txtSupplier);
            this.groupBox1.Controls.Add(this.lblLoss);
            this.groupBox1.Controls.Add(this.txtName);
            this.groupBox1.Controls.Add(this.txtMoney);
            this.groupBox1.Controls.Add(this.lblGuiGe);
            this.groupBox1.Controls.Add(this.lblPrice);
            this.groupBox1.Controls.Add(this.lblMoeny);
            this.groupBox1.Controls.Add(this.txtPrice);
            this.groupBox1.Controls.Add(this.txtDosage);
            this.groupBox1.Controls.Add(this.txtGuiGe);
            this.groupBox1.Controls.Add(this.lblName);
            this.groupBox1.Controls.Add(this.lblDosage);
            this.groupBox1.Location = new System.Drawing.Point(7, 33);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(418, 212);
            this.groupBox1.TabIndex = 204;
            this.groupBox1.TabStop = false;
            // 
            // lblLocation
            // 
            this.lblLocation.AutoSize = true;
            this.lblLocation.Location = new System.Drawing.Point(17, 65);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(65, 12);
            this.lblLocation.TabIndex = 210;
            this.lblLocation.Text = "使用位置：";
            // 
            // txtLocation
            // 
            this.txtLocation.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtLocation.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtLocation.Location = new System.Drawing.Point(88, 61);
            this.txtLocation.Name = "txtLocation";
            this.txtLocation.Size = new System.Drawing.Size(311, 21);
            this.txtLocation.TabIndex = 1;
            // 
            // lblPercent
            // 
            this.lblPercent.AutoSize = true;
            this.lblPercent.Location = new System.Drawing.Point(193, 144);
            this.lblPercent.Name = "lblPercent";
            this.lblPercent.Size = new System.Drawing.Size(11, 12);
            this.lblPercent.TabIndex = 208;
            this.lblPercent.Text = "%";
            // 
            // cbDosage
            // 
            this.cbDosage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDosage.FormattingEnabled = true;
            this.cbDosage.Location = new System.Drawing.Point(348, 140);
            this.cbDosage.Name = "cbDosage";
            this.cbDosage.Size = new System.Drawing.Size(49, 20);
            this.cbDosage.TabIndex = 6;
            // 
            // lblSupplier
            // 
            this.lblSupplier.AutoSize = true;
            this.lblSupplier.Location = new System.Drawing.Point(29, 105);
            this.lblSupplier.Name = "lblSupplier";
            this.lblSupplier.Size = new System.Drawing.Size(53, 12);
            this.lblSupplier.TabIndex = 206;
            this.lblSupplier.Text = "供应商：";
            // 
            // txtLoss
            // 
            this.txtLoss.Location = new System.Drawing.Point(88, 140);
            this.txtLoss.Name = "txtLoss";
            this.txtLoss.Size = new System.Drawing.Size(99, 21);
            this.txtLoss.TabIndex = 4;
            this.txtLoss.Text = "0";
            this.txtLoss.TextChanged += new System.EventHandler(this.txtDosage_TextChanged);
            // 
            // txtSupplier
            // 
            this.txtSupplier.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtSupplier.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtSupplier.Location = new System.Drawing.Point(88, 101);
            this.txtSupplier.Name = "txtSupplier";
            this.txtSupplier.Size = new System.Drawing.Size(114, 21);
            this.txtSupplier.TabIndex = 2;
            // 
            // lblLoss
            // 
            this.lblLoss.AutoSize = true;
            this.lblLoss.Location = new System.Drawing.Point(41, 144);
            this.lblLoss.Name = "lblLoss";
            this.lblLoss.Size = new System.Drawing.Size(41, 12);
            this.lblLoss.TabIndex = 207;
            this.lblLoss.Text = "损耗：";
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackgroundImage = global::Dorvenix.BaoJiaTong.Properties.Resources.right_title_bg2;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbSave,
            this.toolStripSeparator2,
            this.tsbSaveAndAdd,
            this.toolStripSeparator1,
            this.tsbSaveAndClose});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(434, 30);
            this.toolStrip1.TabIndex = 6;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbSave
            // 
            this.tsbSave.Image = global::Dorvenix.BaoJiaTong.Properties.Resources.save;
            this.tsbSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSave.Name = "tsbSave";
            this.tsbSave.Size = new System.Drawing.Size(49, 27);
            this.tsbSave.Text = "保存";
            this.tsbSave.Click += new System.EventHandler(this.tsbSave_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 30);
            // 
            // tsbSaveAndAdd
            // 
            this.tsbSaveAndAdd.Image = global::Dorvenix.BaoJiaTong.Properties.Resources.add;
            this.tsbSaveAndAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSaveAndAdd.Name = "tsbSaveAndAdd";
            this.tsbSaveAndAdd.Size = new System.Drawing.Size(109, 27);
            this.tsbSaveAndAdd.Text = "保存并继续添加";
            this.tsbSaveAndAdd.Click += new System.EventHandler(this.tsbSaveAndAdd_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 30);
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
            // QuoteItemForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(434, 256);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "QuoteItemForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "新增面料类";
            this.Load += new System.EventHandler(this.QuoteItemForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.QuoteItemForm_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsbSaveAndAdd;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbSaveAndClose;
        private System.Windows.Forms.TextBox txtMoney;
        private System.Windows.Forms.Label lblPrice;
        private System.Windows.Forms.TextBox txtPrice;
        private System.Windows.Forms.TextBox txtGuiGe;
        private System.Windows.Forms.Label lblDosage;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtDosage;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblMoeny;
        private System.Windows.Forms.Label lblGuiGe;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblSupplier;
        private System.Windows.Forms.TextBox txtLoss;
        private System.Windows.Forms.TextBox txtSupplier;
        private System.Windows.Forms.Label lblLoss;
        private System.Windows.Forms.ComboBox cbDosage;
        private System.Windows.Forms.Label lblPercent;
        private System.Windows.Forms.Label lblLocation;
        private System.Windows.Forms.TextBox txtLocation;
    }
}
