namespace Dorvenix.BaoJiaTong.SystemMng
{
    partial class SetQuotePrintColumn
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SetQuotePrintColumn));
            this.btnSave = new System.Windows.Forms.Button();
            this.FabricPrice = new System.Windows.Forms.CheckBox();
            this.FabricDosage = new System.Windows.Forms.CheckBox();
            this.FabricLoss = new System.Windows.Forms.CheckBox();
            this.FabricSupplier = new System.Windows.Forms.CheckBox();
            this.FabricGuiGe = new System.Windows.Forms.CheckBox();
            this.FabricLocation = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.AccessoryPrice = new System.Windows.Forms.CheckBox();
            this.AccessoryDosage = new System.Windows.Forms.CheckBox();
            this.AccessoryLoss = new System.Windows.Forms.CheckBox();
            this.AccessorySupplier = new System.Windows.Forms.CheckBox();
            this.AccessoryGuiGe = new System.Windows.Forms.CheckBox();
            this.AccessoryLocation = new System.Windows.Forms.CheckBox();
            this.gbFabric = new System.Windows.Forms.GroupBox();
            this.gbAccessory = new System.Windows.Forms.GroupBox();
            this.llbInfo = new System.Windows.Forms.Label();
            this.gbFabric.SuspendLayout();
            this.gbAccessory.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(160, 244);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 23);
            this.btnSave.TabIndex = 9;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // FabricPrice
            // 
            this.FabricPrice.AutoSize = true;
            this.FabricPrice.Checked = true;
            this.FabricPrice.CheckState = System.Windows.Forms.CheckState.Checked;
            this.FabricPrice.Location = new System.Drawing.Point(274, 60);
            this.FabricPrice.Name = "FabricPrice";
            this.FabricPrice.Size = new System.Drawing.Size(48, 16);
            this.FabricPrice.TabIndex = 6;
            this.FabricPrice.Text = "单价";
            this.FabricPrice.UseVisualStyleBackColor = true;
            // 
            // FabricDosage
            // 
            this.FabricDosage.AutoSize = true;
            this.FabricDosage.Checked = true;
            this.FabricDosage.CheckState = System.Windows.Forms.CheckState.Checked;
            this.FabricDosage.Location = new System.Drawing.Point(174, 60);
            this.FabricDosage.Name = "FabricDosage";
            this.FabricDosage.Size = new System.Drawing.Size(48, 16);
            this.FabricDosage.TabIndex = 5;
            this.FabricDosage.Text = "用量";
            this.FabricDosage.UseVisualStyleBackColor = true;
            // 
            // FabricLoss
            // 
            this.FabricLoss.AutoSize = true;
            this.FabricLoss.Checked = true;
            this.FabricLoss.CheckState = System.Windows.Forms.CheckState.Checked;
            this.FabricLoss.Location = new System.Drawing.Point(69, 60);
            this.FabricLoss.Name = "FabricLoss";
            this.FabricLoss.Size = new System.Drawing.Size(48, 16);
            this.FabricLoss.TabIndex = 4;
            this.FabricLoss.Text = "损耗";
            this.FabricLoss.UseVisualStyleBackColor = true;
            // 
            // FabricSupplier
            // 
            this.FabricSupplier.AutoSize = true;
            this.FabricSupplier.Checked = true;
            this.FabricSupplier.CheckState = System.Windows.Forms.CheckState.Checked;
            this.FabricSupplier.Location = new System.Drawing.Point(274, 27);
            this.FabricSupplier.Name = "FabricSupplier";
            this.FabricSupplier.Size = new System.Drawing.Size(60, 16);
            this.FabricSupplier.TabIndex = 3;
            this.FabricSupplier.Text = "供应商";
            this.FabricSupplier.UseVisualStyleBackColor = true;
            // 
            // FabricGuiGe
            // 
            this.FabricGuiGe.AutoSize = true;
            this.FabricGuiGe.Checked = true;
            this.FabricGuiGe.CheckState = System.Windows.Forms.CheckState.Checked;
            this.FabricGuiGe.Location = new System.Drawing.Point(174, 27);
            this.FabricGuiGe.Name = "FabricGuiGe";
            this.FabricGuiGe.Size = new System.Drawing.Size(48, 16);
            this.FabricGuiGe.TabIndex = 2;
            this.FabricGuiGe.Text = "规格";
            this.FabricGuiGe.UseVisualStyleBackColor = true;
            // 
            // FabricLocation
            // 
            this.FabricLocation.AutoSize = true;
            this.FabricLocation.Checked = true;
            this.FabricLocation.CheckState = System.Windows.Forms.CheckState.Checked;
            this.FabricLocation.Location = new System.Drawing.Point(69, 27);
            this.FabricLocation.Name = "FabricLocation";
            this.FabricLocation.Size = new System.Drawing.Size(72, 16);
            this.FabricLocation.TabIndex = 1;
            this.FabricLocation.Text = "使用位置";
            this.FabricLocation.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 9F);
            this.label1.Location = new System.Drawing.Point(13, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(161, 12);
            this.label1.TabIndex = 11;
            this.label1.Text = "请在下方勾选上您要打印的项";
            // 
            // AccessoryPrice
            // 
            this.AccessoryPrice.AutoSize = true;
            this.AccessoryPrice.Checked = true;
            this.AccessoryPrice.CheckState = System.Windows.Forms.CheckState.Checked;
            this.AccessoryPrice.Location = new System.Drawing.Point(273, 58);
            this.AccessoryPrice.Name = "AccessoryPrice";
            this.AccessoryPrice.Size = new System.Drawing.Size(48, 16);
            this.AccessoryPrice.TabIndex = 14;
            this.AccessoryPrice.Text = "单价";
            this.AccessoryPrice.UseVisualStyleBackColor = true;
            // 
            // AccessoryDosage
            // 
            this.AccessoryDosage.AutoSize = true;
            this.AccessoryDosage.Checked = true;
            this.AccessoryDosage.CheckState = System.Windows.Forms.CheckState.Checked;
            this.AccessoryDosage.Location = new System.Drawing.Point(170, 58);
            this.AccessoryDosage.Name = "AccessoryDosage";
            this.AccessoryDosage.Size = new System.Drawing.Size(48, 16);
            this.AccessoryDosage.TabIndex = 13;
            this.AccessoryDosage.Text = "用量";
            this.AccessoryDosage.UseVisualStyleBackColor = true;
            // 
            // AccessoryLoss
            // 
            this.AccessoryLoss.AutoSize = true;
            this.AccessoryLoss.Checked = true;
            this.AccessoryLoss.CheckState = System.Windows.Forms.CheckState.Checked;
            this.AccessoryLoss.Location = new System.Drawing.Point(66, 58);
            this.AccessoryLoss.Name = "AccessoryLoss";
            this.AccessoryLoss.Size = new System.Drawing.Size(48, 16);
            this.AccessoryLoss.TabIndex = 12;
            this.AccessoryLoss.Text = "损耗";
            this.AccessoryLoss.UseVisualStyleBackColor = true;
            // 
            // AccessorySupplier
            // 
            this.AccessorySupplier.AutoSize = true;
            this.AccessorySupplier.Checked = true;
            this.AccessorySupplier.CheckState = System.Windows.Forms.CheckState.Checked;
            this.AccessorySupplier.Location = new System.Drawing.Point(273, 24);
            this.AccessorySupplier.Name = "AccessorySupplier";
            this.AccessorySupplier.Size = new System.Drawing.Size(60, 16);
            this.AccessorySupplier.TabIndex = 11;
            this.AccessorySupplier.Text = "供应商";
            this.AccessorySupplier.UseVisualStyleBackColor = true;
            // 
            // AccessoryGuiGe
            // 
            this.AccessoryGuiGe.AutoSize = true;
            this.AccessoryGuiGe.Checked = true;
            this.AccessoryGuiGe.CheckState = System.Windows.Forms.CheckState.Checked;
            this.AccessoryGuiGe.Location = new System.Drawing.Point(171, 24);
            this.AccessoryGuiGe.Name = "AccessoryGuiGe";
            this.AccessoryGuiGe.Size = new System.Drawing.Size(48, 16);
            this.AccessoryGuiGe.TabIndex = 10;
            this.AccessoryGuiGe.Text = "规格";
            this.AccessoryGuiGe.UseVisualStyleBackColor = true;
            // 
            // AccessoryLocation
            // 
            this.AccessoryLocation.AutoSize = true;
            this.AccessoryLocation.Checked = true;
            this.AccessoryLocation.CheckState = System.Windows.Forms.CheckState.Checked;
            this.AccessoryLocation.Location = new System.Drawing.Point(66, 24);
            this.AccessoryLocation.Name = "AccessoryLocation";
            this.AccessoryLocation.Size = new System.Drawing.Size(72, 16);
            this.AccessoryLocation.TabIndex = 9;
            this.AccessoryLocation.Text = "使用位置";
            this.AccessoryLocation.UseVisualStyleBackColor = true;
            // 
            // gbFabric
            // 
            this.gbFabric.Controls.Add(this.FabricPrice);
            this.gbFabric.Controls.Add(this.FabricDosage);
            this.gbFabric.Controls.Add(this.FabricLoss);
            this.gbFabric.Controls.Add(this.FabricSupplier);
            this.gbFabric.Controls.Add(this.FabricGuiGe);
            this.gbFabric.Controls.Add(this.FabricLocation);
            this.gbFabric.Location = new System.Drawing.Point(12, 32);
            this.gbFabric.Name = "gbFabric";
            this.gbFabric.Size = new System.Drawing.Size(400, 87);
            this.gbFabric.TabIndex = 10;
            this.gbFabric.TabStop = false;
            this.gbFabric.Text = "面料成本";
            // 
            // gbAccessory
            // 
            this.gbAccessory.Controls.Add(this.AccessoryGuiGe);
            this.gbAccessory.Controls.Add(this.AccessoryPrice);
            this.gbAccessory.Controls.Add(this.AccessoryDosage);
            this.gbAccessory.Controls.Add(this.AccessoryLocation);
            this.gbAccessory.Controls.Add(this.AccessoryLoss);
            this.gbAccessory.Controls.Add(this.AccessorySupplier);
            this.gbAccessory.Location = new System.Drawing.Point(12, 127);
            this.gbAccessory.Name = "gbAccessory";
            this.gbAccessory.Size = new System.Drawing.Size(400, 85);
            this.gbAccessory.TabIndex = 11;
            this.gbAccessory.TabStop = false;
            this.gbAccessory.Text = "辅料成本";
            // 
            // llbInfo
            // 
            this.llbInfo.AutoSize = true;
            this.llbInfo.ForeColor = System.Drawing.Color.Blue;
            this.llbInfo.Location = new System.Drawing.Point(97, 223);
            this.llbInfo.Name = "llbInfo";
            this.llbInfo.Size = new System.Drawing.Size(233, 12);
            this.llbInfo.TabIndex = 12;
            this.llbInfo.Text = "设置成功，重新打开报价预览窗口将会生效";
            this.llbInfo.Visible = false;
            // 
            // SetQuotePrintColumn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(424, 271);
            this.Controls.Add(this.llbInfo);
            this.Controls.Add(this.gbAccessory);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.gbFabric);
            this.Controls.Add(this.btnSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SetQuotePrintColumn";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "设置打印的项";
            this.Load += new System.EventHandler(this.SetQuotePrintColumn_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SetQuotePrintColumn_KeyDown);
            this.gbFabric.ResumeLayout(false);
            this.gbFabric.PerformLayout();
            this.gbAccessory.ResumeLayout(false);
            this.gbAccessory.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox FabricLocation;
        private System.Windows.Forms.CheckBox FabricGuiGe;
        private System.Windows.Forms.CheckBox FabricSupplier;
        private System.Windows.Forms.CheckBox FabricLoss;
        private System.Windows.Forms.CheckBox FabricDosage;
        private System.Windows.Forms.CheckBox FabricPrice;
        private System.Windows.Forms.CheckBox AccessoryGuiGe;
        private System.Windows.Forms.CheckBox AccessoryPrice;
        private System.Windows.Forms.CheckBox AccessoryDosage;
        private System.Windows.Forms.CheckBox AccessoryLocation;
        private System.Windows.Forms.CheckBox AccessoryLoss;
        private System.Windows.Forms.CheckBox AccessorySupplier;
        private System.Windows.Forms.GroupBox gbFabric;
        private System.Windows.Forms.GroupBox gbAccessory;
        private System.Windows.Forms.Label llbInfo;
    }
}
