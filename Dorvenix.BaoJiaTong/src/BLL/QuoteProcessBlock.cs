/*
 * Builds the printed cost table for a quote. It has one row each for the summed fabric cost, the
 * summed accessory cost and every 加工类 item, plus an image of the quote's HTML content in the right
 * column, blank filler rows up to fifteen, and a final total-and-remark row. The constructor
 * stores the quote before calling CreateTable, which reads it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dorvenix.BaoJiaTong.Printing;
using System.Drawing;
using Dorvenix.BaoJiaTong.Model;
using Dorvenix.BaoJiaTong.CommonLib;
namespace Dorvenix.BaoJiaTong.BLL
{
    public class QuoteProcessBlock : PrintBlockTable
    {
        QuoteModel m_Quote;
        public QuoteProcessBlock(QuoteModel oQuote)
        {
            InitialStyles();
            this.IsShowCaption = true;
            this.Caption = "加工/其他 成本合计";
            this.IsShowColumnHeader = true;
            m_Quote = oQuote;
            CreateTable();
        }
        protected override void  CreateTable()
        {
            // Removes entries named 加工/其他 成本 from the quote's own 成本合计 list, so this changes the
            // quote, not just this table.
            for (int o = 0; o < m_Quote.QuoteXML.成本合计.Count; o++)
            {
                if (m_Quote.QuoteXML.成本合计[o].Name == "加工/其他 成本")
                {
                    m_Quote.QuoteXML.成本合计.Remove(m_Quote.QuoteXML.成本合计[o]);
                }
            }
            // Fabric cost is the sum of Moeny over all 面料类 items and becomes the Price of a
            // synthetic row. Accessory cost below is built the same way from 辅料类.
            decimal mianLiaoCost = 0m;

            foreach (QuoteItem item in m_Quote.QuoteXML.面料类)
            {
                mianLiaoCost = mianLiaoCost + item.Moeny;
            }
            QuoteItem mianLiaoCostItem = new QuoteItem();
            mianLiaoCostItem.Name = "面料成本";
            mianLiaoCostItem.Price = mianLiaoCost;
            decimal fuLiaoCost = 0m;
            foreach (QuoteItem item in m_Quote.QuoteXML.辅料类)
            {
                fuLiaoCost = fuLiaoCost + item.Moeny;
            }
            QuoteItem fuLiaoCostItem = new QuoteItem();
            fuLiaoCostItem.Name = "辅料成本";
            fuLiaoCostItem.Price = fuLiaoCost;
            // Row order is fixed as fabric total, accessory total, then the 加工类 items in stored
            // order, so the list always has at least two items.
            List<QuoteItem> allItemList = new List<QuoteItem>();
            allItemList.Add(mianLiaoCostItem);
            allItemList.Add(fuLiaoCostItem);
            allItemList.AddRange(m_Quote.QuoteXML.加工类);
            this.Columns.Add(new PrintGridColumn(265, "名称", CellSizeMode.Fixed));
            this.Columns.Add(new PrintGridColumn(100, "价格", CellSizeMode.Fixed));
            this.Columns.Add(new PrintGridColumn(400, "图片效果", CellSizeMode.AutoSize));

            int i = 0;
            int j = 1;
            PrintGridRow row=new PrintGridRow();
            decimal moeny = 0m;
            int rowCount = allItemList.Count;
            // With fewer than fifteen items, rowCount becomes the number of filler rows; for
            // example, 4 items gives 11.
            if (allItemList.Count < 15)
            {
                rowCount = 15 - allItemList.Count;
            }

            foreach (QuoteItem item in allItemList)
            {
                row.AddCell(i++, this.DefaultCellStyle, item.Name);
                row.AddCell(i++, this.DefaultCellStyle, item.Price.ToString(moneyTail));
                moeny = moeny + item.Price;
                // Each item writes two cells, so i is 2 here every time and each item gets its own
                // row.
                if (i == 2||j==allItemList.Count)
                {
                    // Only the first row gets the image cell in column 2, rendered from
                    // ContentHtml at width 800. It spans the item rows plus the filler rows (4 +
                    // 11 = 15), or exactly the item count when there are fifteen or more, so the
                    // total row falls outside the span.
                    if (j == 1)
                    {
                        HtmlSnap hs = new HtmlSnap(m_Quote.QuoteXML.ContentHtml);
                        Image img = hs.GenImage(800);
                        PrintGridImageCell headImage = new PrintGridImageCell( img);
                        headImage.ColumnIndex = i++;
                        if (allItemList.Count < 15)
                        {
                            headImage.RowSpan = allItemList.Count + rowCount;
                        }
                        else
                        {
                            headImage.RowSpan = allItemList.Count;
                        }
                        row.AddCell(headImage);
                    }
                    
                    row.RowIndex = this.Rows.Count;
                    this.Rows.Add(row);

                    row = new PrintGridRow();
                    i = 0;
                }
                if (j == allItemList.Count)
                {
                    if (allItemList.Count < 15)
                    {
                        int emptyRowCount = 15 - allItemList.Count;
                        for (int k = 0; k < emptyRowCount; k++)
                        {
                            // Filler rows fill only columns 0 and 1 because the image's row span
                            // already covers column 2.
                            PrintCellStyle cellStyle = new PrintCellStyle();
                            row.AddCell(0, cellStyle, "");
                            row.AddCell(1, cellStyle, "");

                            row.RowIndex = this.Rows.Count;
                            this.Rows.Add(row);
                            row = new PrintGridRow();
                        }
                    }
                    // The total row shows the sum of every listed item's Price, formatted with
                    // moneyTail, with the quote remark in column 2.
                    PrintCellStyle sumStyle = new PrintCellStyle();
                    sumStyle.Alignment = StringAlignment.Center;
                    sumStyle.FontSize = 8;
                    sumStyle.FontStyle = FontStyle.Bold;
                    row.AddCell(0, sumStyle, "总成本");
                    row.AddCell(1, sumStyle, moeny.ToString(moneyTail));
                    PrintCellStyle remarkStyle = new PrintCellStyle();
                    row.AddCell(2, remarkStyle, "备注: "+this.m_Quote.QRemark);
                    row.RowIndex = this.Rows.Count;
                    this.Rows.Add(row);
                }
                j++;
            }
        }
    }
}
