namespace Dorvenix.BaoJiaTong.Controls
{
    partial class DosageAndUnitCtr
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
            this.cbDosage = new System.Windows.Forms.ComboBox();
            this.txtDosage = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // cbDosage
            // 
            this.cbDosage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDosage.FormattingEnabled = true;
            this.cbDosage.Location = new System.Drawing.Point(51, 0);
            this.cbDosage.Name = "cbDosage";
            this.cbDosage.Size = new System.Drawing.Size(49, 20);
            this.cbDosage.TabIndex = 8;
            this.cbDosage.SelectedIndexChanged += new System.EventHandler(this.cbDosage_SelectedIndexChanged);
            this.cbDosage.SelectedIndexChanged += new System.EventHandler(this.txtDosage_TextChanged);
            this.cbDosage.TextChanged += new System.EventHandler(this.cbDosage_TextChanged);
            // 
            // txtDosage
            // 
            this.txtDosage.Location = new System.Drawing.Point(0, 0);
            this.txtDosage.Name = "txtDosage";
            this.txtDosage.Size = new System.Drawing.Size(51, 21);
            this.txtDosage.TabIndex = 0;
            this.txtDosage.Text = "0";
            this.txtDosage.TextChanged += new System.EventHandler(this.txtDosage_TextChanged);
            // 
            // DosageAndUnitCtr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.cbDosage);
            this.Controls.Add(this.txtDosage);
            this.Name = "DosageAndUnitCtr";
            this.Size = new System.Drawing.Size(100, 20);
            this.Load += new System.EventHandler(this.DosageAndUnitCtr_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.ComboBox cbDosage;
        private System.Windows.Forms.TextBox txtDosage;
    }
}
