namespace Dorvenix.BaoJiaTong.SystemMng
{
    partial class ExportExcelSelectColumn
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExportExcelSelectColumn));
            this.gbColumn = new System.Windows.Forms.GroupBox();
            this.bgv = new Dorvenix.BaoJiaTong.CommonLib.Controls.BaseGridView();
            this.btnExport = new System.Windows.Forms.Button();
            this.lblInfo = new System.Windows.Forms.Label();
            this.pbLoading = new System.Windows.Forms.ProgressBar();
            this.gbColumn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bgv)).BeginInit();
            this.SuspendLayout();
            // 
            // gbColumn
            // 
            this.gbColumn.Controls.Add(this.bgv);
            this.gbColumn.Location = new System.Drawing.Point(8, 7);
            this.gbColumn.Name = "gbColumn";
            this.gbColumn.Size = new System.Drawing.Size(584, 278);
            this.gbColumn.TabIndex = 2;
            this.gbColumn.TabStop = false;
            this.gbColumn.Text = "请在下方勾选上您要导出的列";
            // 
            // bgv
            // 
            this.bgv.AllowUserToAddRows = false;
            this.bgv.BackgroundColor = System.Drawing.Color.White;
            this.bgv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.bgv.ColumnHeadersHeight = 30;
            this.bgv.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.bgv.Location = new System.Drawing.Point(121, 202);
            this.bgv.MultiSelect = false;
            this.bgv.Name = "bgv";
            this.bgv.ReadOnly = true;
            this.bgv.RowHeadersVisible = false;
            this.bgv.RowTemplate.Height = 23;
            this.bgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.bgv.Size = new System.Drawing.Size(417, 70);
            this.bgv.TabIndex = 8;
            this.bgv.Visible = false;
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(224, 291);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(90, 23);
            this.btnExport.TabIndex = 3;
            this.btnExport.Text = "导出";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.Location = new System.Drawing.Point(11, 311);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(59, 12);
            this.lblInfo.TabIndex = 6;
            this.lblInfo.Text = "准备中...";
            // 
            // pbLoading
            // 
            this.pbLoading.Location = new System.Drawing.Point(11, 335);
            this.pbLoading.Name = "pbLoading";
            this.pbLoading.Size = new System.Drawing.Size(581, 23);
            this.pbLoading.TabIndex = 5;
            // 
            // ExportExcelSelectColumn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(600, 369);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.pbLoading);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.gbColumn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ExportExcelSelectColumn";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "选择导出的列";
            this.Load += new System.EventHandler(this.ExportExcelSelectColumn_Load);
            this.gbColumn.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bgv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox gbColumn;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.ProgressBar pbLoading;
        private Dorvenix.BaoJiaTong.CommonLib.Controls.BaseGridView bgv;
    }
}
