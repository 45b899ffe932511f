/*
 * Prints a quote as a series of blocks between a page header and a page footer. The blocks are the
 * table header, fabrics, accessories and process. Output goes either to a printer or, once
 * PrintToPDF has chosen a path, to an A4 PDF built with iTextSharp. OnBeginPrint resets the
 * blocks, the block index and the counters, and in PDF mode it opens the PDF. Each OnPrintPage
 * call draws the header, resumes the block loop at nCurrentBlock until a block reports more
 * content, then draws the footer. In PDF mode each page is drawn into an enlarged bitmap, copied
 * to the printer surface and added to the PDF as a PNG image, and OnEndPrint closes the PDF and
 * turns PDF mode off.
 */
using System;
using System.Collections.Generic;
using Dorvenix.BaoJiaTong.Printing;
using Dorvenix.BaoJiaTong.Model;
using System.Drawing;
using System.Drawing.Printing;

namespace Dorvenix.BaoJiaTong.BLL
{
    public class QuotePrintDocument : BasePrintDocument
    {
        QuoteModel m_Quote;
        /// <summary>
        /// These blocks are built from the quote in the constructor, and the order in which they
        /// are passed to AddBlock is the order in which they print.
        /// </summary>
        QuoteTableHeader m_TableHeader;
        QuoteFabricBlock m_Fabrice;
        QuoteAccressoryBlock m_Accressory;
        QuoteProcessBlock m_Process;
        System.ComponentModel.IContainer components;

        #region **********写入pdf相关的代码**********

        PrintBlockPageHeader m_PageHeader = new PrintBlockPageHeader();
        PrintBlockPageFooter m_PageFooter = new PrintBlockPageFooter();
        PrintBlockTable m_TestTable = new PrintBlockTable(500,10,"测试表");
        /// <summary>
        /// When true, each page is also written to the PDF at m_strPDFPath as well as being drawn
        /// on e.Graphics; PrintToPDF sets it and OnEndPrint clears it.
        /// </summary>
        public bool IsToFile = false;
        string m_strPDFPath = string.Empty;
        /// <summary>
        /// Created in OnBeginPrint only in PDF mode, given one image per page in OnPrintPage, and
        /// closed in OnEndPrint.
        /// </summary>
        iTextSharp.text.Document m_Doc;

        #endregion

        /// <summary>
        /// Vertical drawing cursor shared by the header, the blocks and the footer; each Print and
        /// CalTotalHeight call takes it by ref and may move it, and it starts again at 0 on each
        /// page.
        /// </summary>
        float m_OffsetY = 0;

        #region **********多页相关**********

        List<PrintBlock> m_ListBlocks = new List<PrintBlock>();

        /// <summary>
        /// Index of the first block not yet finished; it carries over between pages, so the next
        /// page resumes the block that ran out of room.
        /// </summary>
        int nCurrentBlock = 0;

        /// <summary>
        /// Reset to 1 in OnBeginPrint and tested against 1 before the page-count estimate is made.
        /// </summary>
        int m_CurrentPage = 1;
        #endregion

        #region **********构造函数**********

        public QuotePrintDocument()
        {
            // Zero margins place blocks from the physical page edge; OnQueryPageSettings applies
            // the same setting again for each page.
            DefaultPageSettings.Margins = new Margins(0, 0, 0, 0);
        }

        public QuotePrintDocument(QuoteModel oQuote)
        {
            this.m_Quote = oQuote;            
            // Slashes in the quote name become hyphens, both here and in the header title.
            this.DocumentName = oQuote.QName.Replace("/", "-");

            #region *************页眉 页脚公用属性 ***********

            m_PageHeader.CompanyName = Program.configModel.CCompanyName;
            m_PageHeader.DocumentTitle = oQuote.QName.Replace("/", "-") + "报价单";
            // One right-hand field holds the maker, the processing time, the creation date and
            // today's print date, with both dates as yyyy-MM-dd.
            m_PageHeader.RightFields.Add(new NameValueField("制单人", oQuote.QUName + "  加工用时:" 
                                                + oQuote.QPTime + "  制单日期:" + oQuote.QTime.ToString("yyyy-MM-dd") + "  打印日期:" + DateTime.Now.ToString("yyyy-MM-dd")));

            m_PageFooter.CompanyName = Program.configModel.CCompanyName;
            // The footer line joins the address, phone, fax, extension and e-mail from the loaded
            // configuration.
            m_PageFooter.Address = Program.configModel.CCompanyAddress + "   TEL：" + Program.configModel.CCompanyTel
                                + "  FAX：" + Program.configModel.CCompanyFax + "  分机：" + Program.configModel.CMyTelSub + "  邮箱：" + Program.configModel.CMyEMail;

            #endregion

            m_TestTable.IsShowCaption = true;
            m_TestTable.Width = 780;
            m_TableHeader = new QuoteTableHeader(oQuote) ;
            m_TableHeader.Width = 780;
            // Each block is set to width 780 before it is added, and blocks print in the order
            // table header, fabric, accessories, then process.
            AddBlock(m_TableHeader);
            m_Fabrice = new QuoteFabricBlock(oQuote);
            m_Fabrice.Width = 780;
            AddBlock(m_Fabrice);
            m_Accressory = new QuoteAccressoryBlock(oQuote);
            m_Accressory.Width = 780;
            AddBlock(m_Accressory);
            m_Process = new QuoteProcessBlock(oQuote);
            m_Process.Width = 780;
            AddBlock(m_Process);          
        }

