namespace Dorvenix.BaoJiaTong.SystemMng
{
    partial class CompanySetForm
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
            this.lblCompanyName = new System.Windows.Forms.Label();
            this.txtCompanyName = new System.Windows.Forms.TextBox();
            this.lblCompanyAddress = new System.Windows.Forms.Label();
            this.txtCompanyAddress = new System.Windows.Forms.TextBox();
            this.lblCompanyTel = new System.Windows.Forms.Label();
            this.txtCompanyTel = new System.Windows.Forms.TextBox();
            this.lblCompanyFax = new System.Windows.Forms.Label();
            this.txtCompanyFax = new System.Windows.Forms.TextBox();
            this.lblCompanyMail = new System.Windows.Forms.Label();
            this.txtCompanyMail = new System.Windows.Forms.TextBox();
            this.lblMyEMail = new System.Windows.Forms.Label();
            this.txtMyEMail = new System.Windows.Forms.TextBox();
            this.lblMyTelSub = new System.Windows.Forms.Label();
            this.txtMyTelSub = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.llbInfo = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblCompanyName
            // 
            this.lblCompanyName.AutoSize = true;
            this.lblCompanyName.Location = new System.Drawing.Point(20, 24);
            this.lblCompanyName.Name = "lblCompanyName";
            this.lblCompanyName.Size = new System.Drawing.Size(65, 12);
            this.lblCompanyName.Text = "企业名称：";
            // 
            // txtCompanyName
            // 
            this.txtCompanyName.Location = new System.Drawing.Point(91, 20);
            this.txtCompanyName.MaxLength = 100;
            this.txtCompanyName.Name = "txtCompanyName";
            this.txtCompanyName.Size = new System.Drawing.Size(300, 21);
            this.txtCompanyName.TabIndex = 0;
            // 
            // lblCompanyAddress
            // 
            this.lblCompanyAddress.AutoSize = true;
            this.lblCompanyAddress.Location = new System.Drawing.Point(20, 54);
            this.lblCompanyAddress.Name = "lblCompanyAddress";
            this.lblCompanyAddress.Size = new System.Drawing.Size(65, 12);
            this.lblCompanyAddress.Text = "企业地址：";
            // 
            // txtCompanyAddress
            // 
            this.txtCompanyAddress.Location = new System.Drawing.Point(91, 50);
            this.txtCompanyAddress.MaxLength = 255;
            this.txtCompanyAddress.Name = "txtCompanyAddress";
            this.txtCompanyAddress.Size = new System.Drawing.Size(300, 21);
            this.txtCompanyAddress.TabIndex = 1;
            // 
            // lblCompanyTel
            // 
            this.lblCompanyTel.AutoSize = true;
            this.lblCompanyTel.Location = new System.Drawing.Point(20, 84);
            this.lblCompanyTel.Name = "lblCompanyTel";
            this.lblCompanyTel.Size = new System.Drawing.Size(65, 12);
            this.lblCompanyTel.Text = "企业电话：";
            // 
            // txtCompanyTel
            // 
            this.txtCompanyTel.Location = new System.Drawing.Point(91, 80);
            this.txtCompanyTel.MaxLength = 100;
            this.txtCompanyTel.Name = "txtCompanyTel";
            this.txtCompanyTel.Size = new System.Drawing.Size(300, 21);
            this.txtCompanyTel.TabIndex = 2;
            // 
            // lblCompanyFax
            // 
            this.lblCompanyFax.AutoSize = true;
            this.lblCompanyFax.Location = new System.Drawing.Point(20, 114);
            this.lblCompanyFax.Name = "lblCompanyFax";
            this.lblCompanyFax.Size = new System.Drawing.Size(65, 12);
            this.lblCompanyFax.Text = "企业传真：";
            // 
            // txtCompanyFax
            // 
            this.txtCompanyFax.Location = new System.Drawing.Point(91, 110);
            this.txtCompanyFax.MaxLength = 100;
            this.txtCompanyFax.Name = "txtCompanyFax";
            this.txtCompanyFax.Size = new System.Drawing.Size(300, 21);
            this.txtCompanyFax.TabIndex = 3;
            // 
            // lblCompanyMail
            // 
            this.lblCompanyMail.AutoSize = true;
            this.lblCompanyMail.Location = new System.Drawing.Point(20, 144);
            this.lblCompanyMail.Name = "lblCompanyMail";
            this.lblCompanyMail.Size = new System.Drawing.Size(65, 12);
            this.lblCompanyMail.Text = "企业邮箱：";
            // 
            // txtCompanyMail
            // 
            this.txtCompanyMail.Location = new System.Drawing.Point(91, 140);
            this.txtCompanyMail.MaxLength = 100;
            this.txtCompanyMail.Name = "txtCompanyMail";
            this.txtCompanyMail.Size = new System.Drawing.Size(300, 21);
            this.txtCompanyMail.TabIndex = 4;
            // 
            // lblMyEMail
            // 
            this.lblMyEMail.AutoSize = true;
            this.lblMyEMail.Location = new System.Drawing.Point(20, 174);
            this.lblMyEMail.Name = "lblMyEMail";
            this.lblMyEMail.Size = new System.Drawing.Size(65, 12);
            this.lblMyEMail.Text = "我的邮箱：";
            // 
            // txtMyEMail
            // 
            this.txtMyEMail.Location = new System.Drawing.Point(91, 170);
            this.txtMyEMail.MaxLength = 100;
            this.txtMyEMail.Name = "txtMyEMail";
            this.txtMyEMail.Size = new System.Drawing.Size(300, 21);
            this.txtMyEMail.TabIndex = 5;
            // 
            // lblMyTelSub
            // 
            this.lblMyTelSub.AutoSize = true;
            this.lblMyTelSub.Location = new System.Drawing.Point(20, 204);
            this.lblMyTelSub.Name = "lblMyTelSub";
            this.lblMyTelSub.Size = new System.Drawing.Size(65, 12);
            this.lblMyTelSub.Text = "我的分机：";
            // 
            // txtMyTelSub
            // 
            this.txtMyTelSub.Location = new System.Drawing.Point(91, 200);
            this.txtMyTelSub.MaxLength = 100;
            this.txtMyTelSub.Name = "txtMyTelSub";
            this.txtMyTelSub.Size = new System.Drawing.Size(300, 21);
            this.txtMyTelSub.TabIndex = 6;
            // 
            // llbInfo
            // 
            this.llbInfo.AutoSize = true;
            this.llbInfo.ForeColor = System.Drawing.Color.Blue;
            this.llbInfo.Location = new System.Drawing.Point(89, 234);
            this.llbInfo.Name = "llbInfo";
            this.llbInfo.Size = new System.Drawing.Size(233, 12);
            this.llbInfo.TabIndex = 8;
            this.llbInfo.Text = "设置成功";
            this.llbInfo.Visible = false;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(160, 256);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 23);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // CompanySetForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(424, 291);
            this.Controls.Add(this.llbInfo);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtCompanyName);
            this.Controls.Add(this.lblCompanyName);
            this.Controls.Add(this.txtCompanyAddress);
            this.Controls.Add(this.lblCompanyAddress);
            this.Controls.Add(this.txtCompanyTel);
            this.Controls.Add(this.lblCompanyTel);
            this.Controls.Add(this.txtCompanyFax);
            this.Controls.Add(this.lblCompanyFax);
            this.Controls.Add(this.txtCompanyMail);
            this.Controls.Add(this.lblCompanyMail);
            this.Controls.Add(this.txtMyEMail);
            this.Controls.Add(this.lblMyEMail);
            this.Controls.Add(this.txtMyTelSub);
            this.Controls.Add(this.lblMyTelSub);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CompanySetForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "设置企业信息";
            this.Load += new System.EventHandler(this.CompanySetForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CompanySetForm_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblCompanyName;
        private System.Windows.Forms.TextBox txtCompanyName;
        private System.Windows.Forms.Label lblCompanyAddress;
        private System.Windows.Forms.TextBox txtCompanyAddress;
        private System.Windows.Forms.Label lblCompanyTel;
        private System.Windows.Forms.TextBox txtCompanyTel;
        private System.Windows.Forms.Label lblCompanyFax;
        private System.Windows.Forms.TextBox txtCompanyFax;
        private System.Windows.Forms.Label lblCompanyMail;
        private System.Windows.Forms.TextBox txtCompanyMail;
        private System.Windows.Forms.Label lblMyEMail;
        private System.Windows.Forms.TextBox txtMyEMail;
        private System.Windows.Forms.Label lblMyTelSub;
        private System.Windows.Forms.TextBox txtMyTelSub;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Label llbInfo;
    }
}
