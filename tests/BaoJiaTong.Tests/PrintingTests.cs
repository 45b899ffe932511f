/*
 * Builds a quote in memory and checks how it prints. QuotePreview is opened on the quote, and its
 * QuotePrintDocument is rendered into page images, sent to the CUPS PDF printer or exported to a
 * PDF file; the printed files are read back with iTextSharp. Other tests save print columns or
 * company details through their own forms and check that the next QuotePreview picks them up. The
 * last tests drive PrintBlockTable and QuoteProcessBlock directly on bitmaps. Before each test the
 * constructor builds a new database and fills Program's static settings fields.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Dorvenix.BaoJiaTong.BLL;
using Dorvenix.BaoJiaTong.DAL;
using Dorvenix.BaoJiaTong.Model;
using Dorvenix.BaoJiaTong.Printing;
using Dorvenix.BaoJiaTong.QuoteMng;
using Dorvenix.BaoJiaTong.SystemMng;
using Xunit;
using static BaoJiaTong.Tests.TestForms;

namespace BaoJiaTong.Tests
{
    /// <summary>
    /// Print preview, printing (CUPS's PDF printer, README), PDF export, printed columns and
    /// company details, through QuotePreview and QuotePrintDocument as the program joins them.
    /// </summary>
    public class PrintingTests
    {
        /// <summary>
        /// Program is looked up by name, and its fields are set by reflection.
        /// </summary>
        private static readonly Type Program = typeof(QuotePreview).Assembly.GetType("Dorvenix.BaoJiaTong.Program");
        /// <summary>
        /// The test database's folder, where the tests also write pictures and the exported PDF.
        /// </summary>
        private readonly string folder;

        public PrintingTests()
        {
            // As Program.Main leaves them: default settings and the config row of the database.
            folder = TestDatabase.Create();
            Program.GetField("SysConfig").SetValue(null, new SysConfig());
            Program.GetField("configModel").SetValue(null, ConfigDA.GetConfigInfo());
        }

        private static void Click(object form, string handler)
        {
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>A saved quote: fabric, accessory and process lines, a long remark, pictures.</summary>
        private static QuoteModel Quote(int fabrics, string contentHtml)
        {
            QuoteModel quote = new QuoteModel { QID = 1, QName = "春季衬衫", QUName = "张三", QPTime = "2", QTime = DateTime.Now, QNumber = 500 };
            quote.QRemark = "面料需要预缩处理，辅料按样品配色，加工时注意领口和袖口的做工要求，包装按客户要求每件独立包装并附吊牌。";
            for (int i = 0; i < fabrics; i++)
            {
                // Each fabric line is 1.5 at 25, for 37.5; sixty of them run past one page, and
                // the preview test counts two pages.
                quote.QuoteXML.面料类.Add(new QuoteItem { Name = "纯棉府绸" + i, Guige = "150cm", Supplier = "面料厂", Dosage = 1.5, Price = 25, Moeny = 37.5m });
            }
            quote.QuoteXML.辅料类.Add(new QuoteItem { Name = "树脂纽扣", Guige = "12mm", Supplier = "辅料厂", Dosage = 8, Price = 0.3m, Moeny = 2.4m });
            quote.QuoteXML.加工类.Add(new QuoteItem { Name = "车间加工费", Price = 15 });
            quote.QuoteXML.ContentHtml = contentHtml;
            return quote;
        }

        private string Picture(string name, Color color, int width, int height)
        {
            using (Bitmap bmp = new Bitmap(width, height))
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(color);
                bmp.Save(Path.Combine(folder, name), ImageFormat.Png);
            }
            // The form AddQuote stores: the program's folder, then "\Img\…" with backslashes.
            return "<img src=\"file:///" + folder + @"\" + name + "\">";
        }

        /// <summary>Renders the document as the preview control does.</summary>
        private static PreviewPageInfo[] Render(QuotePreview preview)
        {
            // PreviewPrintController keeps each printed page as an image rather than sending it to
            // a printer.
            PreviewPrintController controller = new PreviewPrintController();
            QuotePrintDocument document = Get<QuotePrintDocument>(preview, "m_Document");
            document.PrintController = controller;
            // Print runs every page of the document into the controller.
            document.Print();
            return controller.GetPreviewPageInfo();
        }

        /// <summary>Answers the dialog the next handler opens, once it has been up for 2 s (Mono's
        /// file dialog hangs when answered while it still fills its list).</summary>
        private static void AnswerDialog(Action<Form> answer)
        {
            int ticks = 0;
            Timer timer = new Timer { Interval = 250 };
            timer.Tick += (s, e) =>
            {
                // Only a modal window counts, and ticks grow only while one is open, so the answer
                // comes on the eighth such tick: 8 × 250 ms = 2 s.
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                if (dialog != null && ++ticks == 8)
                {
                    // Disposed before answering, so the dialog is answered only once.
                    timer.Dispose();
                    answer(dialog);
                }
            };
            timer.Start();
        }

        [Fact]
        public void PreviewShowsThePagesWithThePicturesAndMovesBetweenThem()
        {
            using (QuotePreview preview = new QuotePreview(Quote(60, Picture("red.png", Color.Red, 100, 50))))
            {
                preview.Show();
                PreviewPageInfo[] pages = Render(preview);

                Assert.Equal("春季衬衫_预览", preview.Text);
                Assert.Equal(2, pages.Length);
                ToolStripTextBox pageNo = Get<ToolStripTextBox>(preview, "tbPageNo");
                Assert.Equal("1/2", pageNo.Text);
                Assert.Equal(40, pageNo.TextBox.Width);
                Click(preview, "btnMoveNext_Click");
                Assert.Equal("2/2", pageNo.Text);
                Click(preview, "btnMoveFirst_Click");
                Assert.Equal("1/2", pageNo.Text);
                // The picture shows in the process block, on the last page.
                Bitmap last = (Bitmap)pages[1].Image;
                // Samples every fourth pixel down the column two thirds across the page; one red
                // pixel is enough.
                Assert.Contains(Enumerable.Range(0, last.Height / 4).Select(y => last.GetPixel(last.Width * 2 / 3, y * 4).ToArgb()), c => c == Color.Red.ToArgb());
            }
        }

        [Fact]
        public void PrintSendsTheSamePagesToThePrinter()
        {
            // The CUPS PDF printer writes into the PDF folder under the home folder.
            string printouts = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            // Set one second earlier, so a file stamped within the same second still counts as
            // new.
            DateTime start = DateTime.Now.AddSeconds(-1);
            using (QuotePreview preview = new QuotePreview(Quote(60, "")))
            {
                preview.Show();
                int pages = Render(preview).Length;

                // The print dialog's accept button is pressed 2 s after the dialog opens.
                AnswerDialog(dialog => ((Button)dialog.AcceptButton).PerformClick());
                Click(preview, "tsbPrint_Click");

                string printout = null;
                // Polls every 500 ms, for up to 30 s, for a PDF written since the test began.
                for (int i = 0; i < 60 && printout == null; i++)
                {
                    System.Threading.Thread.Sleep(500);
                    printout = Directory.Exists(printouts) ? Directory.GetFiles(printouts, "*.pdf").FirstOrDefault(f => File.GetLastWriteTime(f) > start) : null;
                }
                Assert.NotNull(printout);
                // Waits another second before opening the file, since it can appear before it is
                // fully written.
                System.Threading.Thread.Sleep(1000);
                // The printer received as many pages as the preview rendered.
                Assert.Equal(pages, new iTextSharp.text.pdf.PdfReader(printout).NumberOfPages);
            }
        }

        [Fact]
        public void ExportedPdfHoldsThePages()
        {
            string file = Path.Combine(folder, "春季衬衫.pdf");
            using (QuotePreview preview = new QuotePreview(Quote(60, "")))
            {
                preview.Show();
                // The save dialog's file name box is the combo whose text ends in .pdf; the full
                // path is typed in before accepting.
                AnswerDialog(dialog => { dialog.Controls.OfType<ComboBox>().First(c => c.Text.EndsWith(".pdf")).Text = file; ((Button)dialog.AcceptButton).PerformClick(); });
                Click(preview, "toolBtnPdf_Click");
                // The preview is refreshed before the file and the page count are read.
                Get<PrintPreviewControl>(preview, "preview1").Refresh();

                iTextSharp.text.pdf.PdfReader pdf = new iTextSharp.text.pdf.PdfReader(file);
                Assert.Equal(2, pdf.NumberOfPages);
                Assert.Equal(2, Get<QuotePrintDocument>(preview, "m_Document").PageCount);
                Assert.Equal("服装报价通", pdf.Info["Creator"]);
            }
        }

        [Fact]
        public void UntickedFabricColumnIsLeftOutOfTheNextPreviewAndKept()
        {
            // Saving writes SysConfig.xml next to the program; the finally deletes it, so later
            // tests start on default settings.
            string config = Path.Combine(Application.StartupPath, "SysConfig.xml");
            try
            {
                using (SetQuotePrintColumn form = new SetQuotePrintColumn())
                {
                    form.Show();
                    Find<CheckBox>(form, "FabricSupplier").Checked = false;
                    Find<Button>(form, "btnSave").PerformClick();
                }
                // Unticked columns are stored by name, each followed by |.
                Assert.Equal("FabricSupplier|", SysConfig.FromFile(config).QuoteNoPrintColumn);

                using (QuotePreview preview = new QuotePreview(Quote(1, "")))
                {
                    QuotePrintDocument document = Get<QuotePrintDocument>(preview, "m_Document");
                    // The fabric block drops the supplier column, while the accessory block keeps
                    // its own.
                    Assert.DoesNotContain("供应商", Get<QuoteFabricBlock>(document, "m_Fabrice").Columns.Select(c => c.Name));
                    Assert.Contains("供应商", Get<QuoteAccressoryBlock>(document, "m_Accressory").Columns.Select(c => c.Name));
                }
            }
            finally
            {
                File.Delete(config);
            }
        }

        [Fact]
        public void CompanyDetailsAreSavedAndShownInTheNextPreview()
        {
            using (CompanySetForm form = new CompanySetForm("print"))
            {
                form.Show();
                // A new database starts with the default company name.
                Assert.Equal("请设置企业名称", Find<TextBox>(form, "txtCompanyName").Text);
                Find<TextBox>(form, "txtCompanyName").Text = "杭州锦绣服饰有限公司";
                Find<TextBox>(form, "txtCompanyTel").Text = "0571-88886666";
                Find<Button>(form, "btnSave").PerformClick();
                // llbInfo is shown once the save has gone through.
                Assert.True(Find<Label>(form, "llbInfo").Visible);
            }
            Assert.Equal("杭州锦绣服饰有限公司", ConfigDA.GetCompanyInfo().CCompanyName);

            using (QuotePreview preview = new QuotePreview(Quote(1, "")))
            {
                PrintBlockPageFooter footer = Get<PrintBlockPageFooter>(Get<QuotePrintDocument>(preview, "m_Document"), "m_PageFooter");
                Assert.Equal("杭州锦绣服饰有限公司", footer.CompanyName);
                // The phone number is part of the footer's address text.
                Assert.Contains("TEL：0571-88886666", footer.Address);
            }
        }

        /// <summary>A one-column table of 20 high rows, the row at tall as high as given (a long specification).</summary>
        private static PrintBlockTable Table(int tall, int rows, float height = 550)
        {
            // Width 200 matches the bitmaps the pages are drawn on.
            PrintBlockTable table = new PrintBlockTable(1, "") { IsShowCaption = false };
            table.Width = 200;
            for (int i = 0; i < rows; i++)
            {
                // Every row is 20 high, except row tall.
                PrintGridRow row = new PrintGridRow { RowIndex = i, RowHeight = i == tall ? height : 20 };
                row.AddCell(0, table.DefaultCellStyle, "府绸");
                table.Rows.Add(row);
            }
            return table;
        }

        /// <summary>Prints the table on 300 high pages until it is done (8 pages at most); returns
        /// the offset each page ends at.</summary>
        private static float[] PrintPages(PrintBlockTable table, out Bitmap first)
        {
            first = new Bitmap(200, 300);
            var ends = new List<float>();
            bool more = true;
            // Stops when Print reports nothing more, or after 8 pages, so a table that never
            // finishes cannot loop forever.
            for (int i = 0; more && i < 8; i++)
            {
                using (Bitmap other = new Bitmap(200, 300))
                using (Graphics g = Graphics.FromImage(i == 0 ? first : other))
                {
                    g.Clear(Color.White);
                    // offset starts at 0 on each page and comes back as how far down the page was
                    // filled.
                    float offset = 0;
                    table.Print(g, new RectangleF(0, 0, 200, 300), ref offset, out more);
                    ends.Add(offset);
                }
            }
            return ends.ToArray();
        }

        [Fact]
        public void RowTallerThanAPageIsPrintedInSlicesAndTheRowsAfterItFollow()
        {
            // Page 1: header, a row and the first 260 of the tall row, drawn; page 2: header and
            // 280 more; page 3: header, the last 10, 13 rows; page 4: header, 2 rows.
            Bitmap first;
            // 550 = 260 + 280 + 10. With a 20 high header, page 3 holds 20 + 10 + 13 × 20 = 290,
            // and page 4 holds the last 2 rows: 20 + 40 = 60.
            Assert.Equal(new float[] { 300, 300, 290, 60 }, PrintPages(Table(1, 17), out first));
            // On page 1 the tall row's slice runs from 40 to 300, and the left edge is dark from y
            // 50 to 289, so the slice is drawn, not left blank.
            Assert.True(Enumerable.Range(50, 240).All(y => first.GetPixel(0, y).R < 128));
            // As the first row it starts at a page's top instead of asking for pages without end;
            // a row too high for a page below the header is cut as well.
            Assert.Equal(new float[] { 300, 290, 60 }, PrintPages(Table(0, 3), out first));
            // A 290 row after the first row: 260 of it fit on page 1, then page 2 holds the
            // header, the other 30 and the last row: 20 + 30 + 20 = 70.
            Assert.Equal(new float[] { 300, 70 }, PrintPages(Table(1, 3, 290), out first));
        }

        [Fact]
        public void ProcessBlockCellsTakeTheirOwnRowsHeight()
        {
            QuoteProcessBlock block = new QuoteProcessBlock(Quote(1, ""));
            for (int i = 0; i < block.Rows.Count; i++)
            {
                // Each cell carries the index of the row it is in.
                Assert.All(block.Rows[i].Cells, cell => Assert.Equal(i, cell.RowIndex));
            }
        }
    }
}
