/*
 * Holds one printed row's cells and keeps every cell's row number in step with the row's own
 * index. The row height starts at 20 and is raised by CalculateRowHeight to fit the tallest
 * single-row cell's measured size plus two, using the Graphics passed in.
 */
using System.Collections.Generic;
using System.Drawing;

namespace Dorvenix.BaoJiaTong.Printing
{
    public class PrintGridRow
    {
        private List<PrintGridCell> _cells = new List<PrintGridCell>();
        private int _Height = 0;
        /// <summary>
        /// Starting height, which CalculateRowHeight can only raise and never lower.
        /// </summary>
        private float _RowHeight = 20F;
        private int _RowIndex = 0;

        public List<PrintGridCell> Cells
        {
            get { return _cells; }
            set { _cells = value; }
        }

        public int RowIndex
        {
            get { return _RowIndex; }
            // Pushes the new index to the cells already held; cells added later take the current
            // index through AddCell.
            set
            {
                _RowIndex = value;
                foreach (PrintGridCell cell in Cells)
                {
                    cell.RowIndex = value;
                }
            }
        }

        /// <summary>
        /// 添加一个单元格
        /// </summary>
        public void AddCell(PrintGridCell oCell)
        {
            _cells.Add(oCell);
            oCell.RowIndex = this.RowIndex;
        }

        public void AddCell(int nColumnIndex, PrintCellStyle style, string value)
        {
            PrintGridCell cell = new PrintGridCell();
            cell.ColumnIndex = nColumnIndex;
            cell.Style = style;
            cell.Value = value;
            cell.RowIndex = this.RowIndex;
            this.AddCell(cell);
        }

        /// <summary>
        /// 索引器
        /// </summary>
        public PrintGridCell this[int nIndex]
        {
            get { return this.Cells[nIndex]; }
        }

        /// <summary>
        /// 通过列索引号获取单元格
        /// </summary>
        public PrintGridCell GetCellByColumn(int nColumnIndex)
        {
            // Scans in insertion order, so if two cells share a column the first one added wins;
            // returns null when no cell has that column.
            foreach (PrintGridCell cell in Cells)
            {
                if (cell.ColumnIndex == nColumnIndex)
                {
                    return cell;
                }
            }
            return null;
        }

        public float RowHeight
        {
            get { return _RowHeight; }
            set { _RowHeight = value; }
        }

        /// <summary>
        /// 计算行高,即各个单元格的最大高度
        /// </summary>
        public void CalculateRowHeight(Graphics g)
        {            
            float maxHeight = 0F;
            float thisHeight = 0F;
            SizeF tSize;
            foreach (PrintGridCell cell in Cells)
            {
                tSize = cell.CalculateMinSize(g);
                thisHeight = tSize.Height;
                // Cells with RowSpan other than 1 are skipped, so a tall merged cell does not
                // stretch this row alone.
                if (cell.RowSpan == 1)
                {
                    if (thisHeight > maxHeight)
                    {
                        maxHeight = thisHeight;
                    }
                }
            }
            // Adds two units of padding. For example, a tallest cell of 30 gives 32, replacing 20.
            // A tallest cell of 15 gives 17, which leaves the height at 20.
            if (maxHeight + 2 > _RowHeight)
            {
                _RowHeight = maxHeight + 2;
            }
        }
    }

}
