/*
 * Builds a printable accessory cost table from a quote. The constructor sets the caption and
 * header flags, stores the quote and then calls CreateTable. CreateTable adds a column for each
 * field that QuoteHelper.ColumnIfPrintByName enables, then adds one row for each item in
 * QuoteXML.辅料类. The name and amount columns are always present. Each optional cell is added under
 * the same check, in the same order, as its column, so cell indices line up with column positions.
 */
using Dorvenix.BaoJiaTong.Printing;

namespace Dorvenix.BaoJiaTong.BLL
{
    /// <summary>
    /// 报价单辅料块
    /// </summary>
    public class QuoteAccressoryBlock : PrintBlockTable
    {
        /// <summary>
        /// Quote whose accessory list supplies the rows; CreateTable reads it, so it must be set
        /// first.
        /// </summary>
        Dorvenix.BaoJiaTong.Model.QuoteModel m_Quote;

        public QuoteAccressoryBlock(Dorvenix.BaoJiaTong.Model.QuoteModel oQuote)
        {
            this.InitialStyles();
            this.IsShowCaption = true;
            this.Caption = "辅料成本";
            this.IsShowColumnHeader = true;
            m_Quote = oQuote;
            // CreateTable runs last because it reads m_Quote.QuoteXML; calling it before the
            // assignment would read an unset field.
            this.CreateTable();            
        }

        protected override void CreateTable()
        {

            // The name column is always first and sizes to its content.
            this.Columns.Add(new PrintGridColumn(200, "名称",CellSizeMode.AutoSize));
            if (Dorvenix.BaoJiaTong.CodeHelper.QuoteHelper.ColumnIfPrintByName("AccessoryGuiGe"))
            {
                this.Columns.Add(new PrintGridColumn(200, "规格", CellSizeMode.AutoSize));
            }
            if (Dorvenix.BaoJiaTong.CodeHelper.QuoteHelper.ColumnIfPrintByName("AccessoryLocation"))
            {
                this.Columns.Add(new PrintGridColumn(200, "使用位置", CellSizeMode.AutoSize));
            }
            if (Dorvenix.BaoJiaTong.CodeHelper.QuoteHelper.ColumnIfPrintByName("AccessorySupplier"))
            {
                this.Columns.Add(new PrintGridColumn(100, "供应商", CellSizeMode.Fixed));
            }
            if (Dorvenix.BaoJiaTong.CodeHelper.QuoteHelper.ColumnIfPrintByName("AccessoryLoss"))
            {
                this.Columns.Add(new PrintGridColumn(100, "损耗", CellSizeMode.Fixed));
            }
            if (Dorvenix.BaoJiaTong.CodeHelper.QuoteHelper.ColumnIfPrintByName("AccessoryDosage"))
            {
                this.Columns.Add(new PrintGridColumn(100, "用量", CellSizeMode.Fixed));
            }
            if (Dorvenix.BaoJiaTong.CodeHelper.QuoteHelper.ColumnIfPrintByName("AccessoryPrice"))
            {
                this.Columns.Add(new PrintGridColumn(100, "单价", CellSizeMode.Fixed));
            }
            
            // The amount column is always last, whatever the optional columns are.
            this.Columns.Add(new PrintGridColumn(100, "金额", CellSizeMode.Fixed));
            // One row per accessory item; an empty list yields a table with only its caption and
            // column header.
            foreach (Dorvenix.BaoJiaTong.Model.QuoteItem item in m_Quote.QuoteXML.辅料类)
            {
                PrintGridRow row =new PrintGridRow();
                // RowIndex equals the count before adding, so rows are numbered 0, 1, 2 in list
                // order.
                row.RowIndex=this.Rows.Count;
                // i advances only for enabled fields; e.g. with only 规格 and 单价 enabled the cells
                // get indices 0 name, 1 spec, 2 price, 3 amount, matching the four columns.
                int i=0;
                row.AddCell(i++, DefaultCellStyle, item.Name);
                if (Dorvenix.BaoJiaTong.CodeHelper.QuoteHelper.ColumnIfPrintByName("AccessoryGuiGe"))
                {
                    row.AddCell(i++, DefaultCellStyle, item.Guige);
                }
                if (Dorvenix.BaoJiaTong.CodeHelper.QuoteHelper.ColumnIfPrintByName("AccessoryLocation"))
                {
                    row.AddCell(i++, DefaultCellStyle, item.Location);
                }
                if (Dorvenix.BaoJiaTong.CodeHelper.QuoteHelper.ColumnIfPrintByName("AccessorySupplier"))
                {
                    row.AddCell(i++, DefaultCellStyle, item.Supplier);
                }
                if (Dorvenix.BaoJiaTong.CodeHelper.QuoteHelper.ColumnIfPrintByName("AccessoryLoss"))
                {
                    // Loss is printed with a percent sign appended, so 5 becomes "5%".
                    row.AddCell(i++, DefaultCellStyle, item.Loss + "%");
                }
                if (Dorvenix.BaoJiaTong.CodeHelper.QuoteHelper.ColumnIfPrintByName("AccessoryDosage"))
                {
                    // Dosage is followed directly by its unit text, with no separator.
                    row.AddCell(i++, DefaultCellStyle, item.Dosage + item.DosageText);
                }
                if (Dorvenix.BaoJiaTong.CodeHelper.QuoteHelper.ColumnIfPrintByName("AccessoryPrice"))
                {
                    // moneyTail is the money format string the inherited block supplies, shared by
                    // price and amount.
                    row.AddCell(i++, DefaultCellStyle, item.Price.ToString(moneyTail));
                }

                row.AddCell(i++, DefaultCellStyle, item.Moeny.ToString(moneyTail));
                this.Rows.Add(row);
            }

            
        }
    }
}
