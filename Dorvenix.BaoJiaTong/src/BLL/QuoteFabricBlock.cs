/*
 * Builds a printable fabric cost table from a quote, the same way the accessory block does but
 * over QuoteXML.面料类 and with Fabric* column settings. The constructor stores the quote before
 * calling CreateTable, which first adds columns by checking each setting through
 * QuoteHelper.ColumnIfPrintByName. It then adds one row per fabric item, repeating each check so
 * every cell lands at its column's index. Name and amount columns are always shown.
 */
using Dorvenix.BaoJiaTong.Printing;

namespace Dorvenix.BaoJiaTong.BLL
{
    /// <summary>
    /// 报价单面料块
    /// </summary>
    public class QuoteFabricBlock : PrintBlockTable
    {
        /// <summary>
        /// Quote whose fabric list fills the rows; must be assigned before CreateTable reads it.
        /// </summary>
        private Dorvenix.BaoJiaTong.Model.QuoteModel m_Quote;

        public QuoteFabricBlock(Dorvenix.BaoJiaTong.Model.QuoteModel oQuote)
        {
            this.InitialStyles();
            this.IsShowCaption = true;
            this.Caption = "面料成本";
            this.IsShowColumnHeader = true;
            m_Quote = oQuote;
            // Called after m_Quote is set, since CreateTable iterates the quote's fabric items.
            this.CreateTable();            
        }

        protected override void CreateTable()
        {

            this.Columns.Add(new PrintGridColumn(200, "名称",CellSizeMode.AutoSize ));
            if (Dorvenix.BaoJiaTong.CodeHelper.QuoteHelper.ColumnIfPrintByName("FabricGuiGe"))
            {
                this.Columns.Add(new PrintGridColumn(200, "规格", CellSizeMode.AutoSize));
            }
            if (Dorvenix.BaoJiaTong.CodeHelper.QuoteHelper.ColumnIfPrintByName("FabricLocation"))
            {
                // Here the location column is fixed at 100 wide.
                this.Columns.Add(new PrintGridColumn(100, "使用位置", CellSizeMode.Fixed));
            }
            if (Dorvenix.BaoJiaTong.CodeHelper.QuoteHelper.ColumnIfPrintByName("FabricSupplier"))
            {
                this.Columns.Add(new PrintGridColumn(100, "供应商", CellSizeMode.Fixed));
            }
            if (Dorvenix.BaoJiaTong.CodeHelper.QuoteHelper.ColumnIfPrintByName("FabricLoss"))
            {
                this.Columns.Add(new PrintGridColumn(100, "损耗", CellSizeMode.Fixed));
            }
            if (Dorvenix.BaoJiaTong.CodeHelper.QuoteHelper.ColumnIfPrintByName("FabricDosage"))
            {
                this.Columns.Add(new PrintGridColumn(100, "用量", CellSizeMode.Fixed));
            }
            if (Dorvenix.BaoJiaTong.CodeHelper.QuoteHelper.ColumnIfPrintByName("FabricPrice"))
            {
                this.Columns.Add(new PrintGridColumn(100, "单价", CellSizeMode.Fixed));
            }
            this.Columns.Add(new PrintGridColumn(100, "金额", CellSizeMode.Fixed));
            // One row per fabric item; no items leaves only the caption and column header.
            foreach (Dorvenix.BaoJiaTong.Model.QuoteItem item in m_Quote.QuoteXML.面料类)
            {
                PrintGridRow row =new PrintGridRow();
                row.RowIndex=this.Rows.Count;
                // i counts only enabled cells; e.g. with 损耗 and 用量 enabled, cells are 0 name, 1
                // loss, 2 dosage, 3 amount.
                int i= 0;
                row.AddCell(i++, DefaultCellStyle, item.Name);
                if (Dorvenix.BaoJiaTong.CodeHelper.QuoteHelper.ColumnIfPrintByName("FabricGuiGe"))
                {
                    row.AddCell(i++, DefaultCellStyle, item.Guige);
                }
                if (Dorvenix.BaoJiaTong.CodeHelper.QuoteHelper.ColumnIfPrintByName("FabricLocation"))
                {
                    row.AddCell(i++, DefaultCellStyle, item.Location);
                }
                if (Dorvenix.BaoJiaTong.CodeHelper.QuoteHelper.ColumnIfPrintByName("FabricSupplier"))
                {
                    row.AddCell(i++, DefaultCellStyle, item.Supplier);
                }
                if (Dorvenix.BaoJiaTong.CodeHelper.QuoteHelper.ColumnIfPrintByName("FabricLoss"))
                {
                    // Loss is shown with "%" appended, e.g. 3 prints as "3%".
                    row.AddCell(i++, DefaultCellStyle, item.Loss + "%");
                }
                if (Dorvenix.BaoJiaTong.CodeHelper.QuoteHelper.ColumnIfPrintByName("FabricDosage"))
                {
                    // Dosage and its unit text are joined without a space.
                    row.AddCell(i++, DefaultCellStyle, item.Dosage + item.DosageText);
                }
                if (Dorvenix.BaoJiaTong.CodeHelper.QuoteHelper.ColumnIfPrintByName("FabricPrice"))
                {
                    row.AddCell(i++, DefaultCellStyle, item.Price.ToString(moneyTail));
                }
               
                // The amount cell is always last and uses the same moneyTail format as price.
                row.AddCell(i++, DefaultCellStyle, item.Moeny.ToString(moneyTail));
                this.Rows.Add(row);
            }

            
        }
    }
}
