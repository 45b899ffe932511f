namespace Dorvenix.BaoJiaTong.SystemMng
{
    partial class AboutForm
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
            this.aboutCtr1 = new Dorvenix.BaoJiaTong.SystemMng.AboutCtr();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // aboutCtr1
            // 
            this.aboutCtr1.Location = new System.Drawing.Point(0, 0);
            this.aboutCtr1.Name = "aboutCtr1";
            this.aboutCtr1.Size = new System.Drawing.Size(320, 110);
            this.aboutCtr1.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(115, 116);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // AboutForm
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(320, 150);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.aboutCtr1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "关于";
            this.ResumeLayout(false);

        }

        #endregion

        private AboutCtr aboutCtr1;
        private System.Windows.Forms.Button btnOK;
    }
}
