/*
 * Shows a quote as a print preview and lets the user set up the page, zoom, print, export to PDF,
 * choose print columns and move between pages. The QuoteModel constructor builds the
 * QuotePrintDocument, attaches it to the PrintPreviewControl and subscribes to its page-count
 * event. Load then uses reflection to find the control's private scroll position so the mouse
 * wheel can move the view. The page moves change preview1.StartPage and then call RefreshButtons,
 * which sets the page label and button states from StartPage and the document's PageCount. The
 * zoom handlers set either a fixed Zoom or AutoZoom and keep exactly one menu item checked.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;
using System.Drawing;
using Dorvenix.BaoJiaTong.BLL;
using Dorvenix.BaoJiaTong.Printing;
using Dorvenix.BaoJiaTong.Model;

namespace Dorvenix.BaoJiaTong.QuoteMng
{
    /// <summary>
    /// Form built around a single QuotePrintDocument. Each toolbar handler works on m_Document and
    /// preview1, so both must be set before the form is shown.
    /// </summary>
    public class QuotePreview : Form
    {
        /// <summary>
        /// The document that is previewed, printed and exported. It stays null when the
        /// parameterless constructor is used.
        /// </summary>
        private QuotePrintDocument m_Document = null;
        /// <summary>
        /// Both reflection handles are filled in Load. The wheel handler reads the current scroll
        /// point through m_Position and writes the moved point back through this method.
        /// </summary>
        private MethodInfo m_SetPositionMethod = null;
        private FieldInfo m_Position = null;
        /// <summary>
        /// Taken from the document. Only its Name is used, as the option button's text.
        /// </summary>
        private PrintOption m_Option = null;
        /// <summary>
        /// The same model that the document was built from.
        /// </summary>
        private QuoteModel quoteModel;

        private System.ComponentModel.IContainer components = null;
        private ToolStrip toolStrip1;
        private ToolStripButton tsbSet;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripDropDownButton toolStripZoom;
        private ToolStripMenuItem toolStripZoom50;
        private ToolStripMenuItem toolStripZoom100;
        private ToolStripMenuItem toolStripZoom150;
        private ToolStripMenuItem toolStripZoom200;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton tsbPrint;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton toolBtnPdf;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton btnMoveFirst;
        private ToolStripButton btnMovePrevios;
        private ToolStripTextBox tbPageNo;
        private ToolStripButton btnMoveNext;
        private ToolStripButton btnMoveLast;
        private ToolStripButton toolStripButtonOption;
        private PrintPreviewControl preview1;
        private QuotePrintDocument quotePrintDocument1;
        private ToolStripButton tsbSettingColumn;
        private ToolStripSeparator toolStripSeparator5;

        /// <summary>
        /// Load reads m_Document.DocumentName, so the form must be built with the QuoteModel
        /// constructor before it is shown.
        /// </summary>
        public QuotePreview()
        {
            InitializeComponent();
        }

        public QuotePreview(QuoteModel oQuote)
        {
            
            // m_Document is created before InitializeComponent, but it can only be attached after
            // that call, because preview1 does not exist until then.
            quoteModel = oQuote;
            m_Document = new QuotePrintDocument(oQuote);
            InitializeComponent();
            // Mono lays out the page box 1 px wide: keep the designed width.
            tbPageNo.TextBox.MinimumSize = new Size(40, 0);
            preview1.Document = m_Document;
            // The page count can change after the preview renders. Refreshing here keeps the page
            // label and the navigation buttons in step.
            m_Document.OnPageCountChanged += new EventHandler(m_Document_OnPageCountChanged);

            // GetOption may return null. In that case the option button keeps its designer text.
            m_Option = m_Document.GetOption();
            if (m_Option != null)
            {
                toolStripButtonOption.Text = m_Option.Name;
            }
        }

        private void m_Document_OnPageCountChanged(object sender, EventArgs e)
        {
            this.RefreshButtons();
        }

        private void QuotePreview_Load(object sender, EventArgs e)
        {
            // 预览控件获取缩放，水平滚动条，垂直滚动条。
            Type oType = typeof(PrintPreviewControl);
            // GetMethod and GetField return null when no private member matches. The wheel handler
            // calls both results without checking, so both lookups must succeed.
            m_SetPositionMethod = oType.GetMethod("SetPositionNoInvalidate",
                BindingFlags.ExactBinding | BindingFlags.NonPublic | BindingFlags.Instance);
            m_Position = oType.GetField("position",
                BindingFlags.ExactBinding | BindingFlags.NonPublic | BindingFlags.Instance);

            // 给子控件添加滚轮事件
            preview1.MouseWheel += new MouseEventHandler(preview1_MouseWheel);
            // StartPage is 0 here, so the label starts as "1/" followed by the current PageCount,
            // and First and Previous start disabled.
            RefreshButtons();
            this.Text = m_Document.DocumentName + "_预览";
            // Start in auto zoom so the auto-fit item is the checked one.
            this.toolStripMenuItem2_Click(sender, e);
            // AutoZoom is already on at this point, so the control fits the pages to the maximized
            // window.
            this.WindowState = FormWindowState.Maximized;
        }

        //弹出页面设置窗体
        private void tsbSet_Click(object sender, EventArgs e)
        {
            PageSetupDialog setupDlg = new PageSetupDialog();
            // With margins and printer choice turned off, the dialog only offers paper and
            // orientation settings.
            setupDlg.AllowMargins = false;
            setupDlg.AllowPrinter = false;
            // The dialog edits these settings, and they are copied back only on OK.
            // InvalidatePreview then renders the pages again with the new layout.
            setupDlg.PageSettings = this.m_Document.DefaultPageSettings;
            // Assigning Document also gives the dialog the document's printer settings.
            setupDlg.Document = this.m_Document;
            if (setupDlg.ShowDialog() == DialogResult.OK)
            {
                // The new settings are stored on the document, so later Print and preview renders
                // use the new page layout.
                this.m_Document.DefaultPageSettings = setupDlg.PageSettings;
                this.preview1.InvalidatePreview();
            }
        }

        private void preview1_MouseWheel(object sender, MouseEventArgs e)
        {
            // 判断是否打开鼠标滚轮
            if (!SystemInformation.MouseWheelPresent)
            {
                return;
            }

            // 获取向上，像下滚动的距离
            int nWheelOffset;
            // Worked example: Delta 120 with MouseWheelScrollDelta 120 and 3 scroll lines at Zoom
            // 1 gives 1 * 3 * 12 * 1 = 36 pixels per notch. At Zoom 0.5 it gives 18.
            float fD = (float)Math.Abs(e.Delta) / SystemInformation.MouseWheelScrollDelta;
            // 滚动行的偏移量(一次)
            fD *= SystemInformation.MouseWheelScrollLines;
            // 滚动偏移量
            fD *= 12;
            // 更新当前的缩放
            fD *= (float)preview1.Zoom;
            // A negative Delta is the wheel turned toward the user, which gives a positive offset
            // and moves the view down the page.
            if (e.Delta < 0)
            {
                // The cast truncates toward zero. At Zoom 0.3, one notch gives 1 * 3 * 12 * 0.3 =
                // 10.8, so the view moves 10 pixels.
                nWheelOffset = (int)fD;
            }
            else
            {
                nWheelOffset = -(int)fD;
            }
            // 数值更新
            Point point = (Point)m_Position.GetValue(preview1);
            m_SetPositionMethod.Invoke(preview1, new object[] { new Point(point.X, point.Y + nWheelOffset) });
        }

        private void toolStripZoom50_Click(object sender, EventArgs e)
        {
            // Setting Zoom switches off AutoZoom in PrintPreviewControl. Exactly one zoom menu
            // item stays checked.
            this.preview1.Zoom = 0.5;
            this.toolStripZoom50.Checked = true;
            this.toolStripZoom100.Checked = false;
            this.toolStripZoom150.Checked = false;
            this.toolStripZoom200.Checked = false;
            this.toolStripMenuItem2.Checked = false;
        }

        private void toolStripZoom100_Click(object sender, EventArgs e)
        {
            this.preview1.Zoom = 1;
            this.toolStripZoom50.Checked = false;
            this.toolStripZoom100.Checked = true;
            this.toolStripZoom150.Checked = false;
            this.toolStripZoom200.Checked = false;
            this.toolStripMenuItem2.Checked = false;
        }

        private void toolStripZoom150_Click(object sender, EventArgs e)
        {
            this.preview1.Zoom = 1.5;
            this.toolStripZoom50.Checked = false;
            this.toolStripZoom100.Checked = false;
            this.toolStripZoom150.Checked = true;
            this.toolStripZoom200.Checked = false;
            this.toolStripMenuItem2.Checked = false;
        }

        private void toolStripZoom200_Click(object sender, EventArgs e)
        {
            this.preview1.Zoom = 2;
            this.toolStripZoom50.Checked = false;
            this.toolStripZoom100.Checked = false;
            this.toolStripZoom150.Checked = false;
            this.toolStripZoom200.Checked = true;
            this.toolStripMenuItem2.Checked = false;
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // Auto-fit leaves the zoom value to the control. The wheel step multiplies by
            // preview1.Zoom, so it follows the fitted value.
            this.preview1.AutoZoom = true;
            this.toolStripZoom50.Checked = false;
            this.toolStripZoom100.Checked = false;
            this.toolStripZoom150.Checked = false;
            this.toolStripZoom200.Checked = false;
            this.toolStripMenuItem2.Checked = true;
        }

        private void tsbPrint_Click(object sender, EventArgs e)
        {
            PrintDialog printDlg = new PrintDialog();
            // Only whole-document printing is offered, because page ranges, selection and current
            // page are all turned off.
            printDlg.AllowSomePages = false;
            printDlg.AllowSelection = false;
            printDlg.Document = this.m_Document;
            printDlg.AllowCurrentPage = false;
            if (printDlg.ShowDialog(this) == DialogResult.OK)
            {
                // Copy the printer chosen in the dialog onto the document before printing.
                this.m_Document.PrinterSettings = printDlg.PrinterSettings;
                // The preview may leave its own controller on the document (Mono's does), which
                // would print to the screen again.
                this.m_Document.PrintController = new System.Drawing.Printing.StandardPrintController();
                // StandardPrintController shows no progress window, so the pages go straight to
                // the printer chosen in the dialog.
                this.m_Document.Print();
            }
        }

        private void toolBtnPdf_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            // A "/" in the document name cannot be part of a Windows file name, so it becomes "-".
            sfd.FileName = m_Document.DocumentName.Replace("/", "-") + ".pdf";
            sfd.RestoreDirectory = true;
            sfd.Title = "保存PDF文档";
            sfd.Filter = "PDF files(*.pdf)|*.pdf";

            if (sfd.ShowDialog() == DialogResult.OK)
            {
                // PrintToPDF writes to the path picked in the dialog. Nothing is written if the
                // user cancels.
                m_Document.PrintToPDF(sfd.FileName);
                // Clearing Document and then setting it again makes the control render its pages
                // again after the export.
                preview1.Document = null;
                preview1.InvalidatePreview(); //刷新到第一页
                preview1.Document = m_Document;
                preview1.InvalidatePreview(); //刷新到第一页
            }
        }

        private void toolStripButtonOption_Click(object sender, EventArgs e)
        {
            // Opens the company settings in "print" mode and waits for them to close. The using
            // block then disposes the form.
            using (SystemMng.CompanySetForm form = new SystemMng.CompanySetForm("print"))
            {
                form.ShowDialog();
            }
        }

        #region 页码导航部分的代码, 第一页、前一页、页码标签、下一页、尾页
        private void btnMoveFirst_Click(object sender, EventArgs e)
        {
            this.MoveFirst();
        }

        private void btnMovePrevios_Click(object sender, EventArgs e)
        {
            this.Prev();
        }

        private void btnMoveNext_Click(object sender, EventArgs e)
        {
            this.Next();
        }

        private void btnMoveLast_Click(object sender, EventArgs e)
        {
            this.MoveLast();
        }

        /// <summary>
        /// Page 0 is always valid, so no bound check is needed. Afterwards the label shows 1, and
        /// First and Previous become disabled.
        /// </summary>
        private void MoveFirst()
        {
            this.preview1.StartPage = 0;
            this.RefreshButtons();
        }

        private void MoveLast()
        {
            // This assumes at least one page. With PageCount 0 it would set StartPage to -1.
            this.preview1.StartPage = m_Document.PageCount - 1;
            this.RefreshButtons();
        }

        private void Next()
        {
            // There is no upper bound check here. The code relies on RefreshButtons disabling Next
            // on the last page.
            this.preview1.StartPage++;
            this.RefreshButtons();
        }

        private void Prev()
        {
            // This guard keeps StartPage at 0 or above. On the first page, Prev only refreshes the
            // buttons.
            if (this.preview1.StartPage > 0)
            {
                this.preview1.StartPage--;
            }
            this.RefreshButtons();
        }

        /// <summary>
        /// Called after every page move, on Load and when the page count changes. It only reads
        /// StartPage and PageCount and sets the label and the four navigation buttons.
        /// </summary>
        private void RefreshButtons()
        {
            // StartPage is zero-based and the label is one-based. For 3 pages with StartPage 2, it
            // shows "3/3" and disables Next and Last.
            this.tbPageNo.Text = string.Format("{0}/{1}", this.preview1.StartPage + 1, this.m_Document.PageCount);
            // On page 1 of 1, StartPage 0 disables First, Previous, Next and Last together.
            this.btnMovePrevios.Enabled = (this.preview1.StartPage > 0);
            // With PageCount 0, StartPage 0 is not equal to -1, so Next and Last stay enabled.
            this.btnMoveNext.Enabled = (this.preview1.StartPage != (this.m_Document.PageCount - 1));
            this.btnMoveFirst.Enabled = (this.preview1.StartPage != 0);
            this.btnMoveLast.Enabled = (this.preview1.StartPage != (this.m_Document.PageCount - 1));
        }

        #endregion

        //设置打印的列
        private void tsbSettingColumn_Click(object sender, EventArgs e)
        {
            // Opens the print-column settings modally. The using block disposes the form after it
            // closes.
            using (SystemMng.SetQuotePrintColumn sform = new SystemMng.SetQuotePrintColumn())
            {
                sform.ShowDialog();
            }
        }

        /// <summary>
        /// Follows the designer pattern: the container is disposed only on an explicit dispose, and
        /// then the base Form releases its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar, the zoom drop-down and the docked preview control, and wires each
        /// click handler and Load. The QuoteModel constructor relies on it creating preview1 and
        /// tbPageNo before they are used.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QuotePreview));
            this.toolStrip1 = new ToolStrip();
            this.tsbSet = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStripZoom = new ToolStripDropDownButton();
            this.toolStripZoom50 = new ToolStripMenuItem();
            this.toolStripZoom100 = new ToolStripMenuItem();
            this.toolStripZoom150 = new ToolStripMenuItem();
            this.toolStripZoom200 = new ToolStripMenuItem();
            this.toolStripMenuItem1 = new ToolStripSeparator();
            this.toolStripMenuItem2 = new ToolStripMenuItem();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.tsbPrint = new ToolStripButton();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.toolBtnPdf = new ToolStripButton();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.tsbSettingColumn = new ToolStripButton();
            this.toolStripSeparator5 = new ToolStripSeparator();
            this.btnMoveFirst = new ToolStripButton();
            this.btnMovePrevios = new ToolStripButton();
            this.tbPageNo = new ToolStripTextBox();
            this.btnMoveNext = new ToolStripButton();
            this.btnMoveLast = new ToolStripButton();
            this.toolStripButtonOption = new ToolStripButton();
            this.preview1 = new PrintPreviewControl();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackgroundImage = global::Dorvenix.BaoJiaTong.Properties.Resources.right_title_bg2;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.tsbSet,
            this.toolStripSeparator1,
            this.toolStripZoom,
            this.toolStripSeparator2,
            this.tsbPrint,
            this.toolStripSeparator3,
            this.toolBtnPdf,
            this.toolStripSeparator4,
            this.tsbSettingColumn,
            this.toolStripSeparator5,
            this.btnMoveFirst,
            this.btnMovePrevios,
            this.tbPageNo,
            this.btnMoveNext,
            this.btnMoveLast,
            this.toolStripButtonOption});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(821, 28);
            this.toolStrip1.TabIndex = 7;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbSet
            // 
            this.tsbSet.Image = global::Dorvenix.BaoJiaTong.Properties.Resources.PrintSetupHS;
            this.tsbSet.ImageTransparentColor = Color.Magenta;
            this.tsbSet.Name = "tsbSet";
            this.tsbSet.Size = new Size(73, 25);
            this.tsbSet.Text = "页面设置";
            this.tsbSet.Click += new EventHandler(this.tsbSet_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 28);
            // 
            // toolStripZoom
            // 
            this.toolStripZoom.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripZoom.DropDownItems.AddRange(new ToolStripItem[] {
            this.toolStripZoom50,
            this.toolStripZoom100,
            this.toolStripZoom150,
            this.toolStripZoom200,
            this.toolStripMenuItem1,
            this.toolStripMenuItem2});
            this.toolStripZoom.Image = ((Image)(resources.GetObject("toolStripZoom.Image")));
            this.toolStripZoom.ImageTransparentColor = Color.Magenta;
            this.toolStripZoom.Name = "toolStripZoom";
            this.toolStripZoom.Size = new Size(42, 25);
            this.toolStripZoom.Text = "缩放";
            // 
            // toolStripZoom50
            // 
            this.toolStripZoom50.Name = "toolStripZoom50";
            this.toolStripZoom50.Size = new Size(106, 22);
            this.toolStripZoom50.Text = "50%";
            this.toolStripZoom50.Click += new EventHandler(this.toolStripZoom50_Click);
            // 
            // toolStripZoom100
            // 
            this.toolStripZoom100.Name = "toolStripZoom100";
            this.toolStripZoom100.Size = new Size(106, 22);
            this.toolStripZoom100.Text = "100%";
            this.toolStripZoom100.Click += new EventHandler(this.toolStripZoom100_Click);
            // 
            // toolStripZoom150
            // 
            this.toolStripZoom150.Name = "toolStripZoom150";
            this.toolStripZoom150.Size = new Size(106, 22);
            this.toolStripZoom150.Text = "150%";
            this.toolStripZoom150.Click += new EventHandler(this.toolStripZoom150_Click);
            // 
            // toolStripZoom200
            // 
            this.toolStripZoom200.Name = "toolStripZoom200";
            this.toolStripZoom200.Size = new Size(106, 22);
            this.toolStripZoom200.Text = "200%";
            this.toolStripZoom200.Click += new EventHandler(this.toolStripZoom200_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new Size(103, 6);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new Size(106, 22);
            this.toolStripMenuItem2.Text = "自适应";
            this.toolStripMenuItem2.Click += new EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 28);
            // 
            // tsbPrint
            // 
            this.tsbPrint.Image = global::Dorvenix.BaoJiaTong.Properties.Resources.PrintHS;
            this.tsbPrint.ImageTransparentColor = Color.Magenta;
            this.tsbPrint.Name = "tsbPrint";
            this.tsbPrint.Size = new Size(49, 25);
            this.tsbPrint.Text = "打印";
            this.tsbPrint.Click += new EventHandler(this.tsbPrint_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(6, 28);
            // 
            // toolBtnPdf
            // 
            this.toolBtnPdf.Image = global::Dorvenix.BaoJiaTong.Properties.Resources.pdf;
            this.toolBtnPdf.ImageTransparentColor = Color.Magenta;
            this.toolBtnPdf.Name = "toolBtnPdf";
            this.toolBtnPdf.Size = new Size(67, 25);
            this.toolBtnPdf.Text = "导出pdf";
            this.toolBtnPdf.Click += new EventHandler(this.toolBtnPdf_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new Size(6, 28);
            // 
            // tsbSettingColumn
            // 
            this.tsbSettingColumn.Image = global::Dorvenix.BaoJiaTong.Properties.Resources.menu_icon6;
            this.tsbSettingColumn.ImageTransparentColor = Color.Magenta;
            this.tsbSettingColumn.Name = "tsbSettingColumn";
            this.tsbSettingColumn.Size = new Size(97, 25);
            this.tsbSettingColumn.Text = "设置打印的项";
            this.tsbSettingColumn.Click += new EventHandler(this.tsbSettingColumn_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new Size(6, 28);
            // 
            // btnMoveFirst
            // 
            this.btnMoveFirst.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnMoveFirst.Image = global::Dorvenix.BaoJiaTong.Properties.Resources.DataContainer_MoveFirsHS;
            this.btnMoveFirst.ImageTransparentColor = Color.Black;
            this.btnMoveFirst.Name = "btnMoveFirst";
            this.btnMoveFirst.Size = new Size(23, 25);
            this.btnMoveFirst.Text = "首页";
            this.btnMoveFirst.Click += new EventHandler(this.btnMoveFirst_Click);
            // 
            // btnMovePrevios
            // 
            this.btnMovePrevios.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnMovePrevios.Image = global::Dorvenix.BaoJiaTong.Properties.Resources.DataContainer_MovePreviousHS;
            this.btnMovePrevios.ImageTransparentColor = Color.Black;
            this.btnMovePrevios.Name = "btnMovePrevios";
            this.btnMovePrevios.Size = new Size(23, 25);
            this.btnMovePrevios.Text = "上一页";
            this.btnMovePrevios.Click += new EventHandler(this.btnMovePrevios_Click);
            // 
            // tbPageNo
            // 
            this.tbPageNo.AutoSize = false;
            this.tbPageNo.BorderStyle = BorderStyle.FixedSingle;
            this.tbPageNo.Name = "tbPageNo";
            this.tbPageNo.ReadOnly = true;
            this.tbPageNo.Size = new Size(40, 21);
            this.tbPageNo.TextBoxTextAlign = HorizontalAlignment.Center;
            // 
            // btnMoveNext
            // 
            this.btnMoveNext.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnMoveNext.Image = global::Dorvenix.BaoJiaTong.Properties.Resources.DataContainer_MoveNextHS;
            this.btnMoveNext.ImageTransparentColor = Color.Black;
            this.btnMoveNext.Name = "btnMoveNext";
            this.btnMoveNext.Size = new Size(23, 25);
            this.btnMoveNext.Text = "下一页";
            this.btnMoveNext.Click += new EventHandler(this.btnMoveNext_Click);
            // 
            // btnMoveLast
            // 
            this.btnMoveLast.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnMoveLast.Image = global::Dorvenix.BaoJiaTong.Properties.Resources.DataContainer_MoveLastHS;
            this.btnMoveLast.ImageTransparentColor = Color.Black;
            this.btnMoveLast.Name = "btnMoveLast";
            this.btnMoveLast.Size = new Size(23, 25);
            this.btnMoveLast.Text = "最后一页";
            this.btnMoveLast.Click += new EventHandler(this.btnMoveLast_Click);
            // 
            // toolStripButtonOption
            // 
            this.toolStripButtonOption.Alignment = ToolStripItemAlignment.Right;
            this.toolStripButtonOption.Image = global::Dorvenix.BaoJiaTong.Properties.Resources.company;
            this.toolStripButtonOption.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonOption.Name = "toolStripButtonOption";
            this.toolStripButtonOption.Size = new Size(97, 25);
            this.toolStripButtonOption.Text = "设置企业信息";
            this.toolStripButtonOption.Visible = false;
            this.toolStripButtonOption.Click += new EventHandler(this.toolStripButtonOption_Click);
            // 
            // preview1
            // 
            this.preview1.AutoZoom = false;
            this.preview1.Dock = DockStyle.Fill;
            this.preview1.Location = new Point(0, 28);
            this.preview1.Name = "preview1";
            this.preview1.Size = new Size(821, 584);
            this.preview1.TabIndex = 8;
            this.preview1.Zoom = 1D;
            // 
            // QuotePreview
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(821, 612);
            this.Controls.Add(this.preview1);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "QuotePreview";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "打印成本报价";
            this.Load += new EventHandler(this.QuotePreview_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
        }

    }
}
