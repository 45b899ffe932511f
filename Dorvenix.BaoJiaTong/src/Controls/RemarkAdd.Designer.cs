namespace Dorvenix.BaoJiaTong.Controls
{
    partial class RemarkAdd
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
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbSave = new System.Windows.Forms.ToolStripButton();
            this.lblRName = new System.Windows.Forms.Label();
            this.txtRName = new System.Windows.Forms.TextBox();
            this.lblRremark = new System.Windows.Forms.Label();
            this.txtRremark = new System.Windows.Forms.TextBox();
            this.lblRtime = new System.Windows.Forms.Label();
            this.lblTime = new System.Windows.Forms.Label();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackgroundImage = global::Dorvenix.BaoJiaTong.Properties.Resources.right_title_bg2;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbSave});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(442, 30);
            this.toolStrip1.TabIndex = 7;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbSave
            // 
            this.tsbSave.Image = global::Dorvenix.BaoJiaTong.Properties.Resources.save;
            this.tsbSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSave.Name = "tsbSave";
            this.tsbSave.Size = new System.Drawing.Size(52, 27);
            this.tsbSave.Text = "保存";
            this.tsbSave.Click += new System.EventHandler(this.tsbSave_Click);
            // 
            // lblRName
            // 
            this.lblRName.AutoSize = true;
            this.lblRName.Location = new System.Drawing.Point(9, 48);
            this.lblRName.Name = "lblRName";
            this.lblRName.Size = new System.Drawing.Size(65, 12);
            this.lblRName.TabIndex = 203;
            this.lblRName.Text = "备注事项：";
            // 
            // txtRName
            // 
            this.txtRName.Location = new System.Drawing.Point(80, 44);
            this.txtRName.MaxLength = 255;
            this.txtRName.Name = "txtRName";
            this.txtRName.Size = new System.Drawing.Size(350, 21);
            this.txtRName.TabIndex = 0;
            // 
            // lblRremark
            // 
            this.lblRremark.AutoSize = true;
            this.lblRremark.Location = new System.Drawing.Point(9, 78);
            this.lblRremark.Name = "lblRremark";
            this.lblRremark.Size = new System.Drawing.Size(65, 12);
            this.lblRremark.TabIndex = 204;
            this.lblRremark.Text = "备注内容：";
            // 
            // txtRremark
            // 
            this.txtRremark.Location = new System.Drawing.Point(80, 75);
            this.txtRremark.MaxLength = 1000;
            this.txtRremark.Multiline = true;
            this.txtRremark.Name = "txtRremark";
            this.txtRremark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtRremark.Size = new System.Drawing.Size(350, 150);
            this.txtRremark.TabIndex = 1;
            // 
            // lblRtime
            // 
            this.lblRtime.AutoSize = true;
            this.lblRtime.Location = new System.Drawing.Point(9, 238);
            this.lblRtime.Name = "lblRtime";
            this.lblRtime.Size = new System.Drawing.Size(65, 12);
            this.lblRtime.TabIndex = 205;
            this.lblRtime.Text = "备注时间：";
            // 
            // lblTime
            // 
            this.lblTime.AutoSize = true;
            this.lblTime.Location = new System.Drawing.Point(80, 238);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(0, 12);
            this.lblTime.TabIndex = 206;
            // 
            // RemarkAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(442, 262);
            this.Controls.Add(this.lblTime);
            this.Controls.Add(this.lblRtime);
            this.Controls.Add(this.txtRremark);
            this.Controls.Add(this.lblRremark);
            this.Controls.Add(this.txtRName);
            this.Controls.Add(this.lblRName);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RemarkAdd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "新增备注";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RemarkAdd_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbSave;
        private System.Windows.Forms.Label lblRName;
        private System.Windows.Forms.TextBox txtRName;
        private System.Windows.Forms.Label lblRremark;
        private System.Windows.Forms.TextBox txtRremark;
        private System.Windows.Forms.Label lblRtime;
        private System.Windows.Forms.Label lblTime;
    }
}
