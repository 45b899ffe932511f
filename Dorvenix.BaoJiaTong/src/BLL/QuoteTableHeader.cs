/*
 * Builds the quote's header block as a fixed 8-column, 3-row grid with no caption or column
 * header. Every cell is created empty first, then filled through this[row][col]. Each row holds
 * four label/value pairs: even columns carry bold labels and the odd column to their right carries
 * the quote's value. Row one holds customer and style data, row two the people involved, and row
 * three cost, profit and sale prices.
 */
using Dorvenix.BaoJiaTong.Printing;

namespace Dorvenix.BaoJiaTong.BLL
{
    public class QuoteTableHeader : PrintBlockTable
    {

        private Dorvenix.BaoJiaTong.Model.QuoteModel m_Quote;

        public QuoteTableHeader(Dorvenix.BaoJiaTong.Model.QuoteModel oQuote)
        {
            this.InitialStyles();
            this.IsShowCaption = false;
            this.IsShowColumnHeader = false;
            m_Quote = oQuote;
            this.CreateTable();
        }

        protected override void CreateTable()
        {
            // Eight columns give four label/value pairs per row.
            for (int i = 0; i < 8; i++)
            {
                PrintGridColumn col = new PrintGridColumn(100, string.Empty, CellSizeMode.AutoSize);
                this.Columns.Add(col);
            }

            // Every cell of all three rows is created up front so the this[row][col] lookups below
            // find an existing cell.
            for (int intCurRow = 0; intCurRow < 3; intCurRow++)
            {
                PrintGridRow row = new PrintGridRow();
                row.RowIndex = intCurRow;
                for (int intCurCol = 0; intCurCol < this.Columns.Count; intCurCol++)
                {
                    PrintGridCell cell = new PrintGridCell();
                    cell.ColumnIndex = intCurCol;
                    cell.RowIndex = intCurRow;
                    row.AddCell(cell);
                }
                this.Rows.Add(row);
            }
            //第1行
            this[0][0].Style.FontStyle = System.Drawing.FontStyle.Bold;
            // Only even-indexed label cells are bolded; value cells keep the default style.
            this[0][2].Style.FontStyle = System.Drawing.FontStyle.Bold;
            this[0][4].Style.FontStyle = System.Drawing.FontStyle.Bold;
            this[0][6].Style.FontStyle = System.Drawing.FontStyle.Bold;            

            this[0][0].Value="客户";
            this[0][2].Value = "款号";
            this[0][4].Value= "款式" ;
            this[0][6].Value= "订单数" ;

            this[0][1].Value=m_Quote.QCName;
            this[0][3].Value=m_Quote.QSNum ;
            this[0][5].Value=m_Quote.QStyle ;
            this[0][7].Value= m_Quote.QNumber.ToString();
            //第2行
            this[1][0].Style.FontStyle = System.Drawing.FontStyle.Bold;
            this[1][2].Style.FontStyle = System.Drawing.FontStyle.Bold;
            this[1][4].Style.FontStyle = System.Drawing.FontStyle.Bold;
            this[1][6].Style.FontStyle = System.Drawing.FontStyle.Bold;
     
            
            this[1][0].Value = "核算人";
            this[1][2].Value = "审核人";
            this[1][4].Value = "跟单人";
            this[1][6].Value = "业务经理";

            this[1][1].Value = m_Quote.QCheckName;
            this[1][3].Value = m_Quote.QAuditor;
            this[1][5].Value = m_Quote.QGUName;
            this[1][7].Value = m_Quote.QBManager;

            //第3行
            this[2][0].Style.FontStyle = System.Drawing.FontStyle.Bold;
            this[2][2].Style.FontStyle = System.Drawing.FontStyle.Bold;
            this[2][4].Style.FontStyle = System.Drawing.FontStyle.Bold;
            this[2][6].Style.FontStyle = System.Drawing.FontStyle.Bold;

            

            this[2][0].Value =  "总成本";
            // The profit rate is placed inside the label; e.g. QProfitLv 10 gives "利润(10)%".
            this[2][2].Value="利润(" +m_Quote.QProfitLv + ")%";
            this[2][4].Value = "销售价(不含税)";
            // The tax rate is placed in the label; e.g. QSalesPriceLv 13 gives "销售价(含税13%)".
            this[2][6].Value ="销售价(含税" + m_Quote.QSalesPriceLv + "%)";

            this[2][1].Value =  m_Quote.QTotal.ToString(moneyTail);
            this[2][3].Value = m_Quote.QProfit.ToString(moneyTail);
            this[2][5].Value = m_Quote.QSalesPrice.ToString(moneyTail);
            // The tax-inclusive price uses "f2", two fixed decimals, rather than moneyTail like
            // the other amounts.
            this[2][7].Value = m_Quote.QSalesPriceTax.ToString("f2");
        }
    }
}
