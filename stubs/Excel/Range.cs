// Stand-in for Excel's Range, Borders and Font (Microsoft.Office.Interop.Excel, COM): a block of
// cells of a stand-in sheet. Values written through it are kept in the sheet; the formatting
// (borders, alignment, widths, bold, merging) is only remembered, since the tab-separated text the
// stand-in writes can't show it.
using System.Reflection;

namespace Microsoft.Office.Interop.Excel
{
    public class Range
    {
        internal const int LastRow = 1048576, LastColumn = 16384;

        private readonly _Worksheet sheet;
        private readonly bool rows;
        internal readonly int Row, Column, LastRowOf, LastColumnOf;

        internal Range(_Worksheet sheet, int row, int column, int lastRow, int lastColumn, bool rows)
        {
            this.sheet = sheet;
            this.rows = rows;
            Row = row; Column = column; LastRowOf = lastRow; LastColumnOf = lastColumn;
        }

        /// <summary>
        /// [row, column] of a Cells range is one cell, relative to the range's top left; setting it
        /// sets that cell's value. [row, Missing.Value] of a Rows range is that whole row.
        /// </summary>
        public object this[object RowIndex, object ColumnIndex]
        {
            get
            {
                int r = Row + System.Convert.ToInt32(RowIndex) - 1;
                if (rows && ColumnIndex == Missing.Value)
                    return new Range(sheet, r, Column, r, LastColumnOf, false);
                int c = Column + System.Convert.ToInt32(ColumnIndex) - 1;
                return new Range(sheet, r, c, r, c, false);
            }
            set
            {
                Range cell = (Range)this[RowIndex, ColumnIndex];
                sheet.SetValue(cell.Row, cell.Column, value);
            }
        }

        public Range EntireColumn { get { return new Range(sheet, 1, Column, LastRow, LastColumnOf, false); } }

        public Borders Borders { get; } = new Borders();

        public Font Font { get; } = new Font();

        public object MergeCells { get; set; }

        public object HorizontalAlignment { get; set; }

        public object ColumnWidth { get; set; }

        public object RowHeight { get; set; }

        public object AutoFit()
        {
            return true;
        }
    }

    public class Borders
    {
        public object LineStyle { get; set; }
    }

    public class Font
    {
        public object Bold { get; set; }
    }
}
