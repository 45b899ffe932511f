/*
 * Lays out a table of cells and prints it across pages, one call to Print per page, with the
 * caller passing the running vertical offset and reading hasMorpage to decide whether to call
 * again. Each call first runs CalTotalHeight, which sets every cell's width from the columns,
 * recomputes row heights, stretches rows under tall spanned cells and simulates page breaks.
 * Drawing then resumes from the row cursor and slice position kept in fields between calls, and
 * Reset must clear them before the table is printed again. Column x positions and auto widths are
 * set only when the Width property is assigned, so Width has to be set after the columns are
 * filled.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Dorvenix.BaoJiaTong.Printing
{
    public class PrintBlockTable : PrintBlock
    {
        public const int RowHeightAuto = 0;
        public const int ColumnWidthAuto = 0;
        /// <summary>
        /// Cells find their column by ColumnIndex, so the order of this list fixes each column's
        /// Left offset and which column a cell falls in.
        /// </summary>
        private List<PrintGridColumn> _Columns = new List<PrintGridColumn>();
        /// <summary>
        /// GetCellHeight indexes this list by a cell's RowIndex, so each cell's RowIndex must equal
        /// the position of its row here.
        /// </summary>
        private List<PrintGridRow> _Rows = new List<PrintGridRow>();
        private bool _CanSplit = true;
        private PrintCellStyle _CaptionStyle = new PrintCellStyle();
        private PrintCellStyle _HeaderStyle = new PrintCellStyle();
        private PrintCellStyle _DefaultCellStyle = new PrintCellStyle();
        /// <summary>
        /// Index of the next row to draw; it survives between Print calls so each page resumes
        /// where the last one stopped.
        /// </summary>
        private int _CurrentRowIndex;
        /// <summary>
        /// Stays 0 only while the first page of the table is being drawn, which is the only time
        /// the caption and the minimum-fit check run; it grows by one each time another page is
        /// requested.
        /// </summary>
        private int _CurrentPageIndex;
        private bool _IsShowCaption = true;
        private bool _IsShowColumnHeader = true;
        private string _Caption = string.Empty;
        private float _CaptionHeight = 20;
        private int _ColumnHeaderHeight = 20;
        /// <summary>
        /// Set once a table that cannot split has been pushed to a new page, so the next call draws
        /// it instead of asking for yet another page.
        /// </summary>
        private bool _bJump = false;
        private float _nCurrentRowOffset = 0;
        /// <summary>
        /// Pixels of an oversized row already placed on earlier pages; 0 whenever no row is
        /// part-way printed.
        /// </summary>
        private float _CurrentRowPos = 0;
        private int _RowHeight;
        private int _HeaderHeight;
        /// <summary>
        /// Table width in pixels; column auto widths and the width of the caption bar both come
        /// from it.
        /// </summary>
        private int _Width;
        private int _Height;
        protected String moneyTail = Program.SysConfig.GetMoneyTail(); 

        public PrintBlockTable()
        {
        }

        /// <summary>
        /// Every column starts in AutoSize mode, so its nominal width of 100 is not what it
        /// reports; it reports AutoWidth, which stays 0 until Width is assigned.
        /// </summary>
        public PrintBlockTable(int nColumns, string sCaption)
        {
            this.Caption = sCaption;
            this.Columns.Clear();
            for (int i = 0; i < nColumns; i++)
            {
                this.Columns.Add(new PrintGridColumn(100, "", CellSizeMode.AutoSize));
            }
            // Styles are replaced after the columns exist; the column constructor does not read
            // them.
            this.InitialStyles();
        }

        /// <summary>
        /// Builds a sample table. It needs at least 5 rows and 4 columns, because it indexes
        /// Cells[3] of Rows[1], which must lie above the rows from Rows[nRows - 3] on that lose a
        /// cell.
        /// </summary>
        public PrintBlockTable(int nRows, int nColumns, string sCaption)
        {
            this.Caption = sCaption;
            this.Rows.Clear();
            this.Columns.Clear();
            // Styles are reset before the rows are built, so the bold, red and caption changes
            // made further down are not overwritten.
            this.InitialStyles();
            //创建列
            for (int i = 0; i < nColumns; i++)
            {
                this.Columns.Add(new PrintGridColumn(100, "", CellSizeMode.AutoSize));
            }
            //创建行
            for (int i = 0; i < nRows; i++)
            {
                PrintGridRow row = new PrintGridRow();
                row.RowIndex = i;
                for (int j = 0; j < nColumns; j++)
                {
                    PrintGridCell cell = new PrintGridCell();
                    cell.ColumnIndex = j;
                    cell.RowIndex = i;
                    // Each cell shows its own position as "column,row", for example "2,1" for
                    // column 2 of row 1.
                    cell.Value = string.Format("{0},{1}", j, i);
                    row.AddCell(cell);
                }
                this.Rows.Add(row);
            }
            // One extra row is appended after the loop, at index nRows, holding a single cell that
            // spans columns 0 to 2.
            PrintGridRow r = new PrintGridRow();
            r.RowIndex = this.Rows.Count;
            PrintGridCell c = new PrintGridCell();
            c.ColumnIndex = 0;
            c.RowIndex = r.RowIndex;
            c.ColSpan = 3;
            c.Value = "测试合并";
            r.AddCell(c);
            this.Rows.Add(r);
            // RemoveAt works on list positions, and cells were added in column order, so position
            // 1 is the column-1 cell; with nRows = 5, rows 2, 3 and 4 lose that cell and its place
            // is taken by the row-1 cell made to span 4 rows below.
            this.Rows[nRows - 3].Cells.RemoveAt(1);
            this.Rows[nRows - 2].Cells.RemoveAt(1);
            this.Rows[nRows - 1].Cells.RemoveAt(1);
            this.Rows[nRows - 4].Cells[1].RowSpan = 4;
            // The many line breaks make the spanned cell's text taller than its four rows, which
            // drives the span-height adjustment in CalculateHeight.
            this.Rows[nRows - 4].Cells[1].Value = "sdfdsfsdfsdfsdfsdf\ndsfsd\ndf\ndsfsd\ndsfsd\ndsfds\n";
            //设置行样式
            this.Rows[0].Cells[1].Style.FontStyle = FontStyle.Bold;
            // Every cell owns a separate style object, so making one cell bold leaves the others
            // unchanged.
            this.Rows[0].Cells[3].Style.FontStyle = FontStyle.Bold;
            this.Rows[1].Cells[1].Style.FontStyle = FontStyle.Bold;
            this.Rows[1].Cells[3].Style.FontStyle = FontStyle.Bold;
            this.Rows[2].Cells[2].Style.ForeColor = Color.Red;
            this.CaptionStyle.FontSize = 12;
            this.CaptionStyle.BakcColor = Color.Blue;
        }

        protected virtual void CreateTable()
        {
        }

        /// <summary>
        /// The three factories are virtual, so a derived table that overrides them gets its own
        /// defaults here; each call hands back new style objects, replacing any set before.
        /// </summary>
        protected void InitialStyles()
        {
            this.CaptionStyle = DefaultCaptionStyle();
            this.HeaderStyle = DefaultHeaderStyle();
            this.DefaultCellStyle = GetDefaultCellStyle();
        }

        #region Propertyies

        public List<PrintGridColumn> Columns
        {
            get { return _Columns; }
            set { _Columns = value; }
        }
        public List<PrintGridRow> Rows
        {
            get { return _Rows; }
            set { _Rows = value; }
        } 

        #endregion

        #region 原有打印方法
        /// <summary>
        /// Draws as much of the table as fits from m_OffsetY down to pageBounds.Bottom, advancing
        /// m_OffsetY past what was drawn; hasMorpage comes back true when the caller must start a
        /// new page and call again.
        /// </summary>
        public override void Print(Graphics g, RectangleF pageBounds, ref float m_OffsetY, out bool hasMorpage)
        {
            //先根据是否能跳页机器可用空间计算是否换页
            float tmpOffset = m_OffsetY;
            // Measuring works on a copy of the offset so the real one is not moved, but it must
            // still run first, because it sets the cell widths and row heights the drawing below
            // uses.
            float nHeight = this.CalTotalHeight(g, pageBounds,ref tmpOffset);
            // For example, with Bottom 1000, offset 700 and a table of 500, only 300 is left, so
            // one new page is requested and the offset is set to 0; _bJump keeps the next call
            // from asking again even if the table still does not fit.
            if (!CanSplit && !_bJump && pageBounds.Bottom - m_OffsetY < nHeight)
            {
                hasMorpage = true;
                m_OffsetY = 0;
                _bJump = true;
                return;
            }
            // Only the first page of the table draws the caption; pages after it start with the
            // column headers.
            if (_CurrentPageIndex == 0)
            {
                // Caption, column headers and the first row must fit together on the starting
                // page. If they do not, a new page is requested with no state moved, so the whole
                // call repeats on the next page; at the page top no page has more room, so the
                // table starts there (a first row taller than a page is then cut into slices).
                if (pageBounds.Bottom - m_OffsetY < this.MinTitleHeight && m_OffsetY > pageBounds.Top)
                {
                    hasMorpage = true;
                    return;
                }
                else
                {
                    if (this.IsShowCaption)
                    {
                        // The caption is drawn at the height CalculateHeight just measured and
                        // stored in CaptionHeight.
                        DrawCaption(g, pageBounds, ref m_OffsetY);
                    }
                }
            }
            // Column headers are drawn at the top of every page the table reaches, not only the
            // first one.
            if (this.IsShowColumnHeader)
            {
                DrawColumnHeaders(g, pageBounds, ref m_OffsetY);
            }
            while (_CurrentRowIndex < this.Rows.Count)
            {
                PrintGridRow row = this.Rows[_CurrentRowIndex];
                // A row taller than a full page (less the column headers repeated on it) is drawn
                // once into a bitmap the width of the table. Its height is then handed out page by
                // page, with _CurrentRowPos recording how much has already been placed.
                if (row.RowHeight > pageBounds.Height - (this.IsShowColumnHeader ? this.ColumnHeaderHeight : 0) && (this._CurrentRowPos < row.RowHeight))
                {
                    // The extra pixel of height leaves room for the cell borders drawn along the
                    // bottom edge, at y equal to RowHeight. For example, with a page height of
                    // 1000 and headers of 20, a row of 990 takes this path while a row of 980 does
                    // not.
                    using (Bitmap img = new Bitmap(Width, (int)row.RowHeight + 1))
                    {
                        // This Graphics object is not in a using block; it is disposed by hand on
                        // both exits, the early return and the normal end.
                        Graphics imgG = Graphics.FromImage(img);
                        RectangleF rowRect = new RectangleF(0, 0, this.Width, row.RowHeight);
                        imgG.FillRectangle(Brushes.White, rowRect);
                        foreach (PrintGridCell cell in row.Cells)
                        {
                            // Inside the bitmap, cells sit at their column's Left offset from x =
                            // 0 and start at y = 0, not at the page position.
                            RectangleF cellRect = new RectangleF(rowRect.Left + this.Columns[cell.ColumnIndex].Left, 0, cell.Width, this.GetCellHeight(cell));
                            if (cell.Style.BakcColor != Color.White)
                            {
                                using (Brush bgBrush = new SolidBrush(cell.Style.BakcColor))
                                {
                                    imgG.FillRectangle(bgBrush, cellRect);
                                }
                            }
                            imgG.DrawRectangle(Pens.Black, cellRect.Left, cellRect.Top, cellRect.Width, cellRect.Height);
                            DrawCellContent(cell, imgG, cellRect);
                        }
                        // Each pass places the smaller of the part still left and the room left on
                        // the page; for a row of 2500 starting at offset 70 on a page whose bottom
                        // is 1050, the first slice is 980 and the rest waits for later pages.
                        while (this._CurrentRowPos < row.RowHeight)
                        {
                            float dh = row.RowHeight - _CurrentRowPos;
                            if (dh > pageBounds.Bottom - m_OffsetY)
                            {
                                dh = pageBounds.Bottom - m_OffsetY;
                            }
                            RectangleF rctF = new RectangleF(0, _CurrentRowPos, rowRect.Width, dh);
                            // The source rectangle picks the next unprinted band of the bitmap,
                            // and it is drawn at the same size at the current offset.
                            g.DrawImage(img, new RectangleF(pageBounds.Left, m_OffsetY, rowRect.Width, dh), rctF, GraphicsUnit.Pixel);
                            m_OffsetY += dh;
                            _CurrentRowPos += dh;
                            // A part of the row still left means this page is full, as the slice
                            // took all the room left. The row index does not move, so the same row
                            // resumes on the next page.
                            if (_CurrentRowPos < row.RowHeight)
                            {
                                hasMorpage = true;
                                _CurrentPageIndex++;
                                imgG.Dispose();
                                return;
                            }
                        }
                        // Cleared so the next oversized row starts from its top edge.
                        _CurrentRowPos = 0;
                        imgG.Dispose();
                    }
                }
                else 
                {
                    // If the whole row does not fit below the offset, for example offset 950 plus
                    // a row of 60 against a bottom of 1000, the loop stops with the index
                    // unchanged, so the row starts the next page.
                    if ((row.RowHeight - _CurrentRowPos+m_OffsetY) > pageBounds.Bottom)
                    {
                        break;
                    }
                    foreach (PrintGridCell cell in row.Cells)
                    {
                        // Cells that span rows get the sum of those rows' heights, so the cell is
                        // drawn full height from its first row.
                        RectangleF cellRect = new RectangleF(pageBounds.Left + this.Columns[cell.ColumnIndex].Left, m_OffsetY, cell.Width, this.GetCellHeight(cell));
                        if (cell.Style.BakcColor != Color.White)
                        {
                            using (Brush bgBrush = new SolidBrush(cell.Style.BakcColor))
                            {
                                g.FillRectangle(bgBrush, cellRect);
                            }
                        }
                        g.DrawRectangle(Pens.Black, cellRect.Left, cellRect.Top, cellRect.Width, cellRect.Height);
                        DrawCellContent(cell, g, cellRect);
                    }
                    // The offset moves by this row's own height even for cells that span rows. A
                    // spanned cell is drawn once, at its full multi-row height, from its first
                    // row, and the rows under it simply advance. An oversized row has already
                    // moved it by its slices.
                    m_OffsetY += row.RowHeight;
                }
                _CurrentRowIndex++;
            }

            // Any rows left mean another page is needed; the page index moves on only then.
            hasMorpage = this._CurrentRowIndex < this.Rows.Count;
            if (hasMorpage)
            {
                _CurrentPageIndex++;
            }
        }

        /// <summary>
        /// String cells are drawn through the left, right or center helpers according to the style,
        /// and any alignment other than Near or Far falls to centered; image cells are scaled into
        /// the cell.
        /// </summary>
        private void DrawCellContent(PrintGridCell oCell, Graphics g, RectangleF rctF)
        {
            if (oCell.ContentType == CellContentType.String)
            {
                using (Font font = new Font(oCell.Style.FontName, oCell.Style.FontSize, oCell.Style.FontStyle))
                {
                    Brush ForeBrush = Brushes.Black;
                    bool bNewBrush = false;
                    // Brushes.Black is a shared brush and must not be disposed, so a brush is
                    // created, and later disposed, only for other colors; bNewBrush records which
                    // case applies.
                    if (oCell.Style.ForeColor != Color.Black)
                    {
                        bNewBrush = true;
                        ForeBrush = new SolidBrush(oCell.Style.ForeColor);
                    }
                    StringFormat sft = new StringFormat();
                    if (oCell.Style.Alignment == StringAlignment.Near)
                    {
                        LeftText(g, oCell.Value, font, ForeBrush, rctF);
                    }
                    else if (oCell.Style.Alignment == StringAlignment.Far)
                    {
                        RightText(g, oCell.Value, font, ForeBrush, rctF);
                    }
                    else
                    {
                        CenterText(g, oCell.Value, font, ForeBrush, rctF);
                    }
                    sft.Dispose();
                    if (bNewBrush)
                    {
                        ForeBrush.Dispose();
                    }
                }
            }
            else if (oCell.ContentType == CellContentType.Image)
            {
                using (Brush backBrush = new SolidBrush(oCell.Style.BakcColor))
                {
                    SizeF imgSize = new SizeF();
                    GraphicsUnit imgUnit = GraphicsUnit.Document;
                    RectangleF imgRct = ((PrintGridImageCell)oCell).Image.GetBounds(ref imgUnit);
                    imgSize.Width = imgRct.Width;
                    imgSize.Height = imgRct.Height;
                    // An image wider than the cell is scaled to the cell width less 20, keeping
                    // its aspect ratio; for example 400 by 200 in a cell 220 wide becomes 200 by
                    // 100.
                    if (imgSize.Width > oCell.Width)
                    {
                        imgSize.Height *= (oCell.Width - 20f) / imgSize.Width;
                        imgSize.Width = oCell.Width - 20;
                    }
                    // The size is worked out against the cell less 10 pixels each way, and the
                    // image is drawn 3 pixels in from the cell's top-left corner.
                    Size dSize = CodeHelper.ImageHelper.NewSize(oCell.Width-10,(int)rctF.Height-10,(int)imgSize.Width,(int)imgSize.Height);
                    g.DrawImage(((PrintGridImageCell)oCell).Image, rctF.Left + 3, rctF.Top + 3, dSize.Width, dSize.Height);
                }
            }
        }
        /// <summary>
        /// Puts the row cursor, page index, slice position and jump flag back to their start, so
        /// the next Print call begins again with the caption and the first row.
        /// </summary>
        public override void Reset()
        {
            this._CurrentRowIndex = 0;
            this._CurrentPageIndex = 0;
            this._CurrentRowPos = 0;
            this._bJump = false;
        }

        #endregion

        #region Private Methods

        private void PrintPage(int nRowIndex, Graphics g, RectangleF pageBounds, ref float m_OffsetY, out bool hasMorpage)
        {
            hasMorpage = false;
        }

        /// <summary>
        /// 绘制标题头
        /// </summary>
        private void DrawCaption(Graphics g, RectangleF pagebounds, ref float m_OffsetY)
        {
            // The caption bar is as wide as the table, not the page, and as tall as the last
            // measured CaptionHeight.
            RectangleF caption = new RectangleF(pagebounds.Left, m_OffsetY, this.Width, this.CaptionHeight);
            using (Font font = new Font(this.CaptionStyle.FontName, this.CaptionStyle.FontSize, this.CaptionStyle.FontStyle))
            {
                // White means no fill, the same rule the cells use, so a white caption gets only
                // its border.
                if (this.CaptionStyle.BakcColor != Color.White)
                {
                    using (Brush backBrush = new SolidBrush(this.CaptionStyle.BakcColor))
                    {
                        g.FillRectangle(backBrush, caption);
                    }
                }
                g.DrawRectangle(Pens.Black, caption.Left, caption.Top, caption.Width, caption.Height);
                Brush ForeBrush = Brushes.Black;
                bool bNewBrush = false;
                if (this.CaptionStyle.ForeColor != Color.Black)
                {
                    bNewBrush = true;
                    ForeBrush = new SolidBrush(this.CaptionStyle.ForeColor);
                }
                StringFormat sft = new StringFormat();
                if (this.CaptionStyle.Alignment == StringAlignment.Near)
                {
                    LeftText(g, Caption, font, ForeBrush, caption);
                }
                else if (this.CaptionStyle.Alignment == StringAlignment.Far)
                {
                    RightText(g, Caption, font, ForeBrush, caption);
                }
                else
                {
                    CenterText(g, Caption, font, ForeBrush, caption);
                }
                sft.Dispose();
                if (bNewBrush)
                {
                    ForeBrush.Dispose();
                }
            }
            m_OffsetY += this.CaptionHeight;
        }

        //绘制列头
        private void DrawColumnHeaders(Graphics g, RectangleF pagebounds, ref float m_OffsetY)
        {
            // Unlike cells and the caption, the header background is always filled and the text
            // brush is always a new one; each one is disposed by its using block.
            using (Font font = new Font(this.HeaderStyle.FontName, this.HeaderStyle.FontSize, this.HeaderStyle.FontStyle))
            {
                using (Brush bkBrush = new SolidBrush(this.HeaderStyle.BakcColor))
                {
                    using (Brush foreBrush = new SolidBrush(this.HeaderStyle.ForeColor))
                    {
                        foreach (PrintGridColumn column in this.Columns)
                        {
                            // Each header box sits at its column's Left offset from the page's
                            // left edge and is as wide as the column, so with auto columns whose
                            // Width was never set the boxes have zero width.
                            RectangleF colHeader = new RectangleF(pagebounds.Left + column.Left, m_OffsetY, column.Width, this._ColumnHeaderHeight);
                            g.FillRectangle(bkBrush, colHeader);
                            if (this.HeaderStyle.Alignment == StringAlignment.Near)
                            {
                                LeftText(g, column.Name, font, foreBrush, colHeader);
                            }
                            else if (this.HeaderStyle.Alignment == StringAlignment.Far)
                            {
                                RightText(g, column.Name, font, foreBrush, colHeader);
                            }
                            else
                            {
                                CenterText(g, column.Name, font, foreBrush, colHeader);
                            }
                            g.DrawRectangle(Pens.Black, colHeader.Left, colHeader.Top, colHeader.Width, colHeader.Height);
                        }
                    }
                }
            }
            m_OffsetY += this.ColumnHeaderHeight;
        }

        /// <summary>
        /// Besides returning the height, this writes cell widths, row heights and CaptionHeight and
        /// moves m_OffsetY, so it changes the layout that drawing uses.
        /// </summary>
        public override float CalTotalHeight(Graphics g, RectangleF pageBounds, ref float m_OffsetY)
        {
            return CalculateHeight(g, pageBounds, ref m_OffsetY);
        }
        //计算当前offset的高度
        private float CalculateHeight(Graphics g, RectangleF pageBounds, ref float m_OffsetY)
        {
            float nLen = 0;
            float offset = m_OffsetY;
            //计算标题高度和当前偏移
            if (this.IsShowCaption)
            {
                using (Font f = new Font(this.CaptionStyle.FontName, this.CaptionStyle.FontSize, this.CaptionStyle.FontStyle))
                {
                    // The caption height becomes the measured text height plus 4 and is written
                    // back to CaptionHeight, replacing the default of 20 from then on.
                    nLen += g.MeasureString(this.Caption, f).Height + 4;
                    this.CaptionHeight = nLen;
                    offset += this.CaptionHeight;
                }
                // A caption that does not fit in the room left counts that room as used space and
                // starts the flow again at the page top.
                if (pageBounds.Bottom - offset < this.CaptionHeight)
                {
                    nLen += pageBounds.Bottom - offset;
                    offset = pageBounds.Top;
                }
            }
            //计算列头高度和当前偏移
            if (this.IsShowColumnHeader)
            {
                nLen += this.ColumnHeaderHeight;
                offset += this.ColumnHeaderHeight;
            }
            //计算每列宽度
            PrintGridColumn col;
            for (int i = 0; i < this.Rows.Count; i++)
            {
                foreach (PrintGridCell cell in this.Rows[i].Cells)
                {
                    col = this.Columns[cell.ColumnIndex];
                    // A cell spanning several columns gets the sum of their widths; with columns
                    // of 100, 80 and 120, a cell at column 0 with ColSpan 3 gets 300. ColumnIndex
                    // plus ColSpan must not run past the last column.
                    if (cell.ColSpan == 1)
                    {
                        cell.Width = col.Width;
                    }
                    else
                    {
                        int idx = 0, nWidth = 0;
                        while (idx < cell.ColSpan)
                        {
                            nWidth += this.Columns[cell.ColumnIndex + idx].Width;
                            idx++;
                        }
                        cell.Width = nWidth;
                    }
                }
            }
            //计算每行高度
            foreach (PrintGridRow row in this.Rows)
            {
                // Row heights are worked out only after every cell has its width.
                row.CalculateRowHeight(g);
            }
            //处理跨列行的高度
            foreach (PrintGridRow row in this.Rows)
            {
                foreach (PrintGridCell cell in row.Cells)
                {
                    // When the spanned rows are shorter than the cell's content, each of them is
                    // set to an equal share of the content height plus 4; for 4 rows of 20 and
                    // content of 130, each becomes 134 / 4 = 33.5. This replaces the rows'
                    // heights, even for a row that was taller. RowIndex plus RowSpan must not run
                    // past the last row.
                    if (cell.RowSpan > 1)
                    {
                        float dHeight = this.GetCellHeight(cell);
                        if (dHeight < cell.ContentHeight)
                        {
                            dHeight = cell.ContentHeight + 4;
                            for (int i = 0; i < cell.RowSpan; i++)
                            {
                                this.Rows[cell.RowIndex + i].RowHeight = dHeight / cell.RowSpan;
                            }
                        }
                    }
                }
            }
            //计算包含行的高度
            float nDeleteHeight = 0;
            foreach (PrintGridRow row in this.Rows)
            {
                // For a table that can split, a row that does not fit counts the unused room below
                // plus the row itself, then moves the simulated offset to the next page top below
                // the row and the repeated header.
                if (pageBounds.Bottom - offset < row.RowHeight && CanSplit)
                {
                    nLen += (pageBounds.Bottom - offset) + row.RowHeight;
                    offset = pageBounds.Top + row.RowHeight;
                    if (IsShowColumnHeader)
                    {
                        offset += this.ColumnHeaderHeight;
                        nLen += this.ColumnHeaderHeight;
                    }
                    continue;
                }
                // A row taller than a page ends on its last page at the part left after whole
                // pages; a row of 2300 on pages of 1000 leaves 300, so the offset becomes Top plus
                // 300.
                if (row.RowHeight > pageBounds.Height)
                {
                    nLen += row.RowHeight;
                    float nLastPagePart = row.RowHeight - pageBounds.Height;
                    while (nLastPagePart > pageBounds.Height)
                    {
                        nLastPagePart -= pageBounds.Height;
                    }
                    offset = pageBounds.Top + nLastPagePart;
                    continue;
                }
                nLen += row.RowHeight;
                offset += row.RowHeight;
                // The branch above catches every row that would overflow on a table that can
                // split, so this only runs when CanSplit is false; it counts the room skipped and
                // continues on a new page.
                if (offset > pageBounds.Bottom)
                {
                    nLen += pageBounds.Bottom - (offset - row.RowHeight);
                    offset = pageBounds.Top + row.RowHeight;
                    if (IsShowColumnHeader)
                    {
                        offset += this.ColumnHeaderHeight;
                        nLen += this.ColumnHeaderHeight;
                    }
                }
            }
            // A table that can split hands back the simulated end offset. One that cannot, and
            // does not fit in the room left, is taken as starting on a new page: with Bottom 1000,
            // offset 700 and length 500, the offset becomes Top plus 500 and the 300 skipped is
            // added to the length.
            if (this.CanSplit)
            {
                m_OffsetY = offset;
            }
            else
            {
                if (pageBounds.Bottom - m_OffsetY < nLen - nDeleteHeight)
                {
                    float nSkipHeight = pageBounds.Bottom - m_OffsetY;
                    m_OffsetY = pageBounds.Top + nLen;
                    nLen += nSkipHeight;
                }
                else
                {
                    m_OffsetY = offset;
                }
            }

            // The offset is folded back onto a single page by taking off whole page heights; with
            // Top 0, height 1000 and offset 2300, it becomes 300.
            while (m_OffsetY > pageBounds.Bottom)
            {
                m_OffsetY -= pageBounds.Height;
            }
            return nLen;
        }

        /// <summary>
        /// The height needed to start the table on a page: the caption and headers when shown, plus
        /// the first row; with no rows, only the caption and headers count. It uses the heights
        /// from the latest measurement.
        /// </summary>
        private float MinTitleHeight
        {
            get
            {
                float h = 0;
                if (this.IsShowCaption)
                {
                    h += this.CaptionHeight;
                }
                if (this.IsShowColumnHeader)
                {
                    h += this.ColumnHeaderHeight;
                }
                if (this.Rows.Count > 0)
                {
                    h += this.Rows[0].RowHeight;
                }
                return h;
            }
        }

        #endregion

        #region Public Propertyies

        /// <summary>
        /// When false, Print tries to move the whole table to a fresh page before drawing.
        /// </summary>
        public bool CanSplit
        {
            get { return _CanSplit; }
            set { _CanSplit = value; }
        } 

        #endregion

        #region Private Metheds

        /// <summary>
        /// A cell spanning 3 rows of 20, 25 and 30 gets 75; the cell's RowIndex and RowSpan must
        /// stay inside Rows.
        /// </summary>
        private float GetCellHeight(PrintGridCell oCell)
        {
            if (oCell.RowSpan == 1)
            {
                return this.Rows[oCell.RowIndex].RowHeight;
            }
            float nHeight = 0;
            for (int i = 0; i < oCell.RowSpan; i++)
            {
                nHeight += this.Rows[oCell.RowIndex + i].RowHeight;
            }
            return nHeight;
        }

        /// <summary>
        /// Fixed columns keep their width, and the rest of Width is shared equally among the
        /// AutoSize columns by integer division. With Width 600 and fixed columns of 150 and 90,
        /// three auto columns get (600 - 240) / 3 = 120 each, and Width 601 gives the same 120,
        /// leaving a pixel over. Lefts are then laid out in list order.
        /// </summary>
        private void CalculateColumnWidth()
        {
            int nTotalFixWidth = 0;
            List<PrintGridColumn> autoColumns = new List<PrintGridColumn>();
            for (int i = 0; i < this._Columns.Count; i++)
            {
                if (this._Columns[i].WidthMode == CellSizeMode.AutoSize)
                {
                    autoColumns.Add(this._Columns[i]);
                }
                else
                {
                    nTotalFixWidth += this._Columns[i].Width;
                }
            }
            if (autoColumns.Count > 0)
            {
                int nAutoWidth = (this.Width - nTotalFixWidth) / autoColumns.Count;
                foreach (PrintGridColumn col in autoColumns)
                {
                    col.AutoWidth = nAutoWidth;
                }
            }
            int nTotalWidth = 0;
            foreach (PrintGridColumn column in this.Columns)
            {
                column.Left = nTotalWidth;
                nTotalWidth += column.Width;
            }
            // Assigning Width through the property runs this method once more; in that run the
            // auto columns share exactly the new width, so the total no longer exceeds it and the
            // nesting stops there.
            if (nTotalWidth > this.Width)
            {
                this.Width = nTotalWidth;
                return;
            }
            foreach (PrintGridColumn col in autoColumns)
            {
                col.Width = (this.Width - nTotalWidth) / autoColumns.Count;
            }
        }

        private float CalculateHeaderHeight()
        {
            throw new Exception();
        }

        #endregion

        #region Default Styles


        /// <summary>
        /// 标题头样式
        /// </summary>
        public PrintCellStyle CaptionStyle
        {
            get { return _CaptionStyle; }
            set { _CaptionStyle = value; }
        }

        /// <summary>
        /// 列样式
        /// </summary>
        public PrintCellStyle HeaderStyle
        {
            get { return _HeaderStyle; }
            set { _HeaderStyle = value; }
        }

        /// <summary>
        /// 内容样式
        /// </summary>
        public PrintCellStyle DefaultCellStyle
        {
            get { return _DefaultCellStyle; }
            set { _DefaultCellStyle = value; }
        }
       //初始化样式
        private void InitDefaultStyles()
        {
            this._CaptionStyle = DefaultCaptionStyle();
            this._HeaderStyle = DefaultHeaderStyle();
            this._DefaultCellStyle = GetDefaultCellStyle();
        }
        //标题头默认样式
        protected virtual PrintCellStyle DefaultCaptionStyle()
        {
            // The light grey background is not white, so DrawCaption fills the caption bar.
            return new PrintCellStyle
            {
                Alignment = StringAlignment.Near,
                FontSize = 10,
                FontStyle = FontStyle.Bold,
                BakcColor = Color.FromArgb(245, 245, 245),
                ForeColor = Color.Black
            };
        }
        //列头默认样式
        protected virtual PrintCellStyle DefaultHeaderStyle()
        {
            return new PrintCellStyle
            {
                Alignment = StringAlignment.Center,
                FontSize = 9,
                FontStyle = FontStyle.Bold,
                BakcColor = Color.FromArgb(245, 245, 245),
                ForeColor = Color.Black
            };
        }
        //行默认样式
        protected virtual PrintCellStyle GetDefaultCellStyle()
        {
            // No colors are set, so cells take the white background and black text from
            // PrintCellStyle; DrawCellContent then skips the fill and uses the shared black brush.
            return new PrintCellStyle
            {
                Alignment = StringAlignment.Center,
                FontSize = 9,
                FontStyle = FontStyle.Regular
            };
        }


        #endregion

        #region Default Behaviers

        /// <summary>
        /// Read both when measuring and when drawing, so it should be set before the first Print
        /// call.
        /// </summary>
        public bool IsShowCaption
        {
            get { return _IsShowCaption; }
            set
            {
                _IsShowCaption = value;
                
            }
        }

        public bool IsShowColumnHeader
        {
            get { return _IsShowColumnHeader; }
            set
            {
                _IsShowColumnHeader = value;
                
            }
        } 

        #endregion

        #region Public Attributes

        /// <summary>
        /// 获取打印行
        /// </summary>
        public PrintGridRow this[int nIndex]
        {
            // Same as Rows[nIndex], with the list's usual exception for an index out of range.
            get
            {
                return this._Rows[nIndex];
            }
        }

        /// <summary>
        /// 获取或者设置标题
        /// </summary>
        public string Caption
        {
            get { return _Caption; }
            set { _Caption = value; }
        }

        /// <summary>
        /// 获取或者设置标题头高度
        /// </summary>
        public float CaptionHeight
        {
            get { return _CaptionHeight; }
            set { _CaptionHeight = value; }
        }

        /// <summary>
        /// 获取或者设置列头高度
        /// </summary>
        public int ColumnHeaderHeight
        {
            get { return _ColumnHeaderHeight; }
            set { _ColumnHeaderHeight = value; }
        }

        /// <summary>
        /// 获取或者设置行高度
        /// </summary>
        public int RowHeight
        {
            get { return _RowHeight; }
            set { _RowHeight = value; }
        }

        /// <summary>
        /// 获取或者设置宽度
        /// </summary>
        public int Width
        {
            get { return _Width; }
            set
            {
                _Width = value;
                this.CalculateColumnWidth();
            }
        }

        /// <summary>
        /// 获取或者设置高度
        /// </summary>
        public int Height
        {
            get { return _Height; }
            set { _Height = value; }
        } 
        #endregion
    }

    /// <summary>
    /// 表格列
    /// </summary>
    public class PrintGridColumn
    {
        private int _Left;
        /// <summary>
        /// Decides whether Width reports the stored width (any mode other than AutoSize) or
        /// AutoWidth.
        /// </summary>
        public CellSizeMode WidthMode;
        private int _AutoWidth;
        private int _Width = 100;
        private string _Name = string.Empty;

        /// <summary>
        /// For an AutoSize column, nWidth is stored but not reported while the mode stays AutoSize.
        /// </summary>
        public PrintGridColumn(int nWidth, string sName, CellSizeMode widthmode)
        {
            this._Width = nWidth;
            this.Name = sName;
            WidthMode = widthmode;
        }

        /// <summary>
        /// 距起始位置距离
        /// </summary>
        public int Left
        {
            get { return _Left; }
            set { _Left = value; }
        }

        public int AutoWidth
        {
            get { return _AutoWidth; }
            set { _AutoWidth = value; }
        }

        /// <summary>
        /// Setting writes the stored width even in AutoSize mode, where the getter keeps returning
        /// AutoWidth.
        /// </summary>
        public int Width
        {
            get
            {
                if (this.WidthMode == CellSizeMode.AutoSize)
                {
                    return this.AutoWidth;
                }
                return _Width;
            }
            set { _Width = value; }
        }

        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
    }

    public class PrintGridCell : PrintBlock
    {
        private CellContentType _ContentType;
        private CellSizeMode _SizeMode = CellSizeMode.AutoSize;
        private PrintCellStyle _Style = new PrintCellStyle();
        private int _rowSpan = 1;
        private int _ColSpan = 1;
        private string _Value = " ";
        private int _Width;
        private float _ContentHeight;
        private int _RowIndex;
        private int _ColumnIndex;

        public CellSizeMode SizeMode
        {
            get { return _SizeMode; }
            set { _SizeMode = value; }
        }
        public PrintCellStyle Style
        {
            get { return _Style; }
            set { _Style = value; }
        }
        public CellContentType ContentType
        {
            get { return _ContentType; }
            set { _ContentType = value; }
        }
        public int RowSpan
        {
            get { return _rowSpan; }
            set { _rowSpan = value; }
        }
        public int ColSpan
        {
            get { return _ColSpan; }
            set { _ColSpan = value; }
        }
        public string Value
        {
            get { return _Value; }
            set { _Value = value; }
        }
        //单元格的宽度
        public int Width
        {
            get { return _Width; }
            set { _Width = value; }
        }
        //返回单元格的最小高度
        public float ContentHeight
        {
            get { return _ContentHeight; }
            set { _ContentHeight = value; }
        }
        //计算单元格中内容的最开布局需要的大小
        public virtual SizeF CalculateMinSize(Graphics g)
        {
            using (var f = new Font(this.Style.FontName, this.Style.FontSize, this.Style.FontStyle))
            {
                SizeF size = g.MeasureString(this.Value, f, this.Width);
                _ContentHeight = size.Height;
                return size;
            }
        }
        //返回单元格所在的行索引
        public int RowIndex
        {
            get { return _RowIndex; }
            set { _RowIndex = value; }
        }
        //返回单元格所在的列索引
        public int ColumnIndex
        {
            get { return _ColumnIndex; }
            set { _ColumnIndex = value; }
        }
    }

    public class PrintGridImageCell : PrintGridCell
    {
        /// <summary>
        /// Marking the content type as Image sends the cell down the image path in DrawCellContent.
        /// </summary>
        public PrintGridImageCell(Image image)
        {
            base.ContentType = CellContentType.Image;
            _Image = image;
        }
        private Image _Image;
        public Image Image
        {
            get { return _Image; }
            set { _Image = value; }
        }
        private Size _ImageForceSize = Size.Empty;
        public Size ImageForceSize
        {
            get { return _ImageForceSize; }
            set { _ImageForceSize = value; }
        }
        /// <summary>
        /// Caps the height at 500, scaling the width in step, then fits the width to the cell and
        /// adds 15 below; an 800 by 1000 image becomes 400 by 500, then in a cell 220 wide 218 by
        /// 250, then 265 tall. ContentHeight is not written here, so it keeps its earlier value.
        /// </summary>
        public override SizeF CalculateMinSize(Graphics g)
        {
            SizeF imgSize = new SizeF();
            GraphicsUnit imgUnit = GraphicsUnit.Inch;
            RectangleF imgRct = Image.GetBounds(ref imgUnit);
            imgSize.Width = imgRct.Width;
            imgSize.Height = imgRct.Height;
            if (imgSize.Height > 500)
            {
                float scaleHeight = 500f / imgRct.Height;
                imgSize.Width = imgSize.Width * scaleHeight;
                imgSize.Height = 500;
            }
            if (imgSize.Width > this.Width)
            {
                imgSize.Height *=(this.Width - 20 )/ imgSize.Width;
                imgSize.Width = Width-2;
            }
            imgSize.Height += 15;
            return imgSize;
        }

    }
    /// <summary>
    /// 单元格样式
    /// </summary>
    public class PrintCellStyle
    {
        //背景色
        private Color _BakcColor = Color.White;
        //前置色
        private Color _ForeColor = Color.Black;
        //字体名称
        private String _FontName = "宋体";
        //字体大小
        private float _FontSize = 8.5f;
        //字体样式
        private FontStyle _FontStyle;
        //边框宽度
        private int _BorderWidth = 1;
        //内容对齐
        public StringAlignment _Alignment;
        /// <summary>
        /// White means no fill for cells and the caption; any other color is painted under the
        /// content.
        /// </summary>
        public Color BakcColor
        {
            get { return _BakcColor; }
            set { _BakcColor = value; }
        }
        /// <summary>
        /// Black is drawn with the shared brush; any other color gets a brush created and disposed
        /// for each draw.
        /// </summary>
        public Color ForeColor
        {
            get { return _ForeColor; }
            set { _ForeColor = value; }
        }
        public String FontName
        {
            get { return _FontName; }
            set { _FontName = value; }
        }
        public float FontSize
        {
            get { return _FontSize; }
            set { _FontSize = value; }
        }
        public FontStyle FontStyle
        {
            get { return _FontStyle; }
            set { _FontStyle = value; }
        }
        public int BorderWidth
        {
            get { return _BorderWidth; }
            set { _BorderWidth = value; }
        }
        /// <summary>
        /// A new style defaults to Near, the first value of StringAlignment, so text is drawn
        /// left-aligned unless this is set.
        /// </summary>
        public StringAlignment Alignment
        {
            get { return _Alignment; }
            set { _Alignment = value; }
        }
    }
}
