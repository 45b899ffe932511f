namespace Dorvenix.BaoJiaTong.Controls
{
    partial class AttachmentListMngCtrl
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

        private void InitializeComponent()
        {
            this.attachmentListCtrl1 = new AttachmentListCtrl();
            this.SuspendLayout();
            // 
            // attachmentListCtrl1
            // 
            this.attachmentListCtrl1.AllowDrop = true;
            this.attachmentListCtrl1.AutoScroll = true;
            this.attachmentListCtrl1.AutoScrollMinSize = new System.Drawing.Size(10, 130);
            this.attachmentListCtrl1.BackColor = System.Drawing.Color.White;
            this.attachmentListCtrl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.attachmentListCtrl1.Location = new System.Drawing.Point(0, 0);
            this.attachmentListCtrl1.Name = "attachmentListCtrl1";
            this.attachmentListCtrl1.QId = 0;
            this.attachmentListCtrl1.ReadOnly = false;
            this.attachmentListCtrl1.SelectedIndex = -1;
            this.attachmentListCtrl1.Size = new System.Drawing.Size(741, 274);
            this.attachmentListCtrl1.SourceType = Dorvenix.BaoJiaTong.CodeHelper.ResAttachmentType.TypeResUpload;
            this.attachmentListCtrl1.TabIndex = 0;
            // 
            // AttachmentListMngCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.attachmentListCtrl1);
            this.Name = "AttachmentListMngCtrl";
            this.Size = new System.Drawing.Size(741, 274);
            this.ResumeLayout(false);
        }

        private AttachmentListCtrl attachmentListCtrl1;
    }
}