        #endregion

        /// <summary>
        /// Counts the pages emitted in the current job; a PDF page break is inserted only from the
        /// second page on.
        /// </summary>
        int nCurPage = 1;

        #region **********重载函数**********

        protected override void OnQueryPageSettings(QueryPageSettingsEventArgs e)
        {
            base.OnQueryPageSettings(e);
            // Runs before every page, so each page is portrait with zero margins whatever the
            // default settings hold.
            e.PageSettings.Margins = new Margins(0, 0, 0, 0);
            e.PageSettings.Landscape = false;
        }

        /// <summary>
        /// 这里是打印之前数据的初始化操作
        /// </summary>
        /// <param name="e"></param>
        protected override void OnBeginPrint(PrintEventArgs e)
        {
            // Blocks keep their own progress, so they are reset together with the block index and
            // the counters; without this a second Print call would resume where the previous job
            // stopped.
            ResetBlocks();

            nCurrentBlock = 0;
            m_CurrentPage = 1;

            this.m_OffsetY = 0f;

            nCurPage = 1;

            #region *************到PDF的处理***********
            if (IsToFile)
            {
                // A4 with zero margins, so the page image can use the whole PDF page.
                m_Doc = new iTextSharp.text.Document(iTextSharp.text.PageSize.A4, 0f, 0f, 0f, 0f);

                // FileMode.Create overwrites any existing file at the path.
                System.IO.FileStream fs = new System.IO.FileStream(this.m_strPDFPath, System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite);

                iTextSharp.text.pdf.PdfWriter.GetInstance(m_Doc, fs);
                // Open starts the first PDF page, which is why OnPrintPage calls NewPage only from
                // the second page on.
                m_Doc.Open();
                m_Doc.AddSubject("报价文件");
                m_Doc.AddCreator("服装报价通");
            }
            #endregion

            base.OnBeginPrint(e);
        }
        protected override void OnPrintPage(PrintPageEventArgs e)
        {
             // Each page starts drawing from the top edge.
             m_OffsetY = 0f;

            Graphics g = e.Graphics;

            #region **********打印页面***********

            bool bPrintBlocksMore = false;

            if (IsToFile)
            {
                Rectangle notScaledBounds = e.PageBounds;
                // The bitmap is 1.2 times the page bounds, for example 827x1169 becomes 992x1402.
                // PageScale is raised by the same factor so the drawing fills the larger bitmap
                // and gives a denser image for the PDF.
                Bitmap bmp = new Bitmap((int)(notScaledBounds.Width * 1.2f), (int)(e.PageBounds.Height * 1.2f), e.Graphics);
                bmp.SetResolution(100, 100);
                Graphics bmpG = Graphics.FromImage(bmp);
                bmpG.PageUnit = e.Graphics.PageUnit;
                bmpG.PageScale = e.Graphics.PageScale * 1.2f;
                bmpG.Transform = e.Graphics.Transform;

                g = bmpG;

                // A new bitmap starts transparent, so the page area is painted white first.
                g.FillRectangle(Brushes.White, 0, 0, e.PageBounds.Width, e.PageBounds.Height);

                m_PageHeader.Print(g, e.PageBounds, ref m_OffsetY, out bPrintBlocksMore);

                float fContentHeight = 0;

                // Leaves an 8-unit gap between the header and the content.
                m_OffsetY += 8;

                // The content area starts 5 units from the left and is 30 units narrower than the
                // page. Its height is the page height minus the header and footer heights: for
                // example 1169 - 120 - 60 = 989.
                RectangleF rectContent = new RectangleF(
                    5,
                    this.m_OffsetY,
                    e.PageBounds.Width - 30,
                    e.PageBounds.Height - m_PageHeader.CalTotalHeight(g, e.PageBounds, ref m_OffsetY) - m_PageFooter.CalTotalHeight(g, e.PageBounds, ref m_OffsetY)
                    );

                // Estimates the page count from all block heights plus a 10-unit gap after each.
                // For example, a total of 2300 in a 989-high area gives (int)2.33 + 1 = 3; the
                // heights are measured on e.Graphics, not on the bitmap.
                if (m_CurrentPage == 1)
                {
                    foreach (PrintBlock oBlock in Blocks)
                    {
                        fContentHeight += oBlock.CalTotalHeight(e.Graphics, rectContent, ref m_OffsetY);
                        fContentHeight += 10.0F; //两个BLOCK间的距离
                    }
                    this.PageCount = ((int)(fContentHeight / rectContent.Height)) + 1;
                }

                 // The CalTotalHeight calls take the cursor by ref, so it is moved back to the top
                 // of the content area before the blocks are drawn.
                 this.m_OffsetY = rectContent.Top;

                // Resumes at the unfinished block. A block that reports more content stops the
                // loop and stays current for the next page; otherwise the index advances and a
                // 10-unit gap follows.
                for (int i = nCurrentBlock; i < Blocks.Count; i++)
                {
                    Blocks[i].Print(g, rectContent, ref m_OffsetY, out bPrintBlocksMore);

                    if (bPrintBlocksMore) 
                    {
                        break;
                    }

                    nCurrentBlock++;

                    m_OffsetY += 10.0F; //两个BLOCK间的距离
                }

                bool bPrinDocfooterMore = false;

                // The footer is placed against the page bounds, and its own more-content flag is
                // not read.
                m_PageFooter.Print(g, e.PageBounds, ref m_OffsetY, out bPrinDocfooterMore);

                bmpG.Save();

                if (nCurPage > 1)
                {
                    m_Doc.NewPage();
                }

                Image scaledImage = new Bitmap((int)(bmp.Width * (0.8)), (int)(bmp.Height * (0.8)));

                Graphics scaledGraphics = Graphics.FromImage(scaledImage);
                scaledGraphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                scaledGraphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                scaledGraphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                scaledGraphics.DrawImage(bmp, new Rectangle(0, 0, scaledImage.Width, scaledImage.Height), 0, 0, bmp.Width, bmp.Height, GraphicsUnit.Pixel);
                scaledGraphics.Save();

                // The bitmap is copied back to the printer surface at 1/1.2 size, so it covers the
                // original page area.
                e.Graphics.DrawImage(bmp, 0, 0, bmp.Width / 1.2F, bmp.Height / 1.2F);

                // PNG keeps the bitmap's transparency, so any part left unpainted stays white.
                System.IO.MemoryStream bmpStream = new System.IO.MemoryStream();
                bmp.Save(bmpStream, System.Drawing.Imaging.ImageFormat.Png);
                iTextSharp.text.Image itextimage = iTextSharp.text.Image.GetInstance(bmpStream.ToArray());

                // The page image is scaled to fit within 650x830 points, keeping its aspect ratio,
                // before being added as that page's content.
                itextimage.ScaleToFit(650, 830);

                m_Doc.Add(itextimage);

                // The Graphics objects are disposed before the bitmaps they draw on.
                scaledGraphics.Dispose();
                scaledImage.Dispose();
                bmpG.Dispose();
                bmp.Dispose();
            }
            else
            {
                // Printer path: the same layout drawn straight onto e.Graphics, with no bitmap and
                // no PDF.
                m_PageHeader.Print(g, e.PageBounds, ref m_OffsetY, out bPrintBlocksMore);

                float fContentHeight = 0;
                m_OffsetY += 8;
                RectangleF rectContent = new RectangleF(
                    5,
                    this.m_OffsetY,
                    e.PageBounds.Width - 30,
                    e.PageBounds.Height - m_PageHeader.CalTotalHeight(g, e.PageBounds, ref m_OffsetY) - m_PageFooter.CalTotalHeight(g, e.PageBounds, ref m_OffsetY)
                    );

                if (m_CurrentPage == 1)
                {
                    foreach (PrintBlock oBlock in Blocks)
                    {
                        fContentHeight += oBlock.CalTotalHeight(e.Graphics, rectContent, ref m_OffsetY);
                        fContentHeight += 10.0F; //两个BLOCK间的距离
                    }
                    this.PageCount = ((int)(fContentHeight / rectContent.Height)) + 1;
                }

                this.m_OffsetY = rectContent.Top;

                for (int i = nCurrentBlock; i < Blocks.Count; i++)
                {
                    Blocks[i].Print(g, rectContent, ref m_OffsetY, out bPrintBlocksMore);

                    if (bPrintBlocksMore)
                    {
                        break;
                    }

                    nCurrentBlock++;

                    m_OffsetY += 10.0F;
                }
                bool bPrinDocfooterMore = false;
                m_PageFooter.Print(g, e.PageBounds, ref m_OffsetY, out bPrinDocfooterMore);
            }

            // Printing continues while the last block drawn still reports content left over.
            e.HasMorePages = bPrintBlocksMore;

            nCurPage++;
            #endregion

        }

        /// <summary>
        /// Only selects PDF mode and the target path; the file is created when Print runs, so this
        /// must be called before Print.
        /// </summary>
        public void PrintToPDF(string sFilePath)
        {
            IsToFile = true;
            m_strPDFPath = sFilePath;
        }

        protected override void OnEndPrint(PrintEventArgs e)
        {
            if (m_Doc != null)
            {
                m_Doc.Close();
            }
            if (IsToFile)
            {
                // Cleared so that a later Print goes to the printer unless PrintToPDF is called
                // again.
                IsToFile = false;
            }

            base.OnEndPrint(e);
        }
        #endregion

        #region 修改
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // Disposes the container created by InitializeComponent, and only when disposing
                // explicitly.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion

    }
}
