/*
 * Edits one quote: header text boxes and three cost grids (fabric, accessory, process), stored as
 * a database record plus a separate cost-list XML file. Load binds unit lists, seeds default rows
 * and, for an existing quote, fills header and grids from the record and its file. Edits travel
 * through change events: a validated row gets its amount, UpdateMoney writes the grid sum to a
 * total label, that label's handler writes txtQTotal, and txtQTotal's handler derives profit and
 * sale prices. Save reads everything back from the controls, so column positions, the trailing
 * placeholder row and cell text formats must stay in step. The fields quote and isCopy decide
 * between insert and update.
 */
using Dorvenix.BaoJiaTong.ClientMng;
using Dorvenix.BaoJiaTong.CommonLib;
using Dorvenix.BaoJiaTong.CommonLib.Controls;
using Dorvenix.BaoJiaTong.Controls;
using Dorvenix.BaoJiaTong.DAL;
using Dorvenix.BaoJiaTong.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Dorvenix.BaoJiaTong.BLL;
using Dorvenix.BaoJiaTong.Properties;
using Dorvenix.BaoJiaTong.CodeHelper;

namespace Dorvenix.BaoJiaTong.QuoteMng
{
	/// <summary>
	/// Form for creating or editing a single quote. A null quote means a new one. Header fields go
	/// to the quote record; the three cost lists go to a separate XML file keyed by the quote's
	/// QTime and QID.
	/// </summary>
	public class AddQuote : Form
	{
		/// <summary>
		/// Disposes the component container only when called with disposing true, then lets the
		/// base form dispose itself and its child controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout and wires every handler. Print, copy and all move and delete buttons
		/// start disabled. The three total labels share lblFabriceTotal_TextChanged, and txtQTotal,
		/// txtProfitLv and txtSalesTaxLv share txtQTotal_TextChanged. That pairing drives all price
		/// recalculation. pnlAccessory, pnlProcess, pnlImg and pnlRemark start hidden at scratch
		/// positions until SwitchTab moves them over panel1. Grid column order here is the index
		/// order that Save, BindMian and the validators rely on. KeyPreview is on so the form sees
		/// keys first.
		/// </summary>
		private void InitializeComponent()
		{
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(AddQuote));
			this.panel1 = new Panel();
			this.pnlRemark = new Panel();
			this.pnlImg = new Panel();
			this.toolStrip1 = new ToolStrip();
			this.tsbSave = new ToolStripButton();
			this.toolStripSeparator2 = new ToolStripSeparator();
			this.tsbSaveAndAdd = new ToolStripButton();
			this.toolStripSeparator1 = new ToolStripSeparator();
			this.tsbSaveAndClose = new ToolStripButton();
			this.toolStripSeparator5 = new ToolStripSeparator();
			this.tsbPrint = new ToolStripButton();
			this.toolStripSeparator12 = new ToolStripSeparator();
			this.tsbCopyOrder = new ToolStripButton();
			this.tsbHeper = new ToolStripButton();
			this.pnlAccessory = new Panel();
			this.pnlProcess = new Panel();
			this.collapsPanel4 = new collapsPanel();
			this.label8 = new Label();
			this.lblProcess = new Label();
			this.bgvProcess = new BaseGridView();
			this.Column13 = new DataGridViewTextBoxColumn();
			this.Column14 = new DataGridViewTextBoxColumn();
			this.toolStrip4 = new ToolStrip();
			this.tsbProcessDelete = new ToolStripButton();
			this.tsbProcessTop = new ToolStripButton();
			this.toolStripSeparator8 = new ToolStripSeparator();
			this.tsbProcessUp = new ToolStripButton();
			this.toolStripSeparator9 = new ToolStripSeparator();
			this.tsbProcessDown = new ToolStripButton();
			this.toolStripSeparator13 = new ToolStripSeparator();
			this.tsbProcessBottom = new ToolStripButton();
			this.collapsPanel3 = new collapsPanel();
			this.label5 = new Label();
			this.lblAccessoryTotal = new Label();
			this.bgvAccessory = new BaseGridView();
			this.Column8 = new DataGridViewTextBoxColumn();
			this.Column20 = new DataGridViewTextBoxColumn();
			this.Column9 = new DataGridViewTextBoxColumn();
			this.Column17 = new DataGridViewTextBoxColumn();
			this.Column18 = new DataGridViewTextBoxColumn();
			this.Column10 = new DataGridViewTextBoxColumn();
			this.dgvAccessoryDosageUnit = new DataGridViewComboBoxColumn();
			this.Column11 = new DataGridViewTextBoxColumn();
			this.Column12 = new DataGridViewTextBoxColumn();
			this.toolStrip3 = new ToolStrip();
			this.tsbAccessoryDelete = new ToolStripButton();
			this.tsbAccessoryTop = new ToolStripButton();
			this.toolStripSeparator6 = new ToolStripSeparator();
			this.tsbAccessoryUp = new ToolStripButton();
			this.toolStripSeparator7 = new ToolStripSeparator();
			this.tsbAccessoryDown = new ToolStripButton();
			this.toolStripSeparator11 = new ToolStripSeparator();
			this.tsbAccessoryBottom = new ToolStripButton();
			this.cpFabric = new collapsPanel();
			this.label4 = new Label();
			this.lblFabriceTotal = new Label();
			this.bgvFabric = new BaseGridView();
			this.Column2 = new DataGridViewTextBoxColumn();
			this.Column19 = new DataGridViewTextBoxColumn();
			this.Column3 = new DataGridViewTextBoxColumn();
			this.Column15 = new DataGridViewTextBoxColumn();
			this.Column16 = new DataGridViewTextBoxColumn();
			this.Column4 = new DataGridViewTextBoxColumn();
			this.dgvFabricDosageUnit = new DataGridViewComboBoxColumn();
			this.Column5 = new DataGridViewTextBoxColumn();
			this.Column6 = new DataGridViewTextBoxColumn();
			this.toolStrip2 = new ToolStrip();
			this.tsbFabricTop = new ToolStripButton();
			this.toolStripSeparator3 = new ToolStripSeparator();
			this.tsbFabricUp = new ToolStripButton();
			this.toolStripSeparator4 = new ToolStripSeparator();
			this.tsbFabricDelete = new ToolStripButton();
			this.tsbFabricDown = new ToolStripButton();
			this.toolStripSeparator10 = new ToolStripSeparator();
			this.tsbFabricBottom = new ToolStripButton();
			this.cpBasic = new collapsPanel();
			this.txtAuditor = new TextBox();
			this.label13 = new Label();
			this.txtCheckName = new TextBox();
			this.txtBManager = new TextBox();
			this.label22 = new Label();
			this.label23 = new Label();
			this.txtSalesPriceTax = new TextBox();
			this.label19 = new Label();
			this.txtSalesTaxLv = new TextBox();
			this.label20 = new Label();
			this.txtSalesPrice = new TextBox();
			this.label14 = new Label();
			this.txtProfit = new TextBox();
			this.label18 = new Label();
			this.txtProfitLv = new TextBox();
			this.label15 = new Label();
			this.txtPTime = new TextBox();
			this.label12 = new Label();
			this.lkSelectClient = new LinkLabel();
			this.lblTime = new Label();
			this.txtQRremark = new TextBox();
			this.lblUnit = new Label();
			this.txtQStyle = new TextBox();
			this.label17 = new Label();
			this.txtQTotal = new TextBox();
			this.label16 = new Label();
			this.txtGUName = new TextBox();
			this.label10 = new Label();
			this.txtUName = new TextBox();
			this.txtClientName = new TextBox();
			this.txtQStyleNo = new TextBox();
			this.txtQName = new TextBox();
			this.txtQNumber = new TextBox();
			this.label9 = new Label();
			this.label6 = new Label();
			this.label7 = new Label();
			this.label3 = new Label();
			this.label2 = new Label();
			this.label1 = new Label();
			this.ftcLeft = new FlatTabCtrl();
			this.tsbFabricSaveTemp = new ToolStripButton();
			this.attachmentListMngCtrl1 = new AttachmentListMngCtrl();
			this.remarkCtrl1 = new RemarkCtrl();
			this.popupClientSelector1 = new PopupClientSelector();
			this.toolStripSeparator14 = new ToolStripSeparator();
			this.tsbFabricSelectTemp = new ToolStripButton();
			this.toolStripSeparator15 = new ToolStripSeparator();
			this.toolStripSeparator16 = new ToolStripSeparator();
			this.tsbAccessorySaveTemp = new ToolStripButton();
			this.toolStripSeparator17 = new ToolStripSeparator();
			this.tsbAccessorySelectTemp = new ToolStripButton();
			this.toolStripSeparator18 = new ToolStripSeparator();
			this.tsbProcessSaveTemp = new ToolStripButton();
			this.toolStripSeparator19 = new ToolStripSeparator();
			this.tsbProcessSelectTemp = new ToolStripButton();
			this.panel1.SuspendLayout();
			this.pnlRemark.SuspendLayout();
			this.pnlImg.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			this.pnlAccessory.SuspendLayout();
			this.pnlProcess.SuspendLayout();
			this.collapsPanel4.SuspendLayout();
			((ISupportInitialize)this.bgvProcess).BeginInit();
			this.toolStrip4.SuspendLayout();
			this.collapsPanel3.SuspendLayout();
			((ISupportInitialize)this.bgvAccessory).BeginInit();
			this.toolStrip3.SuspendLayout();
			this.cpFabric.SuspendLayout();
			((ISupportInitialize)this.bgvFabric).BeginInit();
			this.toolStrip2.SuspendLayout();
			this.cpBasic.SuspendLayout();
			base.SuspendLayout();
			this.panel1.AutoScroll = true;
			this.panel1.Controls.Add(this.cpFabric);
			this.panel1.Dock = DockStyle.Fill;
			this.panel1.Location = new Point(110, 211);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(882, 462);
			this.panel1.TabIndex = 8;
			this.pnlRemark.Controls.Add(this.remarkCtrl1);
			this.pnlRemark.Location = new Point(-64, 619);
			this.pnlRemark.Name = "pnlRemark";
			this.pnlRemark.Size = new Size(164, 123);
			this.pnlRemark.TabIndex = 8;
			this.pnlRemark.Visible = false;
			this.pnlImg.Controls.Add(this.attachmentListMngCtrl1);
			this.pnlImg.Location = new Point(-37, 541);
			this.pnlImg.Name = "pnlImg";
			this.pnlImg.Size = new Size(142, 64);
			this.pnlImg.TabIndex = 240;
			this.pnlImg.Visible = false;
			this.toolStrip1.AutoSize = false;
			this.toolStrip1.BackgroundImage = Resources.right_title_bg2;
			this.toolStrip1.Items.AddRange(new ToolStripItem[]
			{
				this.tsbSave,
				this.toolStripSeparator2,
				this.tsbSaveAndAdd,
				this.toolStripSeparator1,
				this.tsbSaveAndClose,
				this.toolStripSeparator5,
				this.tsbPrint,
				this.toolStripSeparator12,
				this.tsbCopyOrder,
				this.tsbHeper
			});
			this.toolStrip1.Location = new Point(110, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new Size(882, 30);
			this.toolStrip1.TabIndex = 5;
			this.toolStrip1.Text = "toolStrip1";
			this.tsbSave.Image = Resources.save;
			this.tsbSave.ImageTransparentColor = Color.Magenta;
			this.tsbSave.Name = "tsbSave";
			this.tsbSave.Size = new Size(52, 27);
			this.tsbSave.Text = "保存";
			this.tsbSave.Click += this.tsbSave_Click;
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new Size(6, 30);
			this.tsbSaveAndAdd.Image = Resources.add;
			this.tsbSaveAndAdd.ImageTransparentColor = Color.Magenta;
			this.tsbSaveAndAdd.Name = "tsbSaveAndAdd";
			this.tsbSaveAndAdd.Size = new Size(112, 27);
			this.tsbSaveAndAdd.Text = "保存并继续添加";
			this.tsbSaveAndAdd.Click += this.tsbSaveAndAdd_Click;
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new Size(6, 30);
			this.tsbSaveAndClose.Image = Resources.saveAndclose;
			this.tsbSaveAndClose.ImageTransparentColor = Color.Magenta;
			this.tsbSaveAndClose.Name = "tsbSaveAndClose";
			this.tsbSaveAndClose.Size = new Size(88, 27);
			this.tsbSaveAndClose.Text = "保存并关闭";
			this.tsbSaveAndClose.Click += this.tsbSaveAndClose_Click;
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new Size(6, 30);
			this.tsbPrint.Enabled = false;
			this.tsbPrint.Image = Resources.print;
			this.tsbPrint.ImageTransparentColor = Color.Magenta;
			this.tsbPrint.Name = "tsbPrint";
			this.tsbPrint.Size = new Size(52, 27);
			this.tsbPrint.Text = "预览";
			this.tsbPrint.ToolTipText = "导出/打印/预览";
			this.tsbPrint.Click += this.tsbPrint_Click;
			this.toolStripSeparator12.Name = "toolStripSeparator12";
			this.toolStripSeparator12.Size = new Size(6, 30);
			this.tsbCopyOrder.Enabled = false;
			this.tsbCopyOrder.Image = Resources.copy;
			this.tsbCopyOrder.ImageTransparentColor = Color.Magenta;
			this.tsbCopyOrder.Name = "tsbCopyOrder";
			this.tsbCopyOrder.Size = new Size(88, 27);
			this.tsbCopyOrder.Text = "复制报价单";
			this.tsbCopyOrder.Click += this.tsbCopyOrder_Click;
			this.tsbHeper.Alignment = ToolStripItemAlignment.Right;
			this.tsbHeper.Image = Resources.help;
			this.tsbHeper.ImageTransparentColor = Color.Magenta;
			this.tsbHeper.Name = "tsbHeper";
			this.tsbHeper.Size = new Size(52, 27);
			this.tsbHeper.Text = "帮助";
			this.tsbHeper.Visible = false;
			this.pnlAccessory.Controls.Add(this.collapsPanel3);
			this.pnlAccessory.Location = new Point(12, 51);
			this.pnlAccessory.Name = "pnlAccessory";
			this.pnlAccessory.Size = new Size(866, 107);
			this.pnlAccessory.TabIndex = 242;
			this.pnlAccessory.Visible = false;
			this.pnlProcess.Controls.Add(this.collapsPanel4);
			this.pnlProcess.Location = new Point(2, 338);
			this.pnlProcess.Name = "pnlProcess";
			this.pnlProcess.Size = new Size(840, 168);
			this.pnlProcess.TabIndex = 243;
			this.pnlProcess.Visible = false;
			this.collapsPanel4.CanCollaps = false;
			this.collapsPanel4.Collapsed = false;
			this.collapsPanel4.Controls.Add(this.label8);
			this.collapsPanel4.Controls.Add(this.lblProcess);
			this.collapsPanel4.Controls.Add(this.bgvProcess);
			this.collapsPanel4.Controls.Add(this.toolStrip4);
			this.collapsPanel4.Dock = DockStyle.Fill;
			this.collapsPanel4.Location = new Point(0, 0);
			this.collapsPanel4.Name = "collapsPanel4";
			this.collapsPanel4.Padding = new Padding(2, 36, 2, 2);
			this.collapsPanel4.Size = new Size(840, 168);
			this.collapsPanel4.TabIndex = 237;
			this.collapsPanel4.Text = "加工/其他 成本";
			this.collapsPanel4.Title = "加工/其他 成本";
			this.collapsPanel4.TitleHeight = 32;
			this.label8.AutoSize = true;
			this.label8.BackColor = Color.Transparent;
			this.label8.Font = new Font("宋体", 10f);
			this.label8.Location = new Point(746, 76);
			this.label8.Name = "label8";
			this.label8.Size = new Size(49, 14);
			this.label8.TabIndex = 13;
			this.label8.Text = "合计：";
			this.lblProcess.AutoSize = true;
			this.lblProcess.BackColor = Color.Transparent;
			this.lblProcess.Font = new Font("宋体", 10f);
			this.lblProcess.Location = new Point(803, 76);
			this.lblProcess.Name = "lblProcess";
			this.lblProcess.Size = new Size(14, 14);
			this.lblProcess.TabIndex = 12;
			this.lblProcess.Text = "0";
			this.lblProcess.TextChanged += this.lblFabriceTotal_TextChanged;
			this.bgvProcess.AllowUserToResizeRows = false;
			this.bgvProcess.BackgroundColor = Color.White;
			this.bgvProcess.BorderStyle = BorderStyle.None;
			dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle.BackColor = SystemColors.Control;
			dataGridViewCellStyle.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			dataGridViewCellStyle.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle.WrapMode = DataGridViewTriState.True;
			this.bgvProcess.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
			this.bgvProcess.ColumnHeadersHeight = 30;
			this.bgvProcess.Columns.AddRange(new DataGridViewColumn[]
			{
				this.Column13,
				this.Column14
			});
			dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = SystemColors.Window;
			dataGridViewCellStyle2.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
			this.bgvProcess.DefaultCellStyle = dataGridViewCellStyle2;
			this.bgvProcess.Dock = DockStyle.Fill;
			this.bgvProcess.EditMode = DataGridViewEditMode.EditOnEnter;
			this.bgvProcess.GridColor = Color.FromArgb(224, 224, 224);
			this.bgvProcess.Location = new Point(2, 66);
			this.bgvProcess.MultiSelect = false;
			this.bgvProcess.Name = "bgvProcess";
			dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = SystemColors.Control;
			dataGridViewCellStyle3.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
			this.bgvProcess.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.bgvProcess.RowHeadersVisible = false;
			this.bgvProcess.RowTemplate.Height = 23;
			this.bgvProcess.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.bgvProcess.Size = new Size(836, 100);
			this.bgvProcess.TabIndex = 7;
			this.bgvProcess.CellClick += this.bgvProcess_CellClick;
			this.bgvProcess.CellValidated += this.bgvProcess_CellValidated;
			this.bgvProcess.CellValidating += this.bgvProcess_CellValidating;
			this.bgvProcess.EditingControlShowing += this.bgvProcess_EditingControlShowing;
			this.bgvProcess.RowValidating += this.bgvProcess_RowValidating;
			this.Column13.HeaderText = "名称";
			this.Column13.Name = "Column13";
			this.Column13.Width = 250;
			this.Column14.HeaderText = "价格";
			this.Column14.Name = "Column14";
			this.Column14.Width = 150;
			this.toolStrip4.AutoSize = false;
			this.toolStrip4.BackgroundImage = (Image)componentResourceManager.GetObject("toolStrip4.BackgroundImage");
			this.toolStrip4.Items.AddRange(new ToolStripItem[]
			{
				this.tsbProcessDelete,
				this.tsbProcessTop,
				this.toolStripSeparator8,
				this.tsbProcessUp,
				this.toolStripSeparator9,
				this.tsbProcessDown,
				this.toolStripSeparator13,
				this.tsbProcessBottom,
				this.toolStripSeparator18,
				this.tsbProcessSaveTemp,
				this.toolStripSeparator19,
				this.tsbProcessSelectTemp
			});
			this.toolStrip4.Location = new Point(2, 36);
			this.toolStrip4.Name = "toolStrip4";
			this.toolStrip4.Size = new Size(836, 30);
			this.toolStrip4.TabIndex = 6;
			this.toolStrip4.Text = "toolStrip4";
			this.tsbProcessDelete.Alignment = ToolStripItemAlignment.Right;
			this.tsbProcessDelete.Enabled = false;
			this.tsbProcessDelete.Image = Resources.del;
			this.tsbProcessDelete.ImageTransparentColor = Color.Magenta;
			this.tsbProcessDelete.Name = "tsbProcessDelete";
			this.tsbProcessDelete.Size = new Size(52, 27);
			this.tsbProcessDelete.Text = "删除";
			this.tsbProcessDelete.Click += this.tsbProcessDelete_Click;
			this.tsbProcessTop.Enabled = false;
			this.tsbProcessTop.Image = Resources.right_top;
			this.tsbProcessTop.ImageTransparentColor = Color.Magenta;
			this.tsbProcessTop.Name = "tsbProcessTop";
			this.tsbProcessTop.Size = new Size(52, 27);
			this.tsbProcessTop.Text = "置顶";
			this.tsbProcessTop.Click += this.tsbProcessTop_Click;
			this.toolStripSeparator8.Name = "toolStripSeparator8";
			this.toolStripSeparator8.Size = new Size(6, 30);
			this.tsbProcessUp.Enabled = false;
			this.tsbProcessUp.Image = Resources.right_up;
			this.tsbProcessUp.ImageTransparentColor = Color.Magenta;
			this.tsbProcessUp.Name = "tsbProcessUp";
			this.tsbProcessUp.Size = new Size(52, 27);
			this.tsbProcessUp.Text = "向上";
			this.tsbProcessUp.Click += this.tsbProcessUp_Click;
			this.toolStripSeparator9.Name = "toolStripSeparator9";
			this.toolStripSeparator9.Size = new Size(6, 30);
			this.tsbProcessDown.Enabled = false;
			this.tsbProcessDown.Image = Resources.right_down;
			this.tsbProcessDown.ImageTransparentColor = Color.Magenta;
			this.tsbProcessDown.Name = "tsbProcessDown";
			this.tsbProcessDown.Size = new Size(52, 27);
			this.tsbProcessDown.Text = "向下";
			this.tsbProcessDown.Click += this.tsbProcessDown_Click;
			this.toolStripSeparator13.Name = "toolStripSeparator13";
			this.toolStripSeparator13.Size = new Size(6, 30);
			this.tsbProcessBottom.Enabled = false;
			this.tsbProcessBottom.Image = Resources.right_bottom;
			this.tsbProcessBottom.ImageTransparentColor = Color.Magenta;
			this.tsbProcessBottom.Name = "tsbProcessBottom";
			this.tsbProcessBottom.Size = new Size(52, 27);
			this.tsbProcessBottom.Text = "置底";
			this.tsbProcessBottom.Click += this.tsbProcessBottom_Click;
			this.collapsPanel3.CanCollaps = false;
			this.collapsPanel3.Collapsed = false;
			this.collapsPanel3.Controls.Add(this.label5);
			this.collapsPanel3.Controls.Add(this.lblAccessoryTotal);
			this.collapsPanel3.Controls.Add(this.bgvAccessory);
			this.collapsPanel3.Controls.Add(this.toolStrip3);
			this.collapsPanel3.Dock = DockStyle.Fill;
			this.collapsPanel3.Location = new Point(0, 0);
			this.collapsPanel3.Name = "collapsPanel3";
			this.collapsPanel3.Padding = new Padding(2, 36, 2, 2);
			this.collapsPanel3.Size = new Size(866, 107);
			this.collapsPanel3.TabIndex = 236;
			this.collapsPanel3.Text = "辅料成本";
			this.collapsPanel3.Title = "辅料成本";
			this.collapsPanel3.TitleHeight = 32;
			this.label5.AutoSize = true;
			this.label5.BackColor = Color.Transparent;
			this.label5.Font = new Font("宋体", 10f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.label5.Location = new Point(746, 76);
			this.label5.Name = "label5";
			this.label5.Size = new Size(49, 14);
			this.label5.TabIndex = 12;
			this.label5.Text = "合计：";
			this.lblAccessoryTotal.AutoSize = true;
			this.lblAccessoryTotal.BackColor = Color.Transparent;
			this.lblAccessoryTotal.Font = new Font("宋体", 10f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.lblAccessoryTotal.Location = new Point(803, 76);
			this.lblAccessoryTotal.Name = "lblAccessoryTotal";
			this.lblAccessoryTotal.Size = new Size(14, 14);
			this.lblAccessoryTotal.TabIndex = 11;
			this.lblAccessoryTotal.Text = "0";
			this.lblAccessoryTotal.TextChanged += this.lblFabriceTotal_TextChanged;
			this.bgvAccessory.AllowUserToResizeRows = false;
			this.bgvAccessory.BackgroundColor = Color.White;
			this.bgvAccessory.BorderStyle = BorderStyle.None;
			dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = SystemColors.Control;
			dataGridViewCellStyle4.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
			this.bgvAccessory.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
			this.bgvAccessory.ColumnHeadersHeight = 30;
			this.bgvAccessory.Columns.AddRange(new DataGridViewColumn[]
			{
				this.Column8,
				this.Column20,
				this.Column9,
				this.Column17,
				this.Column18,
				this.Column10,
				this.dgvAccessoryDosageUnit,
				this.Column11,
				this.Column12
			});
			dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle5.BackColor = SystemColors.Window;
			dataGridViewCellStyle5.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			dataGridViewCellStyle5.ForeColor = SystemColors.ControlText;
			dataGridViewCellStyle5.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle5.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle5.WrapMode = DataGridViewTriState.False;
			this.bgvAccessory.DefaultCellStyle = dataGridViewCellStyle5;
			this.bgvAccessory.Dock = DockStyle.Fill;
			this.bgvAccessory.EditMode = DataGridViewEditMode.EditOnEnter;
			this.bgvAccessory.GridColor = Color.FromArgb(224, 224, 224);
			this.bgvAccessory.Location = new Point(2, 66);
			this.bgvAccessory.MultiSelect = false;
			this.bgvAccessory.Name = "bgvAccessory";
			dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle6.BackColor = SystemColors.Control;
			dataGridViewCellStyle6.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			dataGridViewCellStyle6.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle6.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle6.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle6.WrapMode = DataGridViewTriState.True;
			this.bgvAccessory.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
			this.bgvAccessory.RowHeadersVisible = false;
			this.bgvAccessory.RowTemplate.Height = 23;
			this.bgvAccessory.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.bgvAccessory.Size = new Size(862, 39);
			this.bgvAccessory.TabIndex = 7;
			this.bgvAccessory.CellClick += this.bgvAccessory_CellClick;
			this.bgvAccessory.CellValidated += this.bgvAccessory_CellValidated;
			this.bgvAccessory.CellValidating += this.bgvAccessory_CellValidating;
			this.bgvAccessory.EditingControlShowing += this.bgvAccessory_EditingControlShowing;
			this.bgvAccessory.RowValidating += this.bgvAccessory_RowValidating;
			this.Column8.HeaderText = "名称";
			this.Column8.Name = "Column8";
			this.Column8.Width = 130;
			this.Column20.HeaderText = "使用位置";
			this.Column20.Name = "Column20";
			this.Column9.HeaderText = "规格";
			this.Column9.Name = "Column9";
			this.Column9.Width = 90;
			this.Column17.HeaderText = "供应商";
			this.Column17.Name = "Column17";
			this.Column18.HeaderText = "损耗";
			this.Column18.Name = "Column18";
			this.Column18.Width = 55;
			this.Column10.HeaderText = "用量";
			this.Column10.Name = "Column10";
			this.Column10.Width = 65;
			this.dgvAccessoryDosageUnit.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
			this.dgvAccessoryDosageUnit.HeaderText = "单位";
			this.dgvAccessoryDosageUnit.Name = "dgvAccessoryDosageUnit";
			this.dgvAccessoryDosageUnit.Resizable = DataGridViewTriState.False;
			this.dgvAccessoryDosageUnit.Width = 60;
			this.Column11.HeaderText = "单价";
			this.Column11.Name = "Column11";
			this.Column11.Width = 55;
			this.Column12.HeaderText = "金额";
			this.Column12.Name = "Column12";
			this.Column12.Width = 80;
			this.toolStrip3.AutoSize = false;
			this.toolStrip3.BackgroundImage = (Image)componentResourceManager.GetObject("toolStrip3.BackgroundImage");
			this.toolStrip3.Items.AddRange(new ToolStripItem[]
			{
				this.tsbAccessoryDelete,
				this.tsbAccessoryTop,
				this.toolStripSeparator6,
				this.tsbAccessoryUp,
				this.toolStripSeparator7,
				this.tsbAccessoryDown,
				this.toolStripSeparator11,
				this.tsbAccessoryBottom,
				this.toolStripSeparator16,
				this.tsbAccessorySaveTemp,
				this.toolStripSeparator17,
				this.tsbAccessorySelectTemp
			});
			this.toolStrip3.Location = new Point(2, 36);
			this.toolStrip3.Name = "toolStrip3";
			this.toolStrip3.Size = new Size(862, 30);
			this.toolStrip3.TabIndex = 6;
			this.toolStrip3.Text = "toolStrip3";
			this.tsbAccessoryDelete.Alignment = ToolStripItemAlignment.Right;
			this.tsbAccessoryDelete.Enabled = false;
			this.tsbAccessoryDelete.Image = Resources.del;
			this.tsbAccessoryDelete.ImageTransparentColor = Color.Magenta;
			this.tsbAccessoryDelete.Name = "tsbAccessoryDelete";
			this.tsbAccessoryDelete.Size = new Size(52, 27);
			this.tsbAccessoryDelete.Text = "删除";
			this.tsbAccessoryDelete.Click += this.tsbAccessoryDelete_Click;
			this.tsbAccessoryTop.Enabled = false;
			this.tsbAccessoryTop.Image = Resources.right_top;
			this.tsbAccessoryTop.ImageTransparentColor = Color.Magenta;
			this.tsbAccessoryTop.Name = "tsbAccessoryTop";
			this.tsbAccessoryTop.Size = new Size(52, 27);
			this.tsbAccessoryTop.Text = "置顶";
			this.tsbAccessoryTop.Click += this.tsbAccessoryTop_Click;
			this.toolStripSeparator6.Name = "toolStripSeparator6";
			this.toolStripSeparator6.Size = new Size(6, 30);
			this.tsbAccessoryUp.Enabled = false;
			this.tsbAccessoryUp.Image = Resources.right_up;
			this.tsbAccessoryUp.ImageTransparentColor = Color.Magenta;
			this.tsbAccessoryUp.Name = "tsbAccessoryUp";
			this.tsbAccessoryUp.Size = new Size(52, 27);
			this.tsbAccessoryUp.Text = "向上";
			this.tsbAccessoryUp.Click += this.tsbAccessoryUp_Click;
			this.toolStripSeparator7.Name = "toolStripSeparator7";
			this.toolStripSeparator7.Size = new Size(6, 30);
			this.tsbAccessoryDown.Enabled = false;
			this.tsbAccessoryDown.Image = Resources.right_down;
			this.tsbAccessoryDown.ImageTransparentColor = Color.Magenta;
			this.tsbAccessoryDown.Name = "tsbAccessoryDown";
			this.tsbAccessoryDown.Size = new Size(52, 27);
			this.tsbAccessoryDown.Text = "向下";
			this.tsbAccessoryDown.Click += this.tsbAccessoryDown_Click;
			this.toolStripSeparator11.Name = "toolStripSeparator11";
			this.toolStripSeparator11.Size = new Size(6, 30);
			this.tsbAccessoryBottom.Enabled = false;
			this.tsbAccessoryBottom.Image = Resources.right_bottom;
			this.tsbAccessoryBottom.ImageTransparentColor = Color.Magenta;
			this.tsbAccessoryBottom.Name = "tsbAccessoryBottom";
			this.tsbAccessoryBottom.Size = new Size(52, 27);
			this.tsbAccessoryBottom.Text = "置底";
			this.tsbAccessoryBottom.Click += this.tsbAccessoryBottom_Click;
			this.cpFabric.CanCollaps = false;
			this.cpFabric.Collapsed = false;
			this.cpFabric.Controls.Add(this.label4);
			this.cpFabric.Controls.Add(this.lblFabriceTotal);
			this.cpFabric.Controls.Add(this.bgvFabric);
			this.cpFabric.Controls.Add(this.toolStrip2);
			this.cpFabric.Dock = DockStyle.Fill;
			this.cpFabric.Location = new Point(0, 0);
			this.cpFabric.Name = "cpFabric";
			this.cpFabric.Padding = new Padding(2, 36, 2, 2);
			this.cpFabric.Size = new Size(882, 462);
			this.cpFabric.TabIndex = 235;
			this.cpFabric.Text = "面料成本";
			this.cpFabric.Title = "面料成本";
			this.cpFabric.TitleHeight = 32;
			this.label4.AutoSize = true;
			this.label4.BackColor = Color.Transparent;
			this.label4.Font = new Font("宋体", 10f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.label4.Location = new Point(746, 76);
			this.label4.Name = "label4";
			this.label4.Size = new Size(49, 14);
			this.label4.TabIndex = 11;
			this.label4.Text = "合计：";
			this.lblFabriceTotal.AutoSize = true;
			this.lblFabriceTotal.BackColor = Color.Transparent;
			this.lblFabriceTotal.Font = new Font("宋体", 10f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.lblFabriceTotal.Location = new Point(803, 76);
			this.lblFabriceTotal.Name = "lblFabriceTotal";
			this.lblFabriceTotal.Size = new Size(14, 14);
			this.lblFabriceTotal.TabIndex = 10;
			this.lblFabriceTotal.Text = "0";
			this.lblFabriceTotal.TextChanged += this.lblFabriceTotal_TextChanged;
			this.bgvFabric.AllowUserToResizeRows = false;
			this.bgvFabric.BackgroundColor = Color.White;
			this.bgvFabric.BorderStyle = BorderStyle.None;
			dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle7.BackColor = SystemColors.Control;
			dataGridViewCellStyle7.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			dataGridViewCellStyle7.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle7.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle7.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle7.WrapMode = DataGridViewTriState.True;
			this.bgvFabric.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
			this.bgvFabric.ColumnHeadersHeight = 30;
			this.bgvFabric.Columns.AddRange(new DataGridViewColumn[]
			{
				this.Column2,
				this.Column19,
				this.Column3,
				this.Column15,
				this.Column16,
				this.Column4,
				this.dgvFabricDosageUnit,
				this.Column5,
				this.Column6
			});
			dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle8.BackColor = SystemColors.Window;
			dataGridViewCellStyle8.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			dataGridViewCellStyle8.ForeColor = SystemColors.ControlText;
			dataGridViewCellStyle8.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle8.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle8.WrapMode = DataGridViewTriState.False;
			this.bgvFabric.DefaultCellStyle = dataGridViewCellStyle8;
			this.bgvFabric.Dock = DockStyle.Fill;
			this.bgvFabric.EditMode = DataGridViewEditMode.EditOnEnter;
			this.bgvFabric.GridColor = Color.FromArgb(224, 224, 224);
			this.bgvFabric.Location = new Point(2, 66);
			this.bgvFabric.MultiSelect = false;
			this.bgvFabric.Name = "bgvFabric";
			dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle9.BackColor = SystemColors.Control;
			dataGridViewCellStyle9.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			dataGridViewCellStyle9.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle9.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle9.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle9.WrapMode = DataGridViewTriState.True;
			this.bgvFabric.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
			this.bgvFabric.RowHeadersVisible = false;
			this.bgvFabric.RowTemplate.Height = 23;
			this.bgvFabric.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.bgvFabric.Size = new Size(878, 394);
			this.bgvFabric.TabIndex = 7;
			this.bgvFabric.CellClick += this.bgvFabric_CellClick;
			this.bgvFabric.CellValidated += this.bgvFabric_CellValidated;
			this.bgvFabric.CellValidating += this.bgvFabric_CellValidating;
			this.bgvFabric.EditingControlShowing += this.bgvFabric_EditingControlShowing;
			this.bgvFabric.RowValidating += this.bgvFabric_RowValidating;
			this.Column2.HeaderText = "名称";
			this.Column2.Name = "Column2";
			this.Column2.Width = 130;
			this.Column19.HeaderText = "使用位置";
			this.Column19.Name = "Column19";
			this.Column3.HeaderText = "规格";
			this.Column3.Name = "Column3";
			this.Column3.Width = 90;
			this.Column15.HeaderText = "供应商";
			this.Column15.Name = "Column15";
			this.Column16.HeaderText = "损耗";
			this.Column16.Name = "Column16";
			this.Column16.Width = 55;
			this.Column4.HeaderText = "用量";
			this.Column4.Name = "Column4";
			this.Column4.Width = 65;
			this.dgvFabricDosageUnit.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
			this.dgvFabricDosageUnit.HeaderText = "单位";
			this.dgvFabricDosageUnit.Name = "dgvFabricDosageUnit";
			this.dgvFabricDosageUnit.Resizable = DataGridViewTriState.False;
			this.dgvFabricDosageUnit.Width = 60;
			this.Column5.HeaderText = "单价";
			this.Column5.Name = "Column5";
			this.Column5.Width = 55;
			this.Column6.HeaderText = "金额";
			this.Column6.Name = "Column6";
			this.Column6.Width = 80;
			this.toolStrip2.AutoSize = false;
			this.toolStrip2.BackgroundImage = (Image)componentResourceManager.GetObject("toolStrip2.BackgroundImage");
			this.toolStrip2.Items.AddRange(new ToolStripItem[]
			{
				this.tsbFabricTop,
				this.toolStripSeparator3,
				this.tsbFabricUp,
				this.toolStripSeparator4,
				this.tsbFabricDelete,
				this.tsbFabricDown,
				this.toolStripSeparator10,
				this.tsbFabricBottom,
				this.toolStripSeparator14,
				this.tsbFabricSaveTemp,
				this.toolStripSeparator15,
				this.tsbFabricSelectTemp
			});
			this.toolStrip2.Location = new Point(2, 36);
			this.toolStrip2.Name = "toolStrip2";
			this.toolStrip2.Size = new Size(878, 30);
			this.toolStrip2.TabIndex = 6;
			this.toolStrip2.Text = "toolStrip2";
			this.tsbFabricTop.Enabled = false;
			this.tsbFabricTop.Image = Resources.right_top;
			this.tsbFabricTop.ImageTransparentColor = Color.Magenta;
			this.tsbFabricTop.Name = "tsbFabricTop";
			this.tsbFabricTop.Size = new Size(52, 27);
			this.tsbFabricTop.Text = "置顶";
			this.tsbFabricTop.Click += this.tsbFabricTop_Click;
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new Size(6, 30);
			this.tsbFabricUp.Enabled = false;
			this.tsbFabricUp.Image = Resources.right_up;
			this.tsbFabricUp.ImageTransparentColor = Color.Magenta;
			this.tsbFabricUp.Name = "tsbFabricUp";
			this.tsbFabricUp.Size = new Size(52, 27);
			this.tsbFabricUp.Text = "向上";
			this.tsbFabricUp.Click += this.tsbFabricUp_Click;
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new Size(6, 30);
			this.tsbFabricDelete.Alignment = ToolStripItemAlignment.Right;
			this.tsbFabricDelete.Enabled = false;
			this.tsbFabricDelete.Image = Resources.del;
			this.tsbFabricDelete.ImageTransparentColor = Color.Magenta;
			this.tsbFabricDelete.Name = "tsbFabricDelete";
			this.tsbFabricDelete.Size = new Size(52, 27);
			this.tsbFabricDelete.Text = "删除";
			this.tsbFabricDelete.Click += this.tsbFabricDelete_Click;
			this.tsbFabricDown.Enabled = false;
			this.tsbFabricDown.Image = Resources.right_down;
			this.tsbFabricDown.ImageTransparentColor = Color.Magenta;
			this.tsbFabricDown.Name = "tsbFabricDown";
			this.tsbFabricDown.Size = new Size(52, 27);
			this.tsbFabricDown.Text = "向下";
			this.tsbFabricDown.Click += this.tsbFabricDown_Click;
			this.toolStripSeparator10.Name = "toolStripSeparator10";
			this.toolStripSeparator10.Size = new Size(6, 30);
			this.tsbFabricBottom.Enabled = false;
			this.tsbFabricBottom.Image = Resources.right_bottom;
			this.tsbFabricBottom.ImageTransparentColor = Color.Magenta;
			this.tsbFabricBottom.Name = "tsbFabricBottom";
			this.tsbFabricBottom.Size = new Size(52, 27);
			this.tsbFabricBottom.Text = "置底";
			this.tsbFabricBottom.Click += this.tsbFabricBottom_Click;
			this.cpBasic.CanCollaps = false;
			this.cpBasic.Collapsed = false;
			this.cpBasic.Controls.Add(this.txtAuditor);
			this.cpBasic.Controls.Add(this.label13);
			this.cpBasic.Controls.Add(this.txtCheckName);
			this.cpBasic.Controls.Add(this.txtBManager);
			this.cpBasic.Controls.Add(this.label22);
			this.cpBasic.Controls.Add(this.label23);
			this.cpBasic.Controls.Add(this.txtSalesPriceTax);
			this.cpBasic.Controls.Add(this.label19);
			this.cpBasic.Controls.Add(this.txtSalesTaxLv);
			this.cpBasic.Controls.Add(this.label20);
			this.cpBasic.Controls.Add(this.txtSalesPrice);
			this.cpBasic.Controls.Add(this.label14);
			this.cpBasic.Controls.Add(this.txtProfit);
			this.cpBasic.Controls.Add(this.label18);
			this.cpBasic.Controls.Add(this.txtProfitLv);
			this.cpBasic.Controls.Add(this.label15);
			this.cpBasic.Controls.Add(this.txtPTime);
			this.cpBasic.Controls.Add(this.label12);
			this.cpBasic.Controls.Add(this.lkSelectClient);
			this.cpBasic.Controls.Add(this.lblTime);
			this.cpBasic.Controls.Add(this.txtQRremark);
			this.cpBasic.Controls.Add(this.lblUnit);
			this.cpBasic.Controls.Add(this.txtQStyle);
			this.cpBasic.Controls.Add(this.label17);
			this.cpBasic.Controls.Add(this.txtQTotal);
			this.cpBasic.Controls.Add(this.label16);
			this.cpBasic.Controls.Add(this.txtGUName);
			this.cpBasic.Controls.Add(this.label10);
			this.cpBasic.Controls.Add(this.txtUName);
			this.cpBasic.Controls.Add(this.txtClientName);
			this.cpBasic.Controls.Add(this.txtQStyleNo);
			this.cpBasic.Controls.Add(this.txtQName);
			this.cpBasic.Controls.Add(this.txtQNumber);
			this.cpBasic.Controls.Add(this.label9);
			this.cpBasic.Controls.Add(this.label6);
			this.cpBasic.Controls.Add(this.label7);
			this.cpBasic.Controls.Add(this.label3);
			this.cpBasic.Controls.Add(this.label2);
			this.cpBasic.Controls.Add(this.label1);
			this.cpBasic.Dock = DockStyle.Top;
			this.cpBasic.Location = new Point(110, 30);
			this.cpBasic.Name = "cpBasic";
			this.cpBasic.Padding = new Padding(2, 36, 2, 2);
			this.cpBasic.Size = new Size(882, 181);
			this.cpBasic.TabIndex = 6;
			this.cpBasic.Text = "基本信息";
			this.cpBasic.Title = "基本信息";
			this.cpBasic.TitleHeight = 32;
			this.txtAuditor.BackColor = SystemColors.Window;
			this.txtAuditor.Location = new Point(530, 70);
			this.txtAuditor.Name = "txtAuditor";
			this.txtAuditor.Size = new Size(116, 21);
			this.txtAuditor.TabIndex = 6;
			this.label13.AutoSize = true;
			this.label13.BackColor = Color.Transparent;
			this.label13.Location = new Point(473, 74);
			this.label13.Name = "label13";
			this.label13.Size = new Size(53, 12);
			this.label13.TabIndex = 262;
			this.label13.Text = "审核人：";
			this.txtCheckName.BackColor = SystemColors.Window;
			this.txtCheckName.Location = new Point(285, 70);
			this.txtCheckName.Name = "txtCheckName";
			this.txtCheckName.Size = new Size(116, 21);
			this.txtCheckName.TabIndex = 5;
			this.txtCheckName.Tag = "0";
			this.txtBManager.Location = new Point(77, 98);
			this.txtBManager.Name = "txtBManager";
			this.txtBManager.Size = new Size(116, 21);
			this.txtBManager.TabIndex = 8;
			this.label22.AutoSize = true;
			this.label22.BackColor = Color.Transparent;
			this.label22.Location = new Point(9, 102);
			this.label22.Name = "label22";
			this.label22.Size = new Size(65, 12);
			this.label22.TabIndex = 256;
			this.label22.Text = "业务经理：";
			this.label23.AutoSize = true;
			this.label23.BackColor = Color.Transparent;
			this.label23.Location = new Point(227, 74);
			this.label23.Name = "label23";
			this.label23.Size = new Size(53, 12);
			this.label23.TabIndex = 255;
			this.label23.Text = "核算人：";
			this.txtSalesPriceTax.BackColor = SystemColors.Window;
			this.txtSalesPriceTax.Location = new Point(801, 127);
			this.txtSalesPriceTax.Name = "txtSalesPriceTax";
			this.txtSalesPriceTax.ReadOnly = true;
			this.txtSalesPriceTax.Size = new Size(70, 21);
			this.txtSalesPriceTax.TabIndex = 16;
			this.txtSalesPriceTax.Text = "0";
			this.label19.AutoSize = true;
			this.label19.BackColor = Color.Transparent;
			this.label19.Location = new Point(785, 131);
			this.label19.Name = "label19";
			this.label19.Size = new Size(11, 12);
			this.label19.TabIndex = 253;
			this.label19.Text = "%";
			this.txtSalesTaxLv.Location = new Point(757, 127);
			this.txtSalesTaxLv.Name = "txtSalesTaxLv";
			this.txtSalesTaxLv.Size = new Size(26, 21);
			this.txtSalesTaxLv.TabIndex = 15;
			this.txtSalesTaxLv.Text = "10";
			this.txtSalesTaxLv.TextChanged += this.txtQTotal_TextChanged;
			this.label20.AutoSize = true;
			this.label20.BackColor = Color.Transparent;
			this.label20.Location = new Point(675, 131);
			this.label20.Name = "label20";
			this.label20.Size = new Size(77, 12);
			this.label20.TabIndex = 251;
			this.label20.Text = "销售价含税：";
			this.txtSalesPrice.BackColor = SystemColors.Window;
			this.txtSalesPrice.Location = new Point(530, 127);
			this.txtSalesPrice.Name = "txtSalesPrice";
			this.txtSalesPrice.ReadOnly = true;
			this.txtSalesPrice.Size = new Size(116, 21);
			this.txtSalesPrice.TabIndex = 14;
			this.txtSalesPrice.Text = "0";
			this.label14.AutoSize = true;
			this.label14.BackColor = Color.Transparent;
			this.label14.Location = new Point(425, 131);
			this.label14.Name = "label14";
			this.label14.Size = new Size(101, 12);
			this.label14.TabIndex = 247;
			this.label14.Text = "销售价(不含税)：";
			this.txtProfit.BackColor = SystemColors.Window;
			this.txtProfit.Location = new Point(331, 127);
			this.txtProfit.Name = "txtProfit";
			this.txtProfit.ReadOnly = true;
			this.txtProfit.Size = new Size(70, 21);
			this.txtProfit.TabIndex = 13;
			this.txtProfit.Text = "0";
			this.label18.AutoSize = true;
			this.label18.BackColor = Color.Transparent;
			this.label18.Location = new Point(312, 131);
			this.label18.Name = "label18";
			this.label18.Size = new Size(11, 12);
			this.label18.TabIndex = 245;
			this.label18.Text = "%";
			this.txtProfitLv.Location = new Point(285, 127);
			this.txtProfitLv.Name = "txtProfitLv";
			this.txtProfitLv.Size = new Size(26, 21);
			this.txtProfitLv.TabIndex = 12;
			this.txtProfitLv.Text = "10";
			this.txtProfitLv.TextChanged += this.txtQTotal_TextChanged;
			this.label15.AutoSize = true;
			this.label15.BackColor = Color.Transparent;
			this.label15.Location = new Point(239, 131);
			this.label15.Name = "label15";
			this.label15.Size = new Size(41, 12);
			this.label15.TabIndex = 243;
			this.label15.Text = "利润：";
			this.txtPTime.BackColor = SystemColors.Window;
			this.txtPTime.Location = new Point(530, 98);
			this.txtPTime.Name = "txtPTime";
			this.txtPTime.Size = new Size(116, 21);
			this.txtPTime.TabIndex = 10;
			this.label12.AutoSize = true;
			this.label12.BackColor = Color.Transparent;
			this.label12.Location = new Point(461, 102);
			this.label12.Name = "label12";
			this.label12.Size = new Size(65, 12);
			this.label12.TabIndex = 242;
			this.label12.Text = "加工用时：";
			this.lkSelectClient.AutoSize = true;
			this.lkSelectClient.BackColor = Color.Transparent;
			this.lkSelectClient.Location = new Point(410, 45);
			this.lkSelectClient.Name = "lkSelectClient";
			this.lkSelectClient.Size = new Size(47, 12);
			this.lkSelectClient.TabIndex = 234;
			this.lkSelectClient.TabStop = true;
			this.lkSelectClient.Text = "选择...";
			this.lkSelectClient.LinkClicked += this.lkSelectClient_LinkClicked;
			this.lblTime.AutoSize = true;
			this.lblTime.BackColor = Color.Transparent;
			this.lblTime.Location = new Point(77, 159);
			this.lblTime.Name = "lblTime";
			this.lblTime.Size = new Size(101, 12);
			this.lblTime.TabIndex = 233;
			this.lblTime.Text = "2014-03-28 10:55";
			this.txtQRremark.Location = new Point(285, 155);
			this.txtQRremark.Name = "txtQRremark";
			this.txtQRremark.Size = new Size(586, 21);
			this.txtQRremark.TabIndex = 17;
			this.lblUnit.AutoSize = true;
			this.lblUnit.BackColor = Color.Transparent;
			this.lblUnit.Location = new Point(239, 159);
			this.lblUnit.Name = "lblUnit";
			this.lblUnit.Size = new Size(41, 12);
			this.lblUnit.TabIndex = 232;
			this.lblUnit.Text = "备注：";
			this.txtQStyle.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			this.txtQStyle.AutoCompleteSource = AutoCompleteSource.CustomSource;
			this.txtQStyle.Location = new Point(756, 41);
			this.txtQStyle.Name = "txtQStyle";
			this.txtQStyle.Size = new Size(115, 21);
			this.txtQStyle.TabIndex = 3;
			this.label17.AutoSize = true;
			this.label17.BackColor = Color.Transparent;
			this.label17.Location = new Point(711, 45);
			this.label17.Name = "label17";
			this.label17.Size = new Size(41, 12);
			this.label17.TabIndex = 231;
			this.label17.Text = "款式：";
			this.txtQTotal.BackColor = SystemColors.Window;
			this.txtQTotal.Location = new Point(77, 127);
			this.txtQTotal.Name = "txtQTotal";
			this.txtQTotal.ReadOnly = true;
			this.txtQTotal.Size = new Size(116, 21);
			this.txtQTotal.TabIndex = 11;
			this.txtQTotal.Text = "0";
			this.txtQTotal.TextChanged += this.txtQTotal_TextChanged;
			this.label16.AutoSize = true;
			this.label16.BackColor = Color.Transparent;
			this.label16.Location = new Point(21, 131);
			this.label16.Name = "label16";
			this.label16.Size = new Size(53, 12);
			this.label16.TabIndex = 230;
			this.label16.Text = "总成本：";
			this.txtGUName.Location = new Point(756, 70);
			this.txtGUName.Name = "txtGUName";
			this.txtGUName.Size = new Size(115, 21);
			this.txtGUName.TabIndex = 7;
			this.txtGUName.Tag = "0";
			this.label10.AutoSize = true;
			this.label10.BackColor = Color.Transparent;
			this.label10.Location = new Point(699, 74);
			this.label10.Name = "label10";
			this.label10.Size = new Size(53, 12);
			this.label10.TabIndex = 229;
			this.label10.Text = "跟单人：";
			this.txtUName.BackColor = SystemColors.Window;
			this.txtUName.Location = new Point(285, 98);
			this.txtUName.Name = "txtUName";
			this.txtUName.Size = new Size(116, 21);
			this.txtUName.TabIndex = 9;
			this.txtUName.Tag = "0";
			this.txtClientName.BackColor = SystemColors.Window;
			this.txtClientName.Location = new Point(285, 41);
			this.txtClientName.Name = "txtClientName";
			this.txtClientName.Size = new Size(116, 21);
			this.txtClientName.TabIndex = 1;
			this.txtClientName.Tag = "0";
			this.txtClientName.Click += this.txtClientName_Click;
			this.txtQStyleNo.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			this.txtQStyleNo.AutoCompleteSource = AutoCompleteSource.CustomSource;
			this.txtQStyleNo.Location = new Point(530, 41);
			this.txtQStyleNo.Name = "txtQStyleNo";
			this.txtQStyleNo.Size = new Size(115, 21);
			this.txtQStyleNo.TabIndex = 2;
			this.txtQName.BackColor = SystemColors.Window;
			this.txtQName.Location = new Point(77, 41);
			this.txtQName.Name = "txtQName";
			this.txtQName.Size = new Size(116, 21);
			this.txtQName.TabIndex = 0;
			this.txtQNumber.Location = new Point(77, 70);
			this.txtQNumber.Name = "txtQNumber";
			this.txtQNumber.Size = new Size(116, 21);
			this.txtQNumber.TabIndex = 4;
			this.txtQNumber.Text = "0";
			this.label9.AutoSize = true;
			this.label9.BackColor = Color.Transparent;
			this.label9.Location = new Point(9, 74);
			this.label9.Name = "label9";
			this.label9.Size = new Size(65, 12);
			this.label9.TabIndex = 216;
			this.label9.Text = "订单数量：";
			this.label6.AutoSize = true;
			this.label6.BackColor = Color.Transparent;
			this.label6.Location = new Point(485, 45);
			this.label6.Name = "label6";
			this.label6.Size = new Size(41, 12);
			this.label6.TabIndex = 215;
			this.label6.Text = "款号：";
			this.label7.AutoSize = true;
			this.label7.BackColor = Color.Transparent;
			this.label7.Location = new Point(227, 102);
			this.label7.Name = "label7";
			this.label7.Size = new Size(53, 12);
			this.label7.TabIndex = 214;
			this.label7.Text = "制单人：";
			this.label3.AutoSize = true;
			this.label3.BackColor = Color.Transparent;
			this.label3.Location = new Point(7, 159);
			this.label3.Name = "label3";
			this.label3.Size = new Size(65, 12);
			this.label3.TabIndex = 219;
			this.label3.Text = "制单日期：";
			this.label2.AutoSize = true;
			this.label2.BackColor = Color.Transparent;
			this.label2.Location = new Point(215, 45);
			this.label2.Name = "label2";
			this.label2.Size = new Size(65, 12);
			this.label2.TabIndex = 217;
			this.label2.Text = "客户名称：";
			this.label1.AutoSize = true;
			this.label1.BackColor = Color.Transparent;
			this.label1.Location = new Point(9, 45);
			this.label1.Name = "label1";
			this.label1.Size = new Size(65, 12);
			this.label1.TabIndex = 218;
			this.label1.Text = "报价名称：";
			this.ftcLeft.Alignment = FlatTabAlignmentEnum.Left;
			this.ftcLeft.BackColor = Color.White;
			this.ftcLeft.BorderColor = Color.Black;
			this.ftcLeft.Dock = DockStyle.Left;
			this.ftcLeft.Location = new Point(0, 0);
			this.ftcLeft.Margin = new Padding(3, 3, 20, 3);
			this.ftcLeft.Name = "ftcLeft";
			this.ftcLeft.NormalTabColor = Color.FromArgb(229, 240, 247);
			this.ftcLeft.Offset = 30;
			this.ftcLeft.SelectedTabIndex = 0;
			this.ftcLeft.SelectionBkColor = Color.White;
			this.ftcLeft.Size = new Size(110, 673);
			this.ftcLeft.TabIndex = 0;
			this.ftcLeft.SelectedIndexChanged += this.ftcLeft_SelectedIndexChanged;
			this.tsbFabricSaveTemp.Image = Resources.saveTemp;
			this.tsbFabricSaveTemp.ImageTransparentColor = Color.Magenta;
			this.tsbFabricSaveTemp.Name = "tsbFabricSaveTemp";
			this.tsbFabricSaveTemp.Size = new Size(88, 27);
			this.tsbFabricSaveTemp.Text = "保存到模板";
			this.tsbFabricSaveTemp.Click += this.tsbSaveTheTemplate_Click;
			this.attachmentListMngCtrl1.AutoScroll = true;
			this.attachmentListMngCtrl1.Dock = DockStyle.Fill;
			this.attachmentListMngCtrl1.Location = new Point(0, 0);
			this.attachmentListMngCtrl1.Name = "attachmentListMngCtrl1";
			this.attachmentListMngCtrl1.QID = 0;
			this.attachmentListMngCtrl1.Size = new Size(142, 64);
			this.attachmentListMngCtrl1.TabIndex = 0;
			this.remarkCtrl1.Dock = DockStyle.Fill;
			this.remarkCtrl1.Location = new Point(0, 0);
			this.remarkCtrl1.Name = "remarkCtrl1";
			this.remarkCtrl1.ObjectId = 0;
			this.remarkCtrl1.ObjectType = 10000;
			this.remarkCtrl1.Size = new Size(164, 123);
			this.remarkCtrl1.TabIndex = 240;
			this.popupClientSelector1.BorderStyle = BorderStyle.FixedSingle;
			this.popupClientSelector1.Location = new Point(-21, 402);
			this.popupClientSelector1.Name = "popupClientSelector1";
			this.popupClientSelector1.Size = new Size(127, 122);
			this.popupClientSelector1.TabIndex = 239;
			this.popupClientSelector1.Visible = false;
			this.popupClientSelector1.OnClientSelectionChanged += this.popupClientSelector1_OnClientSelectionChanged;
			this.toolStripSeparator14.Name = "toolStripSeparator14";
			this.toolStripSeparator14.Size = new Size(6, 30);
			this.tsbFabricSelectTemp.Image = Resources.template;
			this.tsbFabricSelectTemp.ImageTransparentColor = Color.Magenta;
			this.tsbFabricSelectTemp.Name = "tsbFabricSelectTemp";
			this.tsbFabricSelectTemp.Size = new Size(76, 27);
			this.tsbFabricSelectTemp.Text = "选择模板";
			this.tsbFabricSelectTemp.Click += this.tsbSelectTemplate_Click;
			this.toolStripSeparator15.Name = "toolStripSeparator15";
			this.toolStripSeparator15.Size = new Size(6, 30);
			this.toolStripSeparator16.Name = "toolStripSeparator16";
			this.toolStripSeparator16.Size = new Size(6, 30);
			this.tsbAccessorySaveTemp.Image = Resources.saveTemp;
			this.tsbAccessorySaveTemp.ImageTransparentColor = Color.Magenta;
			this.tsbAccessorySaveTemp.Name = "tsbAccessorySaveTemp";
			this.tsbAccessorySaveTemp.Size = new Size(88, 27);
			this.tsbAccessorySaveTemp.Text = "保存到模板";
			this.tsbAccessorySaveTemp.Click += this.tsbAccessorySaveTemp_Click;
			this.toolStripSeparator17.Name = "toolStripSeparator17";
			this.toolStripSeparator17.Size = new Size(6, 30);
			this.tsbAccessorySelectTemp.Image = Resources.template;
			this.tsbAccessorySelectTemp.ImageTransparentColor = Color.Magenta;
			this.tsbAccessorySelectTemp.Name = "tsbAccessorySelectTemp";
			this.tsbAccessorySelectTemp.Size = new Size(76, 27);
			this.tsbAccessorySelectTemp.Text = "选择模板";
			this.tsbAccessorySelectTemp.Click += this.tsbAccessorySelectTemp_Click;
			this.toolStripSeparator18.Name = "toolStripSeparator18";
			this.toolStripSeparator18.Size = new Size(6, 30);
			this.tsbProcessSaveTemp.Image = Resources.saveTemp;
			this.tsbProcessSaveTemp.ImageTransparentColor = Color.Magenta;
			this.tsbProcessSaveTemp.Name = "tsbProcessSaveTemp";
			this.tsbProcessSaveTemp.Size = new Size(88, 27);
			this.tsbProcessSaveTemp.Text = "保存到模板";
			this.tsbProcessSaveTemp.Click += this.tsbProcessSaveTemp_Click;
			this.toolStripSeparator19.Name = "toolStripSeparator19";
			this.toolStripSeparator19.Size = new Size(6, 30);
			this.tsbProcessSelectTemp.Image = Resources.template;
			this.tsbProcessSelectTemp.ImageTransparentColor = Color.Magenta;
			this.tsbProcessSelectTemp.Name = "tsbProcessSelectTemp";
			this.tsbProcessSelectTemp.Size = new Size(76, 27);
			this.tsbProcessSelectTemp.Text = "选择模板";
			this.tsbProcessSelectTemp.Click += this.tsbProcessSelectTemp_Click;
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.White;
			base.ClientSize = new Size(992, 673);
			base.Controls.Add(this.pnlProcess);
			base.Controls.Add(this.pnlImg);
			base.Controls.Add(this.pnlAccessory);
			base.Controls.Add(this.pnlRemark);
			base.Controls.Add(this.panel1);
			base.Controls.Add(this.popupClientSelector1);
			base.Controls.Add(this.cpBasic);
			base.Controls.Add(this.toolStrip1);
			base.Controls.Add(this.ftcLeft);
			base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
			base.KeyPreview = true;
			base.Name = "AddQuote";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "新建报价信息";
			base.Load += this.AddQuote_Load;
			base.KeyDown += this.AddQuote_KeyDown;
			this.panel1.ResumeLayout(false);
			this.pnlRemark.ResumeLayout(false);
			this.pnlImg.ResumeLayout(false);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.pnlAccessory.ResumeLayout(false);
			this.pnlProcess.ResumeLayout(false);
			this.collapsPanel4.ResumeLayout(false);
			this.collapsPanel4.PerformLayout();
			((ISupportInitialize)this.bgvProcess).EndInit();
			this.toolStrip4.ResumeLayout(false);
			this.toolStrip4.PerformLayout();
			this.collapsPanel3.ResumeLayout(false);
			this.collapsPanel3.PerformLayout();
			((ISupportInitialize)this.bgvAccessory).EndInit();
			this.toolStrip3.ResumeLayout(false);
			this.toolStrip3.PerformLayout();
			this.cpFabric.ResumeLayout(false);
			this.cpFabric.PerformLayout();
			((ISupportInitialize)this.bgvFabric).EndInit();
			this.toolStrip2.ResumeLayout(false);
			this.toolStrip2.PerformLayout();
			this.cpBasic.ResumeLayout(false);
			this.cpBasic.PerformLayout();
			base.ResumeLayout(false);
		}

		/// <summary>
		/// Raised after a new quote and its XML file are saved.
		/// </summary>
		public event QuoteChanged OnQuoteAdd;

		/// <summary>
		/// Raised after an existing quote is updated and its XML file rewritten.
		/// </summary>
		public event QuoteChanged OnQuoteUpdate;

		/// <summary>
		/// quote may be null, which puts the form in new-quote mode; AddQuote_Load reads this field
		/// to choose the mode.
		/// </summary>
		public AddQuote(QuoteModel quote)
		{
			// Controls must exist before anything below touches the text boxes or grids.
			this.InitializeComponent();
			this.quote = quote;
			// The helper is created before InitTextBoxRemind, which needs it, and is reused by
			// every grid editor and by Save.
			this.remind = new RemindTextBox();
			// Header autocomplete lists are loaded once here and reloaded after each Save.
			this.InitTextBoxRemind();
			// The empty handlers keep DataGridView from showing its default error dialog when a
			// cell value cannot be shown or committed, such as a unit text not in the combo list.
			this.bgvFabric.DataError += delegate(object sender, DataGridViewDataErrorEventArgs e)
			{
			};
			// The process grid gets no such handler; it has no combo column.
			this.bgvAccessory.DataError += delegate(object sender, DataGridViewDataErrorEventArgs e)
			{
			};
		}

		/// <summary>
		/// Binds autocomplete lists to the four header boxes that Save later records values from.
		/// </summary>
		private void InitTextBoxRemind()
		{
			// Each call attaches the stored list for its key to the box's custom source.
			this.remind.InitAutoCompleteCustomSource(this.txtQStyleNo, (int)RemindTypeEnum.款号);
			this.remind.InitAutoCompleteCustomSource(this.txtQStyle, (int)RemindTypeEnum.款式);
			this.remind.InitAutoCompleteCustomSource(this.txtUName, (int)RemindTypeEnum.制单人);
			this.remind.InitAutoCompleteCustomSource(this.txtGUName, (int)RemindTypeEnum.跟单人);
		}

		/// <summary>
		/// base.OnLoad raises Load, so AddQuote_Load runs to completion before the tabs below are
		/// added.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			// Calling the base first keeps the Load event and its handler ahead of the tab setup.
			base.OnLoad(e);
			// This order fixes the indexes SwitchTab switches on.
			this.ftcLeft.AddTab("面料成本", null);
			this.ftcLeft.AddTab("辅料成本", null);
			this.ftcLeft.AddTab("其他成本", null);
			this.ftcLeft.AddTab("图示", null);
			this.ftcLeft.AddTab("备忘录", null);
		}

		/// <summary>
		/// Runs once when the form loads. It fills the unit combos before any row can hold a unit,
		/// then chooses new or edit mode from this.quote.
		/// </summary>
		private void AddQuote_Load(object sender, EventArgs e)
		{
			// Dictionary type 1 supplies the units; the same list is bound to both combo columns.
			IEnumerable<DicModel> units = DicInfoDA.GetAllDicByType((int)DicEnumnType.用量单位);
			// The lookup is by column Name, so renaming the column in the layout breaks this cast.
			DataGridViewComboBoxColumn accessoryUnitColumn = this.bgvAccessory.Columns["dgvAccessoryDosageUnit"] as DataGridViewComboBoxColumn;
			accessoryUnitColumn.DisplayMember = "DName";
			// Cells store the unit name text itself, which is what BindMian writes and Save reads
			// from column 6.
			accessoryUnitColumn.DataPropertyName = "DName";
			accessoryUnitColumn.DataSource = units;
			DataGridViewComboBoxColumn fabricUnitColumn = this.bgvFabric.Columns["dgvFabricDosageUnit"] as DataGridViewComboBoxColumn;
			fabricUnitColumn.DisplayMember = "DName";
			fabricUnitColumn.DataPropertyName = "DName";
			fabricUnitColumn.DataSource = units;
			// Defaults are set before LoadQuote so a loaded quote replaces them.
			this.SetDefaultItem();
			// In new mode copying is allowed; preview stays off until the quote is saved.
			if (this.quote != null)
			{
				// The window title shows the quote name while editing an existing quote.
				this.Text = this.quote.QName;
				// Fills the header and replaces the default rows SetDefaultItem just created.
				this.LoadQuote();
				this.tsbCopyOrder.Enabled = false;
				this.tsbPrint.Enabled = true;
			}
			else
			{
				this.tsbCopyOrder.Enabled = true;
				this.tsbPrint.Enabled = false;
				// New quotes show the current time; Save stamps its own DateTime.Now on insert.
				this.lblTime.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm");
			}
			// Focus goes to the quote name, the first field CheckUserInput requires.
			this.txtQName.Focus();
		}

		/// <summary>
		/// Needs this.quote to be non-null; both callers check before calling. Header values are
		/// copied first, then the cost-list file is read, and each grid is rebuilt from it.
		/// </summary>
		private void LoadQuote()
		{
			this.txtQName.Text = this.quote.QName;
			this.txtClientName.Text = this.quote.QCName;
			// The Tag holds the client ID as a number here, while the layout and resets use the
			// string "0"; Save's Convert.ToInt32 accepts both.
			this.txtClientName.Tag = this.quote.QCID;
			this.txtQStyleNo.Text = this.quote.QSNum;
			this.txtQStyle.Text = this.quote.QStyle;
			// QNumber is shown as plain integer text, which CheckUserInput requires when saving
			// again.
			this.txtQNumber.Text = this.quote.QNumber.ToString();
			this.txtUName.Text = this.quote.QUName;
			// Setting txtQTotal and the rate boxes fires txtQTotal_TextChanged. The stored profit
			// and sale prices can therefore be replaced by values recomputed from the total and
			// the rates.
			this.txtQTotal.Text = this.quote.QTotal.ToString(this.moneyTail);
			this.txtGUName.Text = this.quote.QGUName;
			this.lblTime.Text = this.quote.QTime.ToString("yyyy-MM-dd HH:mm");
			this.txtQRremark.Text = this.quote.QRemark;
			this.txtCheckName.Text = this.quote.QCheckName;
			this.txtAuditor.Text = this.quote.QAuditor;
			this.txtBManager.Text = this.quote.QBManager;
			this.txtPTime.Text = this.quote.QPTime;
			this.txtProfitLv.Text = this.quote.QProfitLv.ToString();
			this.txtProfit.Text = this.quote.QProfit.ToString(this.moneyTail);
			this.txtSalesPrice.Text = this.quote.QSalesPrice.ToString(this.moneyTail);
			this.txtSalesPriceTax.Text = this.quote.QSalesPriceTax.ToString(this.moneyTail);
			// With total 100, profit rate 10 and tax rate 13, the change handler gives profit 10,
			// sale price 110 and taxed price 124.3 before formatting.
			this.txtSalesTaxLv.Text = this.quote.QSalesPriceLv.ToString();
			// If the file is missing or cannot be parsed, the header fields above stay filled and
			// the grids keep what SetDefaultItem put there.
			string xml = XMLHelper.GetXML(this.quote.QTime, this.quote.QID);
			if (xml == "")
			{
				MessageBoxHelper.ShowTips("抱歉,没有找到该报价数据文件,请确认是否已被您删除了!\n\n若被您误删了,您需要重新保存数据即可!");
				return;
			}
			try
			{
				// The parsed lists are stored on this.quote itself, the object passed in or taken
				// from QuoteCopy.
				this.quote.QuoteXML = QuoteXML.FromXML(xml);
			}
			catch (Exception)
			{
				// A parse failure shows the same message as a missing file, so both cases look
				// alike to the user.
				MessageBoxHelper.ShowTips("抱歉,没有找到该报价数据文件,请确认是否已被您删除了!\n\n若被您误删了,您需要重新保存数据即可!");
				return;
			}
			List<QuoteItem> fabricType = this.quote.QuoteXML.面料类;
			// Clearing removes the SetDefaultItem rows. For the process grid at 1390 this means a
			// file with no process items leaves only the placeholder, without the five default
			// fees.
			this.bgvFabric.Rows.Clear();
			if (fabricType.Count > 0)
			{
				// Rows.Add(n) creates n blank rows above the placeholder, which BindMian then
				// fills in order.
				this.bgvFabric.Rows.Add(fabricType.Count);
				for (int i = 0; i < fabricType.Count; i++)
				{
					// Rows[i] is the i-th blank row created just above; the placeholder stays
					// last.
					this.BindMian(fabricType[i], this.bgvFabric.Rows[i]);
				}
				// Sorting is turned off so a header click cannot reorder rows; row order is the
				// order Save writes.
				this.ForbidSort(this.bgvFabric);
			}
			// Recomputing the total sets the label, and its TextChanged handler refreshes
			// txtQTotal and the prices.
			this.UpdateMoney(this.bgvFabric);
			List<QuoteItem> accessoryType = this.quote.QuoteXML.辅料类;
			this.bgvAccessory.Rows.Clear();
			if (accessoryType.Count > 0)
			{
				this.bgvAccessory.Rows.Add(accessoryType.Count);
				for (int i = 0; i < accessoryType.Count; i++)
				{
					this.BindMian(accessoryType[i], this.bgvAccessory.Rows[i]);
				}
				// Same sort lock as the fabric grid, so saved order equals shown order.
				this.ForbidSort(this.bgvAccessory);
			}
			this.UpdateMoney(this.bgvAccessory);
			List<QuoteItem> processType = this.quote.QuoteXML.加工类;
			this.bgvProcess.Rows.Clear();
			if (processType.Count > 0)
			{
				// Process rows are created in one call and then filled in file order.
				this.bgvProcess.Rows.Add(processType.Count);
				for (int i = 0; i < processType.Count; i++)
				{
					// BindJia writes name and price only; loss, dosage and amount do not exist in
					// this grid.
					this.BindJia(processType[i], this.bgvProcess.Rows[i]);
				}
			}
			// Totals settle in three steps. With fabric 80, accessory 20 and process 15, txtQTotal
			// reads 80 after the fabric update, 100 after the accessory update and 115 here.
			this.UpdateMoney(this.bgvProcess);
		}

		/// <summary>
		/// The return value is ignored; the form stays open either way.
		/// </summary>
		private void tsbSave_Click(object sender, EventArgs e)
		{
			// On failure Save has already shown its own message.
			this.Save();
		}

		/// <summary>
		/// Saves, then resets the form to a blank new quote. On a failed save nothing is reset.
		/// </summary>
		private void tsbSaveAndAdd_Click(object sender, EventArgs e)
		{
			// A failed save returns here and leaves every field as the user typed it.
			if (!this.Save())
			{
				return;
			}
			this.tsbCopyOrder.Enabled = true;
			this.tsbPrint.Enabled = false;
			// With quote null, the next Save takes the insert path and the image and memo tabs
			// refuse to open.
			this.quote = null;
			// The Tag follows "Quote_<QID>" as set after an insert, with 0 for an unsaved quote.
			base.Tag = "Quote_0";
			this.Text = "新建报价信息";
			// Grids are emptied and the five default process fees come back.
			this.SetDefaultItem();
			// Every header TextBox except txtQTotal is cleared, and the client ID in
			// txtClientName.Tag goes back to "0" with the name. txtQTotal is reset to "0" at the
			// end instead, because its handler parses it.
			foreach (Control control in this.cpBasic.Controls)
			{
				if (control is TextBox && control.Name != this.txtQTotal.Name)
				{
					// This also clears the rate boxes, firing txtQTotal_TextChanged with an empty
					// rate. The explicit "0" values below then set a defined state.
					control.Text = "";
				}
			}
			this.txtClientName.Tag = "0";
			this.txtQNumber.Text = "0";
			this.lblTime.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm");
			// QID 0 detaches the attachment control from the quote just saved.
			this.attachmentListMngCtrl1.QID = 0;
			this.remarkCtrl1.ObjectType = (int)RemarkType.报价;
			this.remarkCtrl1.ObjectId = 0;
			// Both rates restart at 0 here, not at the designer default of 10.
			this.txtProfitLv.Text = "0";
			this.txtProfit.Text = "0";
			this.txtSalesPrice.Text = "0";
			this.txtSalesTaxLv.Text = "0";
			this.txtSalesPriceTax.Text = "0";
			// Resetting the labels recomputes txtQTotal through their TextChanged handler.
			this.lblFabriceTotal.Text = "0";
			this.lblAccessoryTotal.Text = "0";
			this.lblProcess.Text = "0";
			// Set last so the box holds "0" even if no label text changed.
			this.txtQTotal.Text = "0";
		}

		/// <summary>
		/// Validates the input, collects the header and the three grids into a new QuoteModel, then
		/// inserts or updates it. Returns false on any validation or database failure; the callers
		/// only reset or close the form on true.
		/// </summary>
		private bool Save()
		{
			// Validation comes first, so a missing name or bad quantity stops before any
			// autocomplete value is recorded.
			if (!this.CheckUserInput())
			{
				return false;
			}
			// A fresh model is built instead of editing this.quote, so a save that aborts midway
			// leaves this.quote as it was.
			QuoteModel quoteModel = new QuoteModel();
			quoteModel.QName = this.txtQName.Text;
			quoteModel.QCName = this.txtClientName.Text;
			// The Tag may be an int from LoadQuote or the client popup, or the string "0" when no
			// client was chosen.
			quoteModel.QCID = Convert.ToInt32(this.txtClientName.Tag);
			quoteModel.QSNum = this.txtQStyleNo.Text;
			quoteModel.QStyle = this.txtQStyle.Text;
			quoteModel.QNumber = UtilityFun.StringConvertInt(this.txtQNumber.Text);
			quoteModel.QUName = this.txtUName.Text;
			// The total is taken as shown, not recomputed from the grids here.
			quoteModel.QTotal = UtilityFun.StringConvertDecimal(this.txtQTotal.Text);
			quoteModel.QGUName = this.txtGUName.Text;
			quoteModel.QRemark = this.txtQRremark.Text;
			quoteModel.QCheckName = this.txtCheckName.Text;
			quoteModel.QAuditor = this.txtAuditor.Text;
			quoteModel.QBManager = this.txtBManager.Text;
			quoteModel.QPTime = this.txtPTime.Text;
			// Rates are stored as whole percentages, so "10" is saved as 10.
			quoteModel.QProfitLv = UtilityFun.StringConvertDouble(this.txtProfitLv.Text.Trim());
			quoteModel.QProfit = UtilityFun.StringConvertDecimal(this.txtProfit.Text.Trim());
			quoteModel.QSalesPrice = UtilityFun.StringConvertDecimal(this.txtSalesPrice.Text.Trim());
			quoteModel.QSalesPriceTax = UtilityFun.StringConvertDecimal(this.txtSalesPriceTax.Text.Trim());
			quoteModel.QSalesPriceLv = UtilityFun.StringConvertDouble(this.txtSalesTaxLv.Text.Trim());
			// An insert keeps this empty value; the update path below replaces it with image tags.
			quoteModel.QuoteXML.ContentHtml = "";
			// Values are recorded for autocomplete under keys 1 txtQStyleNo, 2 txtQStyle, 3
			// txtUName and 4 txtGUName, the same keys InitTextBoxRemind loads. The lists are then
			// reloaded so new entries show at once.
			this.remind.Remind(this.txtQStyleNo.Text.Trim(), (int)RemindTypeEnum.款号);
			this.remind.Remind(this.txtQStyle.Text.Trim(), (int)RemindTypeEnum.款式);
			this.remind.Remind(this.txtUName.Text.Trim(), (int)RemindTypeEnum.制单人);
			this.remind.Remind(this.txtGUName.Text.Trim(), (int)RemindTypeEnum.跟单人);
			this.InitTextBoxRemind();
			List<QuoteItem> fabricItems = new List<QuoteItem>();
			// Rows.Count - 1 skips the new-row placeholder. An empty loss is written back to the
			// grid as "0" before parsing. Any row with a null or non-numeric dosage, price or
			// amount aborts the whole save before anything is written.
			for (int i = 0; i < this.bgvFabric.Rows.Count - 1; i++)
			{
				QuoteItem quoteItem = new QuoteItem();
				// Text columns 0 to 3 become empty strings when null and are never rejected.
				quoteItem.Name = ((this.bgvFabric.Rows[i].Cells[0].Value == null) ? "" : this.bgvFabric.Rows[i].Cells[0].Value.ToString());
				quoteItem.Location = ((this.bgvFabric.Rows[i].Cells[1].Value == null) ? "" : this.bgvFabric.Rows[i].Cells[1].Value.ToString());
				quoteItem.Guige = ((this.bgvFabric.Rows[i].Cells[2].Value == null) ? "" : this.bgvFabric.Rows[i].Cells[2].Value.ToString());
				quoteItem.Supplier = ((this.bgvFabric.Rows[i].Cells[3].Value == null) ? "" : this.bgvFabric.Rows[i].Cells[3].Value.ToString());
				if (this.bgvFabric.Rows[i].Cells[4].Value == null || this.bgvFabric.Rows[i].Cells[4].Value.ToString().Trim().Length == 0)
				{
					// The "0" is written into the grid itself, so it stays visible even if the
					// save fails on a later check.
					this.bgvFabric.Rows[i].Cells[4].Value = "0";
				}
				// "%" is stripped before the check, so "5%" is tested as 5.
				if (!UtilityFun.IsDecimal(this.bgvFabric.Rows[i].Cells[4].Value.ToString().Replace("%", "")))
				{
					MessageBoxHelper.ShowTips("保存失败,请查看面辅料表格中是否有未完善的信息!\n\n或面辅料表格中有输入不正确的数据!\n\n比如:只能输入数字的地方输入了非数字的数据,请检查!\n\n损耗、用量、单价必须为数字格式，否则将会无法保存！！！", "保存提示");
					return false;
				}
				// Loss is kept as a percentage number, so "5%" becomes 5, which BindMian shows
				// again as "5%".
				quoteItem.Loss = UtilityFun.StringConvertDouble(this.bgvFabric.Rows[i].Cells[4].Value.ToString().Replace("%", ""));
				// Columns 5, 7 and 8 are dosage, unit price and amount.
				if (this.bgvFabric.Rows[i].Cells[5].Value == null || this.bgvFabric.Rows[i].Cells[7].Value == null || this.bgvFabric.Rows[i].Cells[8].Value == null)
				{
					MessageBoxHelper.ShowTips("保存失败,请查看面辅料表格中是否有未完善的信息!\n\n或面辅料表格中有输入不正确的数据!\n\n比如:只能输入数字的地方输入了非数字的数据,请检查!\n\n损耗、用量、单价必须为数字格式，否则将会无法保存！！！", "保存提示");
					return false;
				}
				if (!UtilityFun.IsDecimal(this.bgvFabric.Rows[i].Cells[5].Value.ToString()) || !UtilityFun.IsDecimal(this.bgvFabric.Rows[i].Cells[7].Value.ToString()) || !UtilityFun.IsDecimal(this.bgvFabric.Rows[i].Cells[8].Value.ToString()))
				{
					MessageBoxHelper.ShowTips("保存失败,请查看面辅料表格中是否有未完善的信息!\n\n或面辅料表格中有输入不正确的数据!\n\n比如:只能输入数字的地方输入了非数字的数据,请检查!\n\n损耗、用量、单价必须为数字格式，否则将会无法保存！！！", "保存提示");
					return false;
				}
				quoteItem.Dosage = UtilityFun.StringConvertDouble(this.bgvFabric.Rows[i].Cells[5].Value.ToString());
				// DosageId is always 0; the unit is kept only as the text in column 6.
				quoteItem.DosageId = 0;
				quoteItem.DosageText = this.bgvFabric.Rows[i].Cells[6].Value.ToString();
				quoteItem.Price = UtilityFun.StringConvertDecimal(this.bgvFabric.Rows[i].Cells[7].Value.ToString());
				// The amount is taken from the cell as GridViewRowValidating computed it, not
				// recalculated from dosage, loss and price.
				quoteItem.Moeny = UtilityFun.StringConvertDecimal(this.bgvFabric.Rows[i].Cells[8].Value.ToString());
				fabricItems.Add(quoteItem);
			}
			quoteModel.QuoteXML.面料类 = fabricItems;
			List<QuoteItem> accessoryItems = new List<QuoteItem>();
			// The accessory loop runs the same checks and messages on the same nine-column layout.
			for (int i = 0; i < this.bgvAccessory.Rows.Count - 1; i++)
			{
				QuoteItem quoteItem = new QuoteItem();
				quoteItem.Name = ((this.bgvAccessory.Rows[i].Cells[0].Value == null) ? "" : this.bgvAccessory.Rows[i].Cells[0].Value.ToString());
				quoteItem.Location = ((this.bgvAccessory.Rows[i].Cells[1].Value == null) ? "" : this.bgvAccessory.Rows[i].Cells[1].Value.ToString());
				quoteItem.Guige = ((this.bgvAccessory.Rows[i].Cells[2].Value == null) ? "" : this.bgvAccessory.Rows[i].Cells[2].Value.ToString());
				quoteItem.Supplier = ((this.bgvAccessory.Rows[i].Cells[3].Value == null) ? "" : this.bgvAccessory.Rows[i].Cells[3].Value.ToString());
				if (this.bgvAccessory.Rows[i].Cells[4].Value == null || this.bgvAccessory.Rows[i].Cells[4].Value.ToString().Trim().Length == 0)
				{
					this.bgvAccessory.Rows[i].Cells[4].Value = "0";
				}
				if (!UtilityFun.IsDecimal(this.bgvAccessory.Rows[i].Cells[4].Value.ToString().Replace("%", "")))
				{
					MessageBoxHelper.ShowTips("保存失败,请查看面辅料表格中是否有未完善的信息!\n\n或面辅料表格中有输入不正确的数据!\n\n比如:只能输入数字的地方输入了非数字的数据,请检查!\n\n损耗、用量、单价必须为数字格式，否则将会无法保存！！！", "保存提示");
					return false;
				}
				// Same loss rule as the fabric grid: "%" removed, whole percentage stored.
				quoteItem.Loss = UtilityFun.StringConvertDouble(this.bgvAccessory.Rows[i].Cells[4].Value.ToString().Replace("%", ""));
				if (this.bgvAccessory.Rows[i].Cells[5].Value == null || this.bgvAccessory.Rows[i].Cells[7].Value == null || this.bgvAccessory.Rows[i].Cells[8].Value == null)
				{
					MessageBoxHelper.ShowTips("保存失败,请查看面辅料表格中是否有未完善的信息!\n\n或面辅料表格中有输入不正确的数据!\n\n比如:只能输入数字的地方输入了非数字的数据,请检查!\n\n损耗、用量、单价必须为数字格式，否则将会无法保存！！！", "保存提示");
					return false;
				}
				if (!UtilityFun.IsDecimal(this.bgvAccessory.Rows[i].Cells[5].Value.ToString()) || !UtilityFun.IsDecimal(this.bgvAccessory.Rows[i].Cells[7].Value.ToString()) || !UtilityFun.IsDecimal(this.bgvAccessory.Rows[i].Cells[8].Value.ToString()))
				{
					MessageBoxHelper.ShowTips("保存失败,请查看面辅料表格中是否有未完善的信息!\n\n或面辅料表格中有输入不正确的数据!\n\n比如:只能输入数字的地方输入了非数字的数据,请检查!\n\n损耗、用量、单价必须为数字格式，否则将会无法保存！！！", "保存提示");
					return false;
				}
				quoteItem.Dosage = UtilityFun.StringConvertDouble(this.bgvAccessory.Rows[i].Cells[5].Value.ToString());
				quoteItem.DosageId = 0;
				// As in the fabric grid, only the unit text is kept.
				quoteItem.DosageText = this.bgvAccessory.Rows[i].Cells[6].Value.ToString();
				quoteItem.Price = UtilityFun.StringConvertDecimal(this.bgvAccessory.Rows[i].Cells[7].Value.ToString());
				quoteItem.Moeny = UtilityFun.StringConvertDecimal(this.bgvAccessory.Rows[i].Cells[8].Value.ToString());
				accessoryItems.Add(quoteItem);
			}
			quoteModel.QuoteXML.辅料类 = accessoryItems;
			List<QuoteItem> processItems = new List<QuoteItem>();
			// Process rows keep only name and price.
			for (int i = 0; i < this.bgvProcess.Rows.Count - 1; i++)
			{
				QuoteItem quoteItem = new QuoteItem();
				quoteItem.Name = ((this.bgvProcess.Rows[i].Cells[0].Value == null) ? "" : this.bgvProcess.Rows[i].Cells[0].Value.ToString());
				// Only a null price stops the save; bgvProcess_RowValidating has already checked
				// the price format when the row was left.
				if (this.bgvProcess.Rows[i].Cells[1].Value == null)
				{
					MessageBoxHelper.ShowTips("保存失败,请查看面辅料表格中是否有未完善的信息!\n\n或面辅料表格中有输入不正确的数据!\n\n比如:只能输入数字的地方输入了非数字的数据,请检查!\n\n损耗、用量、单价必须为数字格式，否则将会无法保存！！！", "保存提示");
					return false;
				}
				// The price cell is parsed directly; any unit text BindJia appended is part of
				// that string.
				quoteItem.Price = UtilityFun.StringConvertDecimal(this.bgvProcess.Rows[i].Cells[1].Value.ToString());
				processItems.Add(quoteItem);
			}
			quoteModel.QuoteXML.加工类 = processItems;
			// A copy always goes down the insert path, because isCopy is checked here even though
			// this.quote points at the quote it was copied from. The source quote is never
			// updated.
			if (this.quote == null || this.isCopy)
			{
				quoteModel.QTime = DateTime.Now;
				// Nothing below runs unless the insert succeeds; the XML file and event depend on
				// it.
				if (QuoteDA.AddQuote(quoteModel))
				{
					// The new ID is read back with QuoteDA.GetMaxID right after the insert. The
					// cost-list file is keyed by QTime and QID, so both must be set before
					// SaveXML, or LoadQuote will not find the file again.
					quoteModel.QID = QuoteDA.GetMaxID();
					XMLHelper.SaveXML(quoteModel.QTime, quoteModel.QID, quoteModel.QuoteXML.GetXML());
					if (this.OnQuoteAdd != null)
					{
						// Handlers receive the new model with its QID already set.
						this.OnQuoteAdd(this, quoteModel);
					}
					// From here the form behaves like a loaded existing quote: copying off,
					// preview on.
					this.tsbCopyOrder.Enabled = false;
					this.tsbPrint.Enabled = true;
					this.remarkCtrl1.ObjectType = (int)RemarkType.报价;
					this.remarkCtrl1.ObjectId = quoteModel.QID;
					this.attachmentListMngCtrl1.QID = quoteModel.QID;
					// Clearing isCopy lets the next Save take the update path and opens the image
					// and memo tabs.
					this.isCopy = false;
					// From here the form is bound to the saved record. The next Save updates it,
					// and the image and memo tabs, which need a QID, can open.
					base.Tag = "Quote_" + quoteModel.QID;
					this.Text = quoteModel.QName;
					this.tsbPrint.Enabled = true;
					// The saved model becomes the form's quote, so the update path reuses its
					// QTime and QID.
					this.quote = quoteModel;
					return true;
				}
				// A failed insert leaves quote, isCopy and all buttons unchanged.
				MessageBoxHelper.ShowSaveTips("抱歉，新建失败，请重试！");
				return false;
			}
			else
			{
				// The image tags are rebuilt from the images stored for this quote (model type
				// 10000) so the saved HTML matches the attachments. An insert saves an empty
				// string, since a new record has no images yet.
				List<ImgModel> imgs = ImgDAL.GetAllImgsByModelTypeAndModelId((int)ModelType.报价, this.quote.QID);
				StringBuilder stringBuilder = new StringBuilder();
				foreach (ImgModel imgModel in imgs)
				{
					stringBuilder.Append("<img src=\"file:///" + imgModel.ImgUrl + "\">");
				}
				quoteModel.QuoteXML.ContentHtml = stringBuilder.ToString();
				// QTime and QID are carried over unchanged. A different QTime would make SaveXML
				// write a file other than the one LoadQuote reads.
				quoteModel.QTime = this.quote.QTime;
				quoteModel.QID = this.quote.QID;
				// The file is rewritten only after the record update succeeds.
				if (QuoteDA.UpdateQuote(quoteModel))
				{
					XMLHelper.SaveXML(quoteModel.QTime, quoteModel.QID, quoteModel.QuoteXML.GetXML());
					// The confirmation is modal and blocks until dismissed; the insert path shows
					// no such tip.
					TipsForm tipsForm = new TipsForm("保存成功~", 1, 0, 0);
					tipsForm.ShowDialog();
					// The new model replaces the loaded one, so preview shows the saved values.
					this.quote = quoteModel;
					this.Text = this.quote.QName;
					if (this.OnQuoteUpdate != null)
					{
						// Raised after the title update, with the same model now held in
						// this.quote.
						this.OnQuoteUpdate(this, quoteModel);
					}
					return true;
				}
				else
				{
					// On failure this.quote still holds the previous model.
					MessageBoxHelper.ShowSaveTips("抱歉，修改失败，请重试！");
					return false;
				}
			}
		}

		/// <summary>
		/// Only the quote name and an integer order quantity are required.
		/// </summary>
		private bool CheckUserInput()
		{
			// Whitespace-only names count as empty.
			if (this.txtQName.Text.Trim().Length == 0)
			{
				MessageBoxHelper.ShowSaveTips("请输入报价名称");
				this.txtQName.Focus();
				return false;
			}
			if (this.txtQNumber.Text.Trim().Length == 0)
			{
				MessageBoxHelper.ShowSaveTips("请输入数量");
				this.txtQNumber.Focus();
				return false;
			}
			// Empty text was rejected above, so this check only sees non-empty text.
			if (!UtilityFun.IsInt(this.txtQNumber.Text))
			{
				MessageBox.Show("数量只能是整数；如： 10 \n请修改！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				this.txtQNumber.Focus();
				// The bad text is selected so typing replaces it.
				this.txtQNumber.SelectAll();
				return false;
			}
			return true;
		}

		private void tsbSaveAndClose_Click(object sender, EventArgs e)
		{
			if (!this.Save())
			{
				return;
			}
			// Close runs only after a successful save; on failure the form stays open with its
			// input.
			base.Close();
		}

		private void tsbPrint_Click(object sender, EventArgs e)
		{
			// A machine without any installed printer cannot reach the preview at all.
			if (PrinterSettings.InstalledPrinters.Count == 0)
			{
				MessageBox.Show("抱歉，您的计算机上尚未安装任何的打印机！\n\n请先安装打印机后才能打印", "打印提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			// Preview needs a saved quote. It shows this.quote as last loaded or saved, so unsaved
			// grid edits do not appear.
			if (this.quote == null)
			{
				MessageBox.Show("抱歉,请先保存后才能打印~\n\n点左侧“保存”按钮即可~", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			// Image tags are rebuilt into the in-memory quote so images added since the last save
			// are included.
			List<ImgModel> imgs = ImgDAL.GetAllImgsByModelTypeAndModelId((int)ModelType.报价, this.quote.QID);
			StringBuilder stringBuilder = new StringBuilder();
			foreach (ImgModel imgModel in imgs)
			{
				stringBuilder.Append("<img src=\"file:///" + imgModel.ImgUrl + "\">");
			}
			// The rebuilt HTML is written into this.quote in memory only; the file is not
			// rewritten.
			this.quote.QuoteXML.ContentHtml = stringBuilder.ToString();
			QuotePreview quotePreview = new QuotePreview(this.quote);
			// The preview is modal with this form as owner.
			quotePreview.ShowDialog(this);
		}

		/// <summary>
		/// Fills a fabric or accessory row in the column order Save reads. A loss of 0 shows as an
		/// empty cell, any other loss as "n%". Money is formatted with moneyTail.
		/// </summary>
		private void BindMian(QuoteItem model, DataGridViewRow row)
		{
			// The source item is kept on the row.
			row.Tag = model;
			int col = 0;
			row.Cells[col++].Value = model.Name;
			row.Cells[col++].Value = model.Location;
			row.Cells[col++].Value = model.Guige;
			row.Cells[col++].Value = model.Supplier;
			// Example: loss 5 shows as "5%"; loss 0 shows as an empty cell, which Save and
			// validation read as 0.
			row.Cells[col++].Value = ((model.Loss == 0.0) ? "" : (model.Loss + "%"));
			// Dosage is written as a raw double, not formatted with moneyTail.
			row.Cells[col++].Value = model.Dosage;
			// The unit text must match a DName in the combo list to display.
			row.Cells[col++].Value = model.DosageText;
			row.Cells[col++].Value = model.Price.ToString(this.moneyTail);
			row.Cells[col++].Value = model.Moeny.ToString(this.moneyTail);
		}

		/// <summary>
		/// Sums the last column of every row whose value parses as a decimal. That is the amount
		/// column for fabric and accessory and the price column for the process grid. The
		/// placeholder and blank cells add nothing. The grid is matched to its label by Name.
		/// </summary>
		private void UpdateMoney(DataGridView bgv)
		{
			decimal total = 0m;
			// The last column is index 8 for fabric and accessory and index 1 for the two-column
			// process grid.
			int index = bgv.ColumnCount - 1;
			for (int i = 0; i < bgv.Rows.Count; i++)
			{
				// Example: amounts "26.25", "10" and an empty cell give a total of 36.25.
				if (bgv.Rows[i].Cells[index].Value != null && UtilityFun.IsDecimal(bgv.Rows[i].Cells[index].Value.ToString()))
				{
					total += UtilityFun.StringConvertDecimal(bgv.Rows[i].Cells[index].Value.ToString());
				}
			}
			// Matching by Name means a grid with any other name computes a total but updates no
			// label.
			if (bgv.Name == this.bgvFabric.Name)
			{
				this.lblFabriceTotal.Text = total.ToString(this.moneyTail);
				return;
			}
			if (bgv.Name == this.bgvAccessory.Name)
			{
				this.lblAccessoryTotal.Text = total.ToString(this.moneyTail);
				return;
			}
			if (bgv.Name == this.bgvProcess.Name)
			{
				this.lblProcess.Text = total.ToString(this.moneyTail);
			}
		}

		/// <summary>
		/// Process rows show price and unit text together in one cell, separated by a space.
		/// </summary>
		private void BindJia(QuoteItem model, DataGridViewRow row)
		{
			row.Tag = model;
			int col = 0;
			row.Cells[col++].Value = model.Name;
			// Price and unit text are joined into the one price cell, which UpdateMoney and Save
			// later read as the price.
			row.Cells[col++].Value = model.Price.ToString(this.moneyTail) + " " + model.DosageText;
		}

		private void tsbFabricDelete_Click(object sender, EventArgs e)
		{
			// All three delete buttons share GridDeleteRow, which asks for confirmation.
			this.GridDeleteRow(this.bgvFabric);
		}

		/// <summary>
		/// The move and delete buttons start disabled and follow whether a row is selected.
		/// </summary>
		private void bgvFabric_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			// The five buttons are switched together, whatever row or cell was clicked.
			if (this.bgvFabric.SelectedRows.Count == 0)
			{
				this.tsbFabricTop.Enabled = false;
				this.tsbFabricUp.Enabled = false;
				this.tsbFabricDown.Enabled = false;
				this.tsbFabricBottom.Enabled = false;
				this.tsbFabricDelete.Enabled = false;
				return;
			}
			this.tsbFabricTop.Enabled = true;
			this.tsbFabricUp.Enabled = true;
			this.tsbFabricDown.Enabled = true;
			this.tsbFabricBottom.Enabled = true;
			this.tsbFabricDelete.Enabled = true;
		}

		private void bgvFabric_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
		{
			// Fabric and accessory rows share one validator because their column layouts are the
			// same.
			this.GridViewRowValidating(this.bgvFabric, e);
		}

		private void tsbFabricTop_Click(object sender, EventArgs e)
		{
			// The move buttons act on CurrentRow through the shared helpers.
			this.MoveRowTop(this.bgvFabric);
		}

		private void tsbFabricUp_Click(object sender, EventArgs e)
		{
			this.MoveRowUp(this.bgvFabric);
		}

		private void tsbFabricDown_Click(object sender, EventArgs e)
		{
			this.MoveRowDown(this.bgvFabric);
		}

		private void tsbFabricBottom_Click(object sender, EventArgs e)
		{
			this.MoveRowBottom(this.bgvFabric);
		}

		private void tsbAccessoryDelete_Click(object sender, EventArgs e)
		{
			this.GridDeleteRow(this.bgvAccessory);
		}

		private void bgvAccessory_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			// Same button toggling as the fabric grid, for the accessory toolbar.
			if (this.bgvAccessory.SelectedRows.Count == 0)
			{
				this.tsbAccessoryTop.Enabled = false;
				this.tsbAccessoryUp.Enabled = false;
				this.tsbAccessoryDown.Enabled = false;
				this.tsbAccessoryBottom.Enabled = false;
				this.tsbAccessoryDelete.Enabled = false;
				return;
			}
			this.tsbAccessoryTop.Enabled = true;
			this.tsbAccessoryUp.Enabled = true;
			this.tsbAccessoryDown.Enabled = true;
			this.tsbAccessoryBottom.Enabled = true;
			this.tsbAccessoryDelete.Enabled = true;
		}

		private void bgvAccessory_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
		{
			// Same shared validator as the fabric grid.
			this.GridViewRowValidating(this.bgvAccessory, e);
		}

		private void tsbAccessoryTop_Click(object sender, EventArgs e)
		{
			this.MoveRowTop(this.bgvAccessory);
		}

		private void tsbAccessoryUp_Click(object sender, EventArgs e)
		{
			this.MoveRowUp(this.bgvAccessory);
		}

		private void tsbAccessoryDown_Click(object sender, EventArgs e)
		{
			this.MoveRowDown(this.bgvAccessory);
		}

		private void tsbAccessoryBottom_Click(object sender, EventArgs e)
		{
			this.MoveRowBottom(this.bgvAccessory);
		}

		private void tsbProcessDelete_Click(object sender, EventArgs e)
		{
			this.GridDeleteRow(this.bgvProcess);
		}

		private void bgvProcess_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			// Same button toggling for the process toolbar.
			if (this.bgvProcess.SelectedRows.Count == 0)
			{
				this.tsbProcessTop.Enabled = false;
				this.tsbProcessUp.Enabled = false;
				this.tsbProcessDown.Enabled = false;
				this.tsbProcessBottom.Enabled = false;
				this.tsbProcessDelete.Enabled = false;
				return;
			}
			this.tsbProcessTop.Enabled = true;
			this.tsbProcessUp.Enabled = true;
			this.tsbProcessDown.Enabled = true;
			this.tsbProcessBottom.Enabled = true;
			this.tsbProcessDelete.Enabled = true;
		}

		/// <summary>
		/// Process rows need both cells non-null and a decimal price. The price is stored
		/// normalised through UtilityFun.ToDBC, and the placeholder is skipped.
		/// </summary>
		private void bgvProcess_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
		{
			// The placeholder row is skipped.
			if (this.bgvProcess.Rows.Count - 1 == e.RowIndex)
			{
				return;
			}
			// Columns are checked in order, so an empty name is reported before a bad price.
			for (int i = 0; i < this.bgvProcess.ColumnCount; i++)
			{
				if (this.bgvProcess.Rows[e.RowIndex].Cells[i].Value == null)
				{
					MessageBox.Show(string.Concat(new object[]
					{
						"第 ",
						e.RowIndex + 1,
						" 行 ",
						this.GetProcessCellName(i),
						" 不能为空"
					}), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					// Selecting the name cell and cancelling keeps the user on the faulty row.
					this.bgvProcess.Rows[e.RowIndex].Cells[0].Selected = true;
					e.Cancel = true;
					return;
				}
				if (i == 1)
				{
					if (!UtilityFun.IsDecimal(this.bgvProcess.Rows[e.RowIndex].Cells[1].Value.ToString()))
					{
						MessageBox.Show(string.Concat(new object[]
						{
							"第 ",
							e.RowIndex + 1,
							" 行 价格 格式不正确 \n只能是金额格式；如： 10 或 5.8 \n请修改！"
						}), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						// The price cell is selected for a bad price.
						this.bgvProcess.Rows[e.RowIndex].Cells[1].Selected = true;
						e.Cancel = true;
						return;
					}
					this.bgvProcess.Rows[e.RowIndex].Cells[1].Value = UtilityFun.ToDBC(this.bgvProcess.Rows[e.RowIndex].Cells[1].Value.ToString().Trim());
				}
			}
			// The total label is refreshed only when every cell of the row passed.
			this.UpdateMoney(this.bgvProcess);
		}

		/// <summary>
		/// Column names for process messages: 0 name, 1 price, anything else empty.
		/// </summary>
		private string GetProcessCellName(int columnIndex)
		{
			if (columnIndex == 0)
			{
				return "名称";
			}
			if (columnIndex != 1)
			{
				return "";
			}
			return "价格";
		}

		private void tsbProcessTop_Click(object sender, EventArgs e)
		{
			this.MoveRowTop(this.bgvProcess);
		}

		private void tsbProcessUp_Click(object sender, EventArgs e)
		{
			this.MoveRowUp(this.bgvProcess);
		}

		private void tsbProcessDown_Click(object sender, EventArgs e)
		{
			this.MoveRowDown(this.bgvProcess);
		}

		private void tsbProcessBottom_Click(object sender, EventArgs e)
		{
			this.MoveRowBottom(this.bgvProcess);
		}

		private void lkSelectClient_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// The popup opens just below the client name box, in screen coordinates.
			Point location = this.cpBasic.PointToScreen(new Point(this.txtClientName.Left, this.txtClientName.Bottom));
			// The popup is resized to 400 by 250 on every opening.
			this.popupClientSelector1.Width = 400;
			this.popupClientSelector1.Height = 250;
			this.popupClientSelector1.ShowPopup(location);
		}

		private void txtClientName_Click(object sender, EventArgs e)
		{
			// Clicking the name box opens the same popup as the link; the null arguments are not
			// read.
			this.lkSelectClient_LinkClicked(null, null);
		}

		/// <summary>
		/// The client ID lives in txtClientName.Tag. Save converts it with Convert.ToInt32, and the
		/// designer default "0" stands when no client was chosen.
		/// </summary>
		private void popupClientSelector1_OnClientSelectionChanged(object sender, ClientModel oClient)
		{
			// A null selection leaves the current client and the popup unchanged.
			if (oClient == null)
			{
				return;
			}
			this.txtClientName.Text = oClient.CName;
			this.txtClientName.Tag = oClient.CID;
			// The popup closes only after a real client was taken.
			this.popupClientSelector1.Close();
		}

		/// <summary>
		/// Shows the panel for a left tab. Indexes follow the AddTab order in OnLoad: 0 fabric, 1
		/// accessory, 2 process, 3 images, 4 memo. The chosen panel is placed over panel1's bounds
		/// and brought to the front; panels are never hidden again, only covered.
		/// </summary>
		private void SwitchTab(int nIndex)
		{
			// Index 0 and any unknown index fall through to panel1, the fabric panel.
			Panel panel = this.panel1;
			switch (nIndex)
			{
			case 1:
				panel = this.pnlAccessory;
				// Copying panel1's bounds makes the panel cover the fabric area exactly.
				panel.Location = this.panel1.Location;
				panel.Size = this.panel1.Size;
				panel.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
				break;
			case 2:
				panel = this.pnlProcess;
				panel.Location = this.panel1.Location;
				panel.Size = this.panel1.Size;
				panel.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
				break;
			case 3:
				// Images and memos are stored against the quote ID. A new or copied quote has no
				// ID of its own yet, so these tabs refuse to open and the current panel stays.
				if (this.quote == null)
				{
					MessageBox.Show("请先保存报价信息后才能添加图片信息", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return;
				}
				if (this.isCopy)
				{
					MessageBox.Show("请先保存报价信息后才能添加图片信息", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return;
				}
				// The attachment control is pointed at the quote on every opening of this tab.
				this.attachmentListMngCtrl1.QID = this.quote.QID;
				panel = this.pnlImg;
				panel.Location = this.panel1.Location;
				panel.Size = this.panel1.Size;
				panel.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
				break;
			case 4:
				if (this.quote == null)
				{
					MessageBox.Show("请先保存报价信息后才能添加备忘信息", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return;
				}
				if (this.isCopy)
				{
					MessageBox.Show("请先保存报价信息后才能添加备忘信息", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return;
				}
				// The memo control is rebound to this quote on every opening of this tab.
				this.remarkCtrl1.ObjectType = (int)RemarkType.报价;
				this.remarkCtrl1.ObjectId = this.quote.QID;
				panel = this.pnlRemark;
				panel.Location = this.panel1.Location;
				panel.Size = this.panel1.Size;
				panel.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
				break;
			}
			// Panels start hidden, so the first showing needs this; later showings only bring them
			// to the front.
			panel.Visible = true;
			panel.BringToFront();
			// Updated only when a panel was actually shown; refused tabs return before here.
			this.shownTabIndex = nIndex;
		}

		/// <summary>
		/// A refused tab does not stay selected: the tab of the panel shown is selected again.
		/// </summary>
		private void ftcLeft_SelectedIndexChanged(object sender, EventArgs e)
		{
			// SwitchTab may refuse the tab and leave shownTabIndex unchanged.
			this.SwitchTab(this.ftcLeft.SelectedTabIndex);
			// Example: on a new quote showing fabric, clicking tab 3 is refused, shownTabIndex
			// stays 0, and tab 0 is selected again.
			this.ftcLeft.SelectedTabIndex = this.shownTabIndex;
		}

		/// <summary>
		/// Empties all three grids and seeds the process grid with five named fees at price 0, each
		/// row tagged with its QuoteItem. Selection is cleared so no row starts picked.
		/// </summary>
		private void SetDefaultItem()
		{
			// The fabric and accessory grids are left with only the placeholder.
			this.bgvFabric.Rows.Clear();
			this.bgvAccessory.Rows.Clear();
			this.bgvProcess.Rows.Clear();
			// Rows 0 to 4 are created above the placeholder, the same pattern LoadQuote uses.
			this.bgvProcess.Rows.Add(5);
			QuoteItem tag = new QuoteItem
			{
				Price = 0m,
				Name = "车间加工费"
			};
			this.bgvProcess.Rows[0].Cells[0].Value = tag.Name;
			// The price is stored as the number 0, not text; UpdateMoney and Save read it through
			// ToString.
			this.bgvProcess.Rows[0].Cells[1].Value = 0;
			this.bgvProcess.Rows[0].Tag = tag;
			tag = new QuoteItem
			{
				Name = "裁床加工费"
			};
			this.bgvProcess.Rows[1].Cells[0].Value = tag.Name;
			this.bgvProcess.Rows[1].Cells[1].Value = 0;
			this.bgvProcess.Rows[1].Tag = tag;
			tag = new QuoteItem
			{
				Name = "洗水加工费"
			};
			this.bgvProcess.Rows[2].Cells[0].Value = tag.Name;
			this.bgvProcess.Rows[2].Cells[1].Value = 0;
			this.bgvProcess.Rows[2].Tag = tag;
			tag = new QuoteItem
			{
				Name = "后整加工费"
			};
			this.bgvProcess.Rows[3].Cells[0].Value = tag.Name;
			this.bgvProcess.Rows[3].Cells[1].Value = 0;
			this.bgvProcess.Rows[3].Tag = tag;
			tag = new QuoteItem
			{
				Name = "其他费"
			};
			this.bgvProcess.Rows[4].Cells[0].Value = tag.Name;
			this.bgvProcess.Rows[4].Cells[1].Value = 0;
			this.bgvProcess.Rows[4].Tag = tag;
			// Nothing is selected, so the move and delete buttons have no row to act on until a
			// click.
			this.bgvProcess.ClearSelection();
		}

		private void AddQuote_KeyDown(object sender, KeyEventArgs e)
		{
			// KeyPreview is on, so Enter pressed in any control runs Save.
			if (e.KeyCode == Keys.Return)
			{
				// Save runs with its validation and messages, as if the toolbar button had been
				// clicked.
				this.tsbSave_Click(null, null);
			}
			// Delete is marked handled while a grid is the active control, leaving the toolbar
			// button with its confirmation as the way to remove rows.
			if (e.KeyCode == Keys.Delete && (this.ActiveControl.Name == this.bgvFabric.Name || this.ActiveControl.Name == this.bgvAccessory.Name || this.ActiveControl.Name == this.bgvProcess.Name))
			{
				e.Handled = true;
			}
		}

		/// <summary>
		/// Shared by the three total labels. It sets txtQTotal to fabric + accessory + process,
		/// which in turn triggers the price recalculation. Each label must hold a decimal string,
		/// as Convert.ToDecimal throws otherwise.
		/// </summary>
		private void lblFabriceTotal_TextChanged(object sender, EventArgs e)
		{
			// Example: labels 30, 10 and 5 give a total of 45, written formatted to txtQTotal.
			decimal total = Convert.ToDecimal(this.lblFabriceTotal.Text) + Convert.ToDecimal(this.lblAccessoryTotal.Text) + Convert.ToDecimal(this.lblProcess.Text);
			// Setting txtQTotal fires txtQTotal_TextChanged, which recomputes profit and sale
			// prices.
			this.txtQTotal.Text = total.ToString(this.moneyTail);
		}

		/// <summary>
		/// Shared handler for txtQTotal, txtProfitLv and txtSalesTaxLv. Profit = total × rate/100,
		/// sale price = total + profit, taxed price = sale price × (1 + tax rate/100). Example:
		/// total 100 with both rates 10 gives profit 10, sale price 110 and taxed price 121. The
		/// arithmetic is done in double.
		/// </summary>
		private void txtQTotal_TextChanged(object sender, EventArgs e)
		{
			// A non-numeric profit rate leaves all three outputs as they were. A non-numeric tax
			// rate updates profit and sale price but leaves the taxed price unchanged.
			if (!UtilityFun.IsDecimal(this.txtProfitLv.Text))
			{
				return;
			}
			// The total is read from txtQTotal on every call, even when the change came from a
			// rate box.
			double total = Convert.ToDouble(this.txtQTotal.Text.Trim());
			double profit = total * (Convert.ToDouble(this.txtProfitLv.Text.Trim()) / 100.0);
			// Profit is shown with the money format, like the two sale prices.
			this.txtProfit.Text = profit.ToString(this.moneyTail);
			double salesPrice = total + profit;
			this.txtSalesPrice.Text = salesPrice.ToString(this.moneyTail);
			if (!UtilityFun.IsDecimal(this.txtSalesTaxLv.Text))
			{
				return;
			}
			// The tax is added to the sale price: 110 at 10 percent gives 121.
			this.txtSalesPriceTax.Text = ((salesPrice * (Convert.ToDouble(this.txtSalesTaxLv.Text.Trim()) / 100.0) + salesPrice).ToString(this.moneyTail));
		}

		private void ForbidSort(DataGridView bgv)
		{
			// Every column is locked, including the unit combo column.
			for (int i = 0; i < bgv.ColumnCount; i++)
			{
				bgv.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
			}
		}

		/// <summary>
		/// Loads an existing quote as a starting point. isCopy makes the next Save insert a new
		/// record and keeps the image and memo tabs closed, while this.quote points at the source
		/// quote.
		/// </summary>
		private void tsbCopyOrder_Click(object sender, EventArgs e)
		{
			// The dialog's selection is read from the static QuoteCopy.quoteInfo after it closes.
			QuoteCopy quoteCopy = new QuoteCopy();
			if (quoteCopy.ShowDialog() == DialogResult.OK)
			{
				this.isCopy = true;
				// isCopy is set before this.quote is replaced, so Save and SwitchTab treat the
				// source quote as a starting point only.
				this.quote = QuoteCopy.quoteInfo;
				if (this.quote != null)
				{
					// A null selection skips loading and leaves the current fields, though isCopy
					// stays set.
					this.LoadQuote();
				}
				// The shown time is reset to now; Save stamps the copy with DateTime.Now anyway.
				this.lblTime.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm");
				// Selections from the loaded rows are cleared in all three grids.
				this.bgvFabric.ClearSelection();
				this.bgvAccessory.ClearSelection();
				this.bgvProcess.ClearSelection();
			}
		}

		/// <summary>
		/// The last row is the placeholder, so a row moves down only while a real row sits below it
		/// (index &lt; Count - 2). A cell of the moved row becomes the current cell, so repeated clicks
		/// move the same row.
		/// </summary>
		private void MoveRowDown(BaseGridView bgv)
		{
			if (bgv.Rows.Count == 0)
			{
				return;
			}
			int index = bgv.CurrentRow.Index;
			// Example: three data rows plus the placeholder give Count 4; index 1 moves to 2,
			// while index 2 is already last and is refused.
			if (index < bgv.Rows.Count - 2)
			{
				DataGridViewRow dataGridViewRow = bgv.CurrentRow;
				// The same row object is removed and reinserted, so values, styles and Tag travel
				// with it.
				bgv.Rows.Remove(bgv.CurrentRow);
				bgv.Rows.Insert(index + 1, dataGridViewRow);
				bgv.ClearSelection();
				// Column 1 becomes current: location in the material grids, price in the process
				// grid.
				bgv.CurrentCell = bgv.Rows[index + 1].Cells[1];
				return;
			}
			MessageBox.Show("您要移动的行已是最后一行了", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		/// <summary>
		/// Refused for the first row and silently ignored for the placeholder.
		/// </summary>
		private void MoveRowUp(BaseGridView bgv)
		{
			if (bgv.Rows.Count == 0)
			{
				return;
			}
			int index = bgv.CurrentRow.Index;
			if (index > 0)
			{
				// The placeholder cannot be moved and gets no message.
				if (index == bgv.Rows.Count - 1)
				{
					return;
				}
				DataGridViewRow dataGridViewRow = bgv.CurrentRow;
				bgv.Rows.Remove(bgv.CurrentRow);
				// Example: the row at index 2 moves to index 1 and becomes current there.
				bgv.Rows.Insert(index - 1, dataGridViewRow);
				bgv.ClearSelection();
				bgv.CurrentCell = bgv.Rows[index - 1].Cells[1];
				return;
			}
			MessageBox.Show("您要移动的行已是第一行了", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		private void MoveRowBottom(BaseGridView bgv)
		{
			if (bgv.Rows.Count == 0)
			{
				return;
			}
			int index = bgv.CurrentRow.Index;
			// Same limit as MoveRowDown: the last data row and the placeholder are refused.
			if (index < bgv.Rows.Count - 2)
			{
				DataGridViewRow dataGridViewRow = bgv.CurrentRow;
				bgv.Rows.Remove(bgv.CurrentRow);
				// After the removal, Count - 1 is the slot just above the placeholder. Example:
				// with 4 data rows plus the placeholder, moving index 1 drops Count to 4 and
				// inserts the row at index 3.
				bgv.Rows.Insert(bgv.Rows.Count - 1, dataGridViewRow);
				bgv.ClearSelection();
				// Count - 2 is the row just moved, directly above the placeholder.
				bgv.CurrentCell = bgv.Rows[bgv.Rows.Count - 2].Cells[1];
				return;
			}
			MessageBox.Show("您要移动的行已是最后一行了", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		/// <summary>
		/// Same rules as MoveRowUp: the first row is refused and the placeholder is ignored.
		/// </summary>
		private void MoveRowTop(BaseGridView bgv)
		{
			if (bgv.Rows.Count == 0)
			{
				return;
			}
			// Index 0 falls to the message below.
			if (bgv.CurrentRow.Index > 0)
			{
				if (bgv.CurrentRow.Index == bgv.Rows.Count - 1)
				{
					return;
				}
				DataGridViewRow dataGridViewRow = bgv.CurrentRow;
				bgv.Rows.Remove(bgv.CurrentRow);
				// The row goes to index 0 and every other row shifts down one.
				bgv.Rows.Insert(0, dataGridViewRow);
				bgv.ClearSelection();
				bgv.CurrentCell = bgv.Rows[0].Cells[1];
				return;
			}
			MessageBox.Show("您要移动的行已是第一行了", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		/// <summary>
		/// Row check shared by the fabric and accessory grids. Both use the column layout 0 name, 1
		/// location, 2 spec, 3 supplier, 4 loss, 5 dosage, 6 unit, 7 price, 8 amount. The last row
		/// is the grid's new-row placeholder and is never checked. Null cells are filled first ("0"
		/// for 5, 7 and 8, "" elsewhere) so the ToString calls below never meet null. A bad value
		/// cancels leaving the row and shades the cell pink.
		/// </summary>
		private void GridViewRowValidating(BaseGridView bgv, DataGridViewCellCancelEventArgs e)
		{
			// Leaving the placeholder never triggers checks or amount calculation.
			if (bgv.Rows.Count - 1 == e.RowIndex)
			{
				return;
			}
			// Columns are handled in order, so the first bad cell from the left is the one
			// reported.
			for (int i = 0; i < bgv.ColumnCount; i++)
			{
				switch (i)
				{
				case 5:
				case 7:
				case 8:
					if (bgv.Rows[e.RowIndex].Cells[i].Value == null)
					{
						bgv.Rows[e.RowIndex].Cells[i].Value = "0";
					}
					break;
				default:
					if (bgv.Rows[e.RowIndex].Cells[i].Value == null)
					{
						bgv.Rows[e.RowIndex].Cells[i].Value = "";
					}
					break;
				}
				// Only loss, dosage and price are checked as numbers; text columns and the unit
				// pass.
				if (i == 4 || i == 5 || i == 7)
				{
					if (i == 4)
					{
						//如果是损耗 需要先将%去掉 在进行验证是否为数字
						if (bgv.Rows[e.RowIndex].Cells[i].Value.ToString() != "")
						{
							String strTemp = bgv.Rows[e.RowIndex].Cells[i].Value.ToString();
							// More than one % is refused before the signs are stripped; otherwise
							// "5%%" would pass as 5.
							if (Regex.Matches(strTemp, "%").Count > 1)
							{
								MessageBoxHelper.ShowTips(string.Concat(new object[]
							{
								"第 ",
								e.RowIndex + 1,
								" 行 ",
								this.GetCellName(i),
								" 格式不正确 \n只能出现一个 % 号，如： 10% 或 5.8% \n请修改！"
							}));
								bgv.Rows[e.RowIndex].Cells[i].Selected = true;
								//把这个格子背景调红
								bgv.Rows[e.RowIndex].Cells[i].Style.BackColor = Color.Pink;
								e.Cancel = true;
								return;
							}
							// All signs removed, so "5%" is tested as 5.
							strTemp = strTemp.Replace("%", "");
							if (!UtilityFun.IsDecimal(strTemp))
							{
								MessageBoxHelper.ShowTips(string.Concat(new object[]
							{
								"第 ",
								e.RowIndex + 1,
								" 行 ",
								this.GetCellName(i),
								" 格式不正确 \n只能是金额格式；如： 10 或 5.8 \n请修改！"
							}));
								bgv.Rows[e.RowIndex].Cells[i].Selected = true;
								//把这个格子背景调红
								bgv.Rows[e.RowIndex].Cells[i].Style.BackColor = Color.Pink;
								e.Cancel = true;
								return;
							}
							//如果不存在%的话需要加上去
							if (Regex.Matches(bgv.Rows[e.RowIndex].Cells[i].Value.ToString(), "%").Count == 0)
							{
								// Example: "5" becomes "5%", while "5%" is left as it is.
								bgv.Rows[e.RowIndex].Cells[i].Value += "%";
							}
						}
					}
					else if (!UtilityFun.IsDecimal(bgv.Rows[e.RowIndex].Cells[i].Value.ToString()))
					{
						MessageBoxHelper.ShowTips(string.Concat(new object[]
						{
						"第 ",
						e.RowIndex + 1,
						" 行 ",
						this.GetCellName(i),
						" 格式不正确 \n只能是金额格式；如： 10 或 5.8 \n请修改！"
						}));
						bgv.Rows[e.RowIndex].Cells[i].Selected = true;
						//把这个格子背景调红
						bgv.Rows[e.RowIndex].Cells[i].Style.BackColor = Color.Pink;
						e.Cancel = true;
						return;
					}
					// Loss, dosage and price are trimmed and passed through UtilityFun.ToDBC, so
					// the cell holds the text that Save later parses.
					bgv.Rows[e.RowIndex].Cells[i].Value = UtilityFun.ToDBC(bgv.Rows[e.RowIndex].Cells[i].Value.ToString().Trim());
				}
				// Runs for each column passed so far, so a fixed cell loses its pink shade once
				// the row is valid.
				bgv.Rows[e.RowIndex].Cells[i].Style.BackColor = SystemColors.Window; //如果没有错误就需要把颜色更正回去不然就会一只是粉色
			}
			// An empty loss means no loss; otherwise "5%" is read as 5.
			decimal loss = (bgv.Rows[e.RowIndex].Cells[4].Value.ToString() == "") ? 0m : UtilityFun.StringConvertDecimal(bgv.Rows[e.RowIndex].Cells[4].Value.ToString().Replace("%", ""));
			decimal dosage = UtilityFun.StringConvertDecimal(bgv.Rows[e.RowIndex].Cells[5].Value.ToString());
			decimal price = UtilityFun.StringConvertDecimal(bgv.Rows[e.RowIndex].Cells[7].Value.ToString());
			// Amount = dosage × (1 + loss/100) × unit price, written to the last column. Example:
			// dosage 2, loss "5%" and price 12.5 give 2 × 1.05 × 12.5 = 26.25. An empty loss
			// counts as 0.
			bgv.Rows[e.RowIndex].Cells[bgv.ColumnCount - 1].Value = (dosage * (1m + loss / 100m) * price).ToString(this.moneyTail);
			// The new amount reaches the total label and from there txtQTotal and the prices.
			this.UpdateMoney(bgv);
		}

		/// <summary>
		/// For the fabric grid it toggles the fabric toolbar as bgvFabric_CellClick does; for other
		/// grids it only reads the current cell.
		/// </summary>
		private void GridCellClick(BaseGridView bgv)
		{
			if (bgv.Name == this.bgvFabric.Name)
			{
				if (this.bgvFabric.SelectedRows.Count == 0)
				{
					this.tsbFabricTop.Enabled = false;
					this.tsbFabricUp.Enabled = false;
					this.tsbFabricDown.Enabled = false;
					this.tsbFabricBottom.Enabled = false;
					this.tsbFabricDelete.Enabled = false;
				}
				else
				{
					this.tsbFabricTop.Enabled = true;
					this.tsbFabricUp.Enabled = true;
					this.tsbFabricDown.Enabled = true;
					this.tsbFabricBottom.Enabled = true;
					this.tsbFabricDelete.Enabled = true;
				}
			}
			int columnIndex = bgv.CurrentCell.ColumnIndex;
		}

		private void GridDeleteRow(BaseGridView bgv)
		{
			// The placeholder is never removed; DataGridView throws when asked to remove an
			// uncommitted new row.
			if (bgv.CurrentRow != null && bgv.CurrentRow.Index == bgv.Rows.Count - 1)
			{
				return;
			}
			if (bgv.CurrentRow != null)
			{
				// Nothing is removed unless the user answers Yes.
				if (MessageBox.Show("您确定删除吗？", "删除提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					// The current row is removed, whether or not it was also selected.
					bgv.Rows.Remove(bgv.CurrentRow);
					// Totals are recomputed so the label and the prices drop the deleted amount.
					this.UpdateMoney(bgv);
					return;
				}
			}
			else
			{
				// Reached only when the grid has no current row.
				MessageBox.Show("请选择您要删除的信息", "删除提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		private void bgvFabric_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			// The current column decides which autocomplete list, if any, the editor gets.
			this.TextBoxRemind(this.bgvFabric.CurrentCell.ColumnIndex, e, QuoteItemType.面料类);
		}

		/// <summary>
		/// Sets up autocomplete for grid columns 0 to 3. itemType 面料类 selects the fabric lists
		/// and 辅料类 the accessory lists: name 5/6, location 12/13, spec 9/10, supplier 7/8.
		/// SaveTextBoxRemind must use the same pairs or values feed the wrong list. Other columns
		/// get autocomplete turned off, because the grid reuses one editing TextBox across columns.
		/// </summary>
		private void TextBoxRemind(int ColumnIndex, DataGridViewEditingControlShowingEventArgs e, QuoteItemType itemType)
		{
			if (ColumnIndex == 0)
			{
				// Columns 0 to 3 are text columns, so the editor is a TextBox here.
				TextBox textBox = e.Control as TextBox;
				textBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
				textBox.AutoCompleteSource = AutoCompleteSource.CustomSource;
				if (itemType == QuoteItemType.面料类)
				{
					this.remind.InitAutoCompleteCustomSource(textBox, (int)RemindTypeEnum.面料名称);
					return;
				}
				if (itemType == QuoteItemType.辅料类)
				{
					this.remind.InitAutoCompleteCustomSource(textBox, (int)RemindTypeEnum.辅料名称);
					return;
				}
			}
			else if (ColumnIndex == 1)
			{
				TextBox textBox = e.Control as TextBox;
				textBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
				textBox.AutoCompleteSource = AutoCompleteSource.CustomSource;
				if (itemType == QuoteItemType.面料类)
				{
					this.remind.InitAutoCompleteCustomSource(textBox, (int)RemindTypeEnum.面料位置);
					return;
				}
				if (itemType == QuoteItemType.辅料类)
				{
					this.remind.InitAutoCompleteCustomSource(textBox, (int)RemindTypeEnum.辅料位置);
					return;
				}
			}
			else if (ColumnIndex == 2)
			{
				TextBox textBox = e.Control as TextBox;
				textBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
				textBox.AutoCompleteSource = AutoCompleteSource.CustomSource;
				if (itemType == QuoteItemType.面料类)
				{
					this.remind.InitAutoCompleteCustomSource(textBox, (int)RemindTypeEnum.面料规格);
					return;
				}
				if (itemType == QuoteItemType.辅料类)
				{
					this.remind.InitAutoCompleteCustomSource(textBox, (int)RemindTypeEnum.辅料规格);
					return;
				}
			}
			else if (ColumnIndex == 3)
			{
				TextBox textBox = e.Control as TextBox;
				textBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
				textBox.AutoCompleteSource = AutoCompleteSource.CustomSource;
				if (itemType == QuoteItemType.面料类)
				{
					this.remind.InitAutoCompleteCustomSource(textBox, (int)RemindTypeEnum.面料供应商);
					return;
				}
				if (itemType == QuoteItemType.辅料类)
				{
					this.remind.InitAutoCompleteCustomSource(textBox, (int)RemindTypeEnum.辅料供应商);
					return;
				}
			}
			else
			{
				// Column 6 is a combo column whose editor is not a TextBox; the null check lets it
				// pass.
				TextBox textBox = e.Control as TextBox;
				if (textBox != null)
				{
					textBox.AutoCompleteMode = AutoCompleteMode.None;
					textBox.AutoCompleteSource = AutoCompleteSource.None;
				}
			}
		}

		/// <summary>
		/// Records a committed cell value under the key TextBoxRemind reads for that column; null
		/// values are ignored.
		/// </summary>
		private void SaveTextBoxRemind(BaseGridView bgv, DataGridViewCellEventArgs e, QuoteItemType itemType)
		{
			// Null cells are skipped before any text is recorded.
			if (bgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value == null)
			{
				return;
			}
			// The value is recorded as typed, without trimming.
			string text = bgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
			if (e.ColumnIndex == 0)
			{
				if (itemType == QuoteItemType.面料类)
				{
					this.remind.Remind(text, (int)RemindTypeEnum.面料名称);
					return;
				}
				if (itemType == QuoteItemType.辅料类)
				{
					this.remind.Remind(text, (int)RemindTypeEnum.辅料名称);
					return;
				}
			}
			else if (e.ColumnIndex == 1)
			{
				if (itemType == QuoteItemType.面料类)
				{
					this.remind.Remind(text, (int)RemindTypeEnum.面料位置);
					return;
				}
				if (itemType == QuoteItemType.辅料类)
				{
					this.remind.Remind(text, (int)RemindTypeEnum.辅料位置);
					return;
				}
			}
			else if (e.ColumnIndex == 2)
			{
				if (itemType == QuoteItemType.面料类)
				{
					this.remind.Remind(text, (int)RemindTypeEnum.面料规格);
					return;
				}
				if (itemType == QuoteItemType.辅料类)
				{
					this.remind.Remind(text, (int)RemindTypeEnum.辅料规格);
					return;
				}
			}
			else if (e.ColumnIndex == 3)
			{
				if (itemType == QuoteItemType.面料类)
				{
					this.remind.Remind(text, (int)RemindTypeEnum.面料供应商);
					return;
				}
				if (itemType == QuoteItemType.辅料类)
				{
					this.remind.Remind(text, (int)RemindTypeEnum.辅料供应商);
				}
			}
		}

		private void bgvAccessory_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			// Same column rules as the fabric grid, with the accessory lists.
			this.TextBoxRemind(this.bgvAccessory.CurrentCell.ColumnIndex, e, QuoteItemType.辅料类);
		}

		/// <summary>
		/// Process names use autocomplete key 11; the price column has autocomplete turned off for
		/// the reused editor.
		/// </summary>
		private void bgvProcess_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			if (this.bgvProcess.CurrentCell.ColumnIndex == 0)
			{
				TextBox textBox = e.Control as TextBox;
				textBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
				textBox.AutoCompleteSource = AutoCompleteSource.CustomSource;
				this.remind.InitAutoCompleteCustomSource(textBox, (int)RemindTypeEnum.加工名称);
				return;
			}
			// Reaching here means column 1, the price.
			TextBox textBox2 = e.Control as TextBox;
			textBox2.AutoCompleteMode = AutoCompleteMode.None;
			textBox2.AutoCompleteSource = AutoCompleteSource.None;
		}

		/// <summary>
		/// The placeholder row is never recorded.
		/// </summary>
		private void bgvFabric_CellValidated(object sender, DataGridViewCellEventArgs e)
		{
			// Only the placeholder is skipped; every other committed cell feeds the autocomplete
			// lists.
			if (this.bgvFabric.Rows.Count - 1 == e.RowIndex)
			{
				return;
			}
			this.SaveTextBoxRemind(this.bgvFabric, e, QuoteItemType.面料类);
		}

		private void bgvAccessory_CellValidated(object sender, DataGridViewCellEventArgs e)
		{
			if (this.bgvAccessory.Rows.Count - 1 == e.RowIndex)
			{
				return;
			}
			this.SaveTextBoxRemind(this.bgvAccessory, e, QuoteItemType.辅料类);
		}

		private void bgvProcess_CellValidated(object sender, DataGridViewCellEventArgs e)
		{
			// Only the name column is recorded, and only when it holds a value.
			if (e.ColumnIndex == 0 && this.bgvProcess.Rows[e.RowIndex].Cells[0].Value != null)
			{
				this.remind.Remind(this.bgvProcess.Rows[e.RowIndex].Cells[0].Value.ToString(), (int)RemindTypeEnum.加工名称);
			}
		}

		/// <summary>
		/// Column names for material-grid messages: 0 name, 4 loss, 5 dosage, 7 unit price; others
		/// empty.
		/// </summary>
		private string GetCellName(int columnIndex)
		{
			if (columnIndex == 0)
			{
				return "名称";
			}
			if (columnIndex == 4)
			{
				return "损耗";
			}
			if (columnIndex == 5)
			{
				return "用量";
			}
			if (columnIndex != 7)
			{
				return "";
			}
			return "单价";
		}

		private void bgvFabric_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
		{
			// Fills nulls in the whole row each time one of its cells is validated.
			this.CellValidaing(this.bgvFabric, e);
		}

		/// <summary>
		/// Runs on every cell validation of a real row and fills each null cell in that row ("0"
		/// for dosage, price and amount, "" elsewhere). Row validation and Save then meet strings
		/// rather than null.
		/// </summary>
		private void CellValidaing(DataGridView bgv, DataGridViewCellValidatingEventArgs e)
		{
			// The placeholder is left untouched, so it keeps null cells.
			if (e.RowIndex == bgv.Rows.Count - 1)
			{
				return;
			}
			// The fill rule matches the first part of GridViewRowValidating, so both leave the
			// same values.
			for (int i = 0; i < bgv.ColumnCount; i++)
			{
				switch (i)
				{
				case 5:
				case 7:
				case 8:
					if (bgv.Rows[e.RowIndex].Cells[i].Value == null)
					{
						bgv.Rows[e.RowIndex].Cells[i].Value = "0";
					}
					break;
				default:
					if (bgv.Rows[e.RowIndex].Cells[i].Value == null)
					{
						bgv.Rows[e.RowIndex].Cells[i].Value = "";
					}
					break;
				}
			}
		}

		private void bgvAccessory_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
		{
			this.CellValidaing(this.bgvAccessory, e);
		}

		/// <summary>
		/// Same null filling for the two process columns, with "0" as the price.
		/// </summary>
		private void bgvProcess_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
		{
			// Skips the placeholder, as the material grids do.
			if (e.RowIndex == this.bgvProcess.Rows.Count - 1)
			{
				return;
			}
			if (this.bgvProcess.Rows[e.RowIndex].Cells[0].Value == null)
			{
				this.bgvProcess.Rows[e.RowIndex].Cells[0].Value = "";
			}
			if (this.bgvProcess.Rows[e.RowIndex].Cells[1].Value == null)
			{
				this.bgvProcess.Rows[e.RowIndex].Cells[1].Value = "0";
			}
		}

		/// <summary>
		/// Builds the fabric list with the same checks as Save and stores it as a named template
		/// holding only the fabric category. Count &lt;= 1 means only the placeholder exists.
		/// Cancelling or an empty name saves nothing.
		/// </summary>
		private void tsbSaveTheTemplate_Click(object sender, EventArgs e)
		{
			// A fabric grid with only the placeholder has nothing to store.
			if (this.bgvFabric.Rows.Count <= 1)
			{
				MessageBoxHelper.ShowTips("保存失败,列表中无数据,请先输入数据后再保存！", "保存提示");
				return;
			}
			// A fresh model means the stored XML holds empty accessory and process lists.
			QuoteModel quoteModel = new QuoteModel();
			List<QuoteItem> fabricItems = new List<QuoteItem>();
			for (int i = 0; i < this.bgvFabric.Rows.Count - 1; i++)
			{
				QuoteItem quoteItem = new QuoteItem();
				quoteItem.Name = ((this.bgvFabric.Rows[i].Cells[0].Value == null) ? "" : this.bgvFabric.Rows[i].Cells[0].Value.ToString());
				quoteItem.Location = ((this.bgvFabric.Rows[i].Cells[1].Value == null) ? "" : this.bgvFabric.Rows[i].Cells[1].Value.ToString());
				quoteItem.Guige = ((this.bgvFabric.Rows[i].Cells[2].Value == null) ? "" : this.bgvFabric.Rows[i].Cells[2].Value.ToString());
				quoteItem.Supplier = ((this.bgvFabric.Rows[i].Cells[3].Value == null) ? "" : this.bgvFabric.Rows[i].Cells[3].Value.ToString());
				if (this.bgvFabric.Rows[i].Cells[4].Value == null || this.bgvFabric.Rows[i].Cells[4].Value.ToString().Trim().Length == 0)
				{
					// As in Save, the "0" stays in the grid even if the template is never saved.
					this.bgvFabric.Rows[i].Cells[4].Value = "0";
				}
				if (!UtilityFun.IsDecimal(this.bgvFabric.Rows[i].Cells[4].Value.ToString().Replace("%", "")))
				{
					MessageBoxHelper.ShowTips("保存失败,请查看面辅料表格中是否有未完善的信息!\n\n或面辅料表格中有输入不正确的数据!\n\n比如:只能输入数字的地方输入了非数字的数据,请检查!\n\n损耗、用量、单价必须为数字格式，否则将会无法保存！！！", "保存提示");
					return;
				}
				quoteItem.Loss = UtilityFun.StringConvertDouble(this.bgvFabric.Rows[i].Cells[4].Value.ToString().Replace("%", ""));
				if (this.bgvFabric.Rows[i].Cells[5].Value == null || this.bgvFabric.Rows[i].Cells[7].Value == null || this.bgvFabric.Rows[i].Cells[8].Value == null)
				{
					MessageBoxHelper.ShowTips("保存失败,请查看面辅料表格中是否有未完善的信息!\n\n或面辅料表格中有输入不正确的数据!\n\n比如:只能输入数字的地方输入了非数字的数据,请检查!\n\n损耗、用量、单价必须为数字格式，否则将会无法保存！！！", "保存提示");
					return;
				}
				if (!UtilityFun.IsDecimal(this.bgvFabric.Rows[i].Cells[5].Value.ToString()) || !UtilityFun.IsDecimal(this.bgvFabric.Rows[i].Cells[7].Value.ToString()) || !UtilityFun.IsDecimal(this.bgvFabric.Rows[i].Cells[8].Value.ToString()))
				{
					MessageBoxHelper.ShowTips("保存失败,请查看面辅料表格中是否有未完善的信息!\n\n或面辅料表格中有输入不正确的数据!\n\n比如:只能输入数字的地方输入了非数字的数据,请检查!\n\n损耗、用量、单价必须为数字格式，否则将会无法保存！！！", "保存提示");
					return;
				}
				quoteItem.Dosage = UtilityFun.StringConvertDouble(this.bgvFabric.Rows[i].Cells[5].Value.ToString());
				quoteItem.DosageId = 0;
				quoteItem.DosageText = this.bgvFabric.Rows[i].Cells[6].Value.ToString();
				quoteItem.Price = UtilityFun.StringConvertDecimal(this.bgvFabric.Rows[i].Cells[7].Value.ToString());
				quoteItem.Moeny = UtilityFun.StringConvertDecimal(this.bgvFabric.Rows[i].Cells[8].Value.ToString());
				fabricItems.Add(quoteItem);
			}
			// The name dialog appears only after every row passed the checks.
			QuoteMbox quoteMbox = new QuoteMbox
			{
				StartPosition = FormStartPosition.CenterScreen
			};
			// Cancelling or leaving the name empty keeps the rows collected above unsaved.
			if (quoteMbox.ShowDialog() == DialogResult.OK && !string.IsNullOrEmpty(quoteMbox.strTempName))
			{
				string strTempName = quoteMbox.strTempName;
				quoteModel.QuoteXML.面料类 = fabricItems;
				string xml = quoteModel.QuoteXML.GetXML();
				// A failed write shows no message; only success shows the tip.
				if (XMLHelper.SaveXMLTemp(QuoteItemType.面料类, strTempName, xml))
				{
					TipsForm tipsForm = new TipsForm("保存成功~", 1, 0, 0);
					tipsForm.ShowDialog();
				}
			}
		}

		/// <summary>
		/// Accessory version of the template save; same checks, only the accessory category is
		/// stored.
		/// </summary>
		private void tsbAccessorySaveTemp_Click(object sender, EventArgs e)
		{
			if (this.bgvAccessory.Rows.Count <= 1)
			{
				MessageBoxHelper.ShowTips("保存失败,列表中无数据,请先输入数据后再保存！", "保存提示");
				return;
			}
			// The dialog is created before the checks but shown only if every row passes.
			QuoteMbox quoteMbox = new QuoteMbox
			{
				StartPosition = FormStartPosition.CenterScreen
			};
			QuoteModel quoteModel = new QuoteModel();
			List<QuoteItem> accessoryItems = new List<QuoteItem>();
			for (int i = 0; i < this.bgvAccessory.Rows.Count - 1; i++)
			{
				QuoteItem quoteItem = new QuoteItem();
				quoteItem.Name = ((this.bgvAccessory.Rows[i].Cells[0].Value == null) ? "" : this.bgvAccessory.Rows[i].Cells[0].Value.ToString());
				quoteItem.Location = ((this.bgvAccessory.Rows[i].Cells[1].Value == null) ? "" : this.bgvAccessory.Rows[i].Cells[1].Value.ToString());
				quoteItem.Guige = ((this.bgvAccessory.Rows[i].Cells[2].Value == null) ? "" : this.bgvAccessory.Rows[i].Cells[2].Value.ToString());
				quoteItem.Supplier = ((this.bgvAccessory.Rows[i].Cells[3].Value == null) ? "" : this.bgvAccessory.Rows[i].Cells[3].Value.ToString());
				if (this.bgvAccessory.Rows[i].Cells[4].Value == null || this.bgvAccessory.Rows[i].Cells[4].Value.ToString().Trim().Length == 0)
				{
					this.bgvAccessory.Rows[i].Cells[4].Value = "0";
				}
				if (!UtilityFun.IsDecimal(this.bgvAccessory.Rows[i].Cells[4].Value.ToString().Replace("%", "")))
				{
					MessageBoxHelper.ShowTips("保存失败,请查看面辅料表格中是否有未完善的信息!\n\n或面辅料表格中有输入不正确的数据!\n\n比如:只能输入数字的地方输入了非数字的数据,请检查!\n\n损耗、用量、单价必须为数字格式，否则将会无法保存！！！", "保存提示");
					return;
				}
				// Loss is stored as a whole percentage, as in Save.
				quoteItem.Loss = UtilityFun.StringConvertDouble(this.bgvAccessory.Rows[i].Cells[4].Value.ToString().Replace("%", ""));
				if (this.bgvAccessory.Rows[i].Cells[5].Value == null || this.bgvAccessory.Rows[i].Cells[7].Value == null || this.bgvAccessory.Rows[i].Cells[8].Value == null)
				{
					MessageBoxHelper.ShowTips("保存失败,请查看面辅料表格中是否有未完善的信息!\n\n或面辅料表格中有输入不正确的数据!\n\n比如:只能输入数字的地方输入了非数字的数据,请检查!\n\n损耗、用量、单价必须为数字格式，否则将会无法保存！！！", "保存提示");
					return;
				}
				if (!UtilityFun.IsDecimal(this.bgvAccessory.Rows[i].Cells[5].Value.ToString()) || !UtilityFun.IsDecimal(this.bgvAccessory.Rows[i].Cells[7].Value.ToString()) || !UtilityFun.IsDecimal(this.bgvAccessory.Rows[i].Cells[8].Value.ToString()))
				{
					MessageBoxHelper.ShowTips("保存失败,请查看面辅料表格中是否有未完善的信息!\n\n或面辅料表格中有输入不正确的数据!\n\n比如:只能输入数字的地方输入了非数字的数据,请检查!\n\n损耗、用量、单价必须为数字格式，否则将会无法保存！！！", "保存提示");
					return;
				}
				quoteItem.Dosage = UtilityFun.StringConvertDouble(this.bgvAccessory.Rows[i].Cells[5].Value.ToString());
				quoteItem.DosageId = 0;
				quoteItem.DosageText = this.bgvAccessory.Rows[i].Cells[6].Value.ToString();
				quoteItem.Price = UtilityFun.StringConvertDecimal(this.bgvAccessory.Rows[i].Cells[7].Value.ToString());
				quoteItem.Moeny = UtilityFun.StringConvertDecimal(this.bgvAccessory.Rows[i].Cells[8].Value.ToString());
				accessoryItems.Add(quoteItem);
			}
			if (quoteMbox.ShowDialog() == DialogResult.OK && !string.IsNullOrEmpty(quoteMbox.strTempName))
			{
				string strTempName = quoteMbox.strTempName;
				quoteModel.QuoteXML.辅料类 = accessoryItems;
				string xml = quoteModel.QuoteXML.GetXML();
				// Stored under the accessory category, so it only appears in that template list.
				if (XMLHelper.SaveXMLTemp(QuoteItemType.辅料类, strTempName, xml))
				{
					TipsForm tipsForm = new TipsForm("保存成功~", 1, 0, 0);
					tipsForm.ShowDialog();
				}
			}
		}

		/// <summary>
		/// Process version; only name and price are stored, as in Save.
		/// </summary>
		private void tsbProcessSaveTemp_Click(object sender, EventArgs e)
		{
			// With SetDefaultItem's five rows present, this grid normally has data.
			if (this.bgvProcess.Rows.Count <= 1)
			{
				MessageBoxHelper.ShowTips("保存失败,列表中无数据,请先输入数据后再保存！", "保存提示");
				return;
			}
			QuoteModel quoteModel = new QuoteModel();
			List<QuoteItem> processItems = new List<QuoteItem>();
			for (int i = 0; i < this.bgvProcess.Rows.Count - 1; i++)
			{
				QuoteItem quoteItem = new QuoteItem();
				quoteItem.Name = ((this.bgvProcess.Rows[i].Cells[0].Value == null) ? "" : this.bgvProcess.Rows[i].Cells[0].Value.ToString());
				if (this.bgvProcess.Rows[i].Cells[1].Value == null)
				{
					MessageBoxHelper.ShowTips("保存失败,请查看面辅料表格中是否有未完善的信息!\n\n或面辅料表格中有输入不正确的数据!\n\n比如:只能输入数字的地方输入了非数字的数据,请检查!\n\n损耗、用量、单价必须为数字格式，否则将会无法保存！！！", "保存提示");
					return;
				}
				// The price cell is parsed as it stands, including any unit text BindJia added.
				quoteItem.Price = UtilityFun.StringConvertDecimal(this.bgvProcess.Rows[i].Cells[1].Value.ToString());
				processItems.Add(quoteItem);
			}
			QuoteMbox quoteMbox = new QuoteMbox
			{
				StartPosition = FormStartPosition.CenterScreen
			};
			if (quoteMbox.ShowDialog() == DialogResult.OK && !string.IsNullOrEmpty(quoteMbox.strTempName))
			{
				string strTempName = quoteMbox.strTempName;
				quoteModel.QuoteXML.加工类 = processItems;
				string xml = quoteModel.QuoteXML.GetXML();
				// Stored under the process category.
				if (XMLHelper.SaveXMLTemp(QuoteItemType.加工类, strTempName, xml))
				{
					TipsForm tipsForm = new TipsForm("保存成功~", 1, 0, 0);
					tipsForm.ShowDialog();
				}
			}
		}

		/// <summary>
		/// Each category has its own template folder under the startup path. An existing but empty
		/// folder stops here; a missing folder still opens the list dialog. On success the parsed
		/// template is left in quoteTemp for the caller.
		/// </summary>
		private bool SelectTemp(QuoteItemType itemType)
		{
			// The path stays empty for a category without a case.
			string path = "";
			switch (itemType)
			{
			case QuoteItemType.面料类:
				path = Application.StartupPath + "\\XMLTEMP\\ML\\";
				break;
			case QuoteItemType.辅料类:
				path = Application.StartupPath + "\\XMLTEMP\\FL\\";
				break;
			case QuoteItemType.加工类:
				path = Application.StartupPath + "\\XMLTEMP\\JG\\";
				break;
			}
			DirectoryInfo directoryInfo = new DirectoryInfo(path);
			// The empty-folder check applies only when the folder exists.
			if (directoryInfo.Exists)
			{
				FileInfo[] files = directoryInfo.GetFiles();
				if (files.Length <= 0)
				{
					MessageBoxHelper.ShowTips("当前没有模板可用,您需要保存数据!");
					return false;
				}
			}
			// The list dialog is told which category to list.
			QuoteXMLTempList frm = new QuoteXMLTempList();
			frm.StartPosition = FormStartPosition.CenterScreen;
			frm.xmlType = itemType;
			// Cancelling or choosing nothing returns false and leaves the grid as it was.
			if (frm.ShowDialog() != DialogResult.OK || string.IsNullOrEmpty(frm.XmlTempName))
			{
				return false;
			}
			// An empty result means the template file was not found.
			string xmltemp = XMLHelper.GetXMLTemp(itemType, frm.XmlTempName);
			if (xmltemp == "")
			{
				MessageBoxHelper.ShowTips("抱歉,没有找到该模板文件,请确认是否已被您删除了!\n\n若被您误删了,您需要重新保存数据即可!");
				return false;
			}
			try
			{
				// Only quoteTemp.QuoteXML is replaced; the caller reads the one category it asked
				// for.
				this.quoteTemp.QuoteXML = QuoteXML.FromXML(xmltemp);
				return true;
			}
			catch (Exception)
			{
				MessageBoxHelper.ShowTips("抱歉,没有找到该模板文件,请确认是否已被您删除了!\n\n若被您误删了,您需要重新保存数据即可!");
				return false;
			}
		}

		/// <summary>
		/// Replaces the fabric grid entirely with the template rows; existing rows are lost.
		/// </summary>
		private void tsbSelectTemplate_Click(object sender, EventArgs e)
		{
			if (!this.SelectTemp(QuoteItemType.面料类))
			{
				return;
			}
			List<QuoteItem> fabricType = this.quoteTemp.QuoteXML.面料类;
			// Clearing before binding means an empty template leaves just the placeholder.
			this.bgvFabric.Rows.Clear();
			if (fabricType.Count > 0)
			{
				this.bgvFabric.Rows.Add(fabricType.Count);
				for (int i = 0; i < fabricType.Count; i++)
				{
					this.BindMian(fabricType[i], this.bgvFabric.Rows[i]);
				}
				this.ForbidSort(this.bgvFabric);
			}
			// The fabric total and from it txtQTotal and prices follow the new rows.
			this.UpdateMoney(this.bgvFabric);
		}

		private void tsbAccessorySelectTemp_Click(object sender, EventArgs e)
		{
			if (!this.SelectTemp(QuoteItemType.辅料类))
			{
				return;
			}
			// Only the accessory list of the loaded template is used.
			List<QuoteItem> accessoryType = this.quoteTemp.QuoteXML.辅料类;
			this.bgvAccessory.Rows.Clear();
			if (accessoryType.Count > 0)
			{
				this.bgvAccessory.Rows.Add(accessoryType.Count);
				for (int i = 0; i < accessoryType.Count; i++)
				{
					this.BindMian(accessoryType[i], this.bgvAccessory.Rows[i]);
				}
				this.ForbidSort(this.bgvAccessory);
			}
			this.UpdateMoney(this.bgvAccessory);
		}

		private void tsbProcessSelectTemp_Click(object sender, EventArgs e)
		{
			if (!this.SelectTemp(QuoteItemType.加工类))
			{
				return;
			}
			// Replaces the process grid, default fee rows included.
			List<QuoteItem> processType = this.quoteTemp.QuoteXML.加工类;
			this.bgvProcess.Rows.Clear();
			if (processType.Count > 0)
			{
				this.bgvProcess.Rows.Add(processType.Count);
				for (int i = 0; i < processType.Count; i++)
				{
					this.BindJia(processType[i], this.bgvProcess.Rows[i]);
				}
			}
			// The process total is updated from the new rows.
			this.UpdateMoney(this.bgvProcess);
		}

		private IContainer components;

		private FlatTabCtrl ftcLeft;

		private ToolStrip toolStrip1;

		private ToolStripButton tsbSave;

		private ToolStripSeparator toolStripSeparator2;

		private ToolStripButton tsbSaveAndAdd;

		private ToolStripSeparator toolStripSeparator1;

		private ToolStripButton tsbSaveAndClose;

		private collapsPanel cpBasic;

		private LinkLabel lkSelectClient;

		private Label lblTime;

		private TextBox txtQRremark;

		private Label lblUnit;

		private TextBox txtQStyle;

		private Label label17;

		/// <summary>
		/// Read-only; it is written by the total labels' handler and by LoadQuote, not typed by the
		/// user.
		/// </summary>
		private TextBox txtQTotal;

		private Label label16;

		private TextBox txtGUName;

		private Label label10;

		private TextBox txtUName;

		private TextBox txtClientName;

		private TextBox txtQStyleNo;

		private TextBox txtQName;

		private TextBox txtQNumber;

		private Label label9;

		private Label label6;

		private Label label7;

		private Label label3;

		private Label label2;

		private Label label1;

		private collapsPanel cpFabric;

		private ToolStrip toolStrip2;

		private ToolStripButton tsbFabricTop;

		private ToolStripSeparator toolStripSeparator3;

		private ToolStripButton tsbFabricUp;

		private ToolStripButton tsbFabricDelete;

		private ToolStripSeparator toolStripSeparator4;

		private BaseGridView bgvFabric;

		private ToolStripSeparator toolStripSeparator5;

		private ToolStripButton tsbPrint;

		private collapsPanel collapsPanel3;

		private BaseGridView bgvAccessory;

		private ToolStrip toolStrip3;

		private ToolStripButton tsbAccessoryDelete;

		private collapsPanel collapsPanel4;

		private BaseGridView bgvProcess;

		private ToolStrip toolStrip4;

		private ToolStripButton tsbProcessDelete;

		private PopupClientSelector popupClientSelector1;

		private DataGridViewTextBoxColumn Column13;

		private DataGridViewTextBoxColumn Column14;

		private RemarkCtrl remarkCtrl1;

		/// <summary>
		/// The fabric panel; its bounds are the area every other tab panel is moved onto.
		/// </summary>
		private Panel panel1;

		private Panel pnlRemark;

		private Label label4;

		private Label lblFabriceTotal;

		private Label label5;

		private Label lblAccessoryTotal;

		private Label label8;

		private Label lblProcess;

		private Panel pnlImg;

		private TextBox txtPTime;

		private Label label12;

		/// <summary>
		/// A whole percentage: "10" means 10 percent of the total.
		/// </summary>
		private TextBox txtProfitLv;

		private Label label15;

		private Label label18;

		private TextBox txtProfit;

		private TextBox txtSalesPrice;

		private Label label14;

		private TextBox txtSalesPriceTax;

		private Label label19;

		/// <summary>
		/// Also a whole percentage, applied to the untaxed sale price.
		/// </summary>
		private TextBox txtSalesTaxLv;

		private Label label20;

		private TextBox txtAuditor;

		private Label label13;

		private TextBox txtCheckName;

		private TextBox txtBManager;

		private Label label22;

		private Label label23;

		private AttachmentListMngCtrl attachmentListMngCtrl1;

		private ToolStripButton tsbCopyOrder;

		private ToolStripSeparator toolStripSeparator12;

		private Panel pnlAccessory;

		private Panel pnlProcess;

		private ToolStripButton tsbFabricDown;

		private ToolStripButton tsbFabricBottom;

		private ToolStripSeparator toolStripSeparator10;

		private ToolStripButton tsbHeper;

		private ToolStripButton tsbAccessoryTop;

		private ToolStripSeparator toolStripSeparator6;

		private ToolStripButton tsbAccessoryUp;

		private ToolStripSeparator toolStripSeparator7;

		private ToolStripButton tsbAccessoryDown;

		private ToolStripButton tsbAccessoryBottom;

		private ToolStripSeparator toolStripSeparator11;

		private ToolStripButton tsbProcessTop;

		private ToolStripSeparator toolStripSeparator8;

		private ToolStripButton tsbProcessUp;

		private ToolStripSeparator toolStripSeparator9;

		private ToolStripButton tsbProcessDown;

		private ToolStripSeparator toolStripSeparator13;

		private ToolStripButton tsbProcessBottom;

		private DataGridViewTextBoxColumn Column8;

		private DataGridViewTextBoxColumn Column20;

		private DataGridViewTextBoxColumn Column9;

		private DataGridViewTextBoxColumn Column17;

		private DataGridViewTextBoxColumn Column18;

		private DataGridViewTextBoxColumn Column10;

		/// <summary>
		/// Its list comes from the dictionary bound in AddQuote_Load; the fabric unit column shares
		/// that same list.
		/// </summary>
		private DataGridViewComboBoxColumn dgvAccessoryDosageUnit;

		private DataGridViewTextBoxColumn Column11;

		private DataGridViewTextBoxColumn Column12;

		private DataGridViewTextBoxColumn Column2;

		private DataGridViewTextBoxColumn Column19;

		private DataGridViewTextBoxColumn Column3;

		private DataGridViewTextBoxColumn Column15;

		private DataGridViewTextBoxColumn Column16;

		private DataGridViewTextBoxColumn Column4;

		private DataGridViewComboBoxColumn dgvFabricDosageUnit;

		private DataGridViewTextBoxColumn Column5;

		private DataGridViewTextBoxColumn Column6;

		private ToolStripButton tsbFabricSaveTemp;

		private ToolStripSeparator toolStripSeparator14;

		private ToolStripSeparator toolStripSeparator15;

		private ToolStripButton tsbFabricSelectTemp;

		private ToolStripSeparator toolStripSeparator16;

		private ToolStripButton tsbAccessorySaveTemp;

		private ToolStripSeparator toolStripSeparator17;

		private ToolStripButton tsbAccessorySelectTemp;

		private ToolStripSeparator toolStripSeparator18;

		private ToolStripButton tsbProcessSaveTemp;

		private ToolStripSeparator toolStripSeparator19;

		private ToolStripButton tsbProcessSelectTemp;

		/// <summary>
		/// One helper serves the header boxes and every grid editor, and records values on save and
		/// cell commit.
		/// </summary>
		private RemindTextBox remind;

		/// <summary>
		/// Null while a new quote is being entered; after a successful save it is the saved model.
		/// </summary>
		private QuoteModel quote;

		/// <summary>
		/// True while the form holds a copy of another quote; a successful insert clears it.
		/// </summary>
		private bool isCopy = false;

		/// <summary>
		/// The left tab whose panel SwitchTab showed last.
		/// </summary>
		private int shownTabIndex;

		/// <summary>
		/// Format string for every money value shown or stored as text, read from the system config
		/// once per form.
		/// </summary>
		private string moneyTail = Program.SysConfig.GetMoneyTail();

		/// <summary>
		/// Holds the template most recently loaded by SelectTemp.
		/// </summary>
		private QuoteModel quoteTemp = new QuoteModel();
	}
}
