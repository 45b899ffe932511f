// Stand-in for Excel's _Worksheet/Worksheet (Microsoft.Office.Interop.Excel, COM): a sheet that
// holds the values written to its cells and can give them back as tab-separated text.
using System.Collections.Generic;
using System.Text;

namespace Microsoft.Office.Interop.Excel
{
    public class _Worksheet
    {
        internal readonly Dictionary<long, object> Values = new Dictionary<long, object>();
        internal int MaxRow, MaxColumn;

        public Range Cells { get { return new Range(this, 1, 1, Range.LastRow, Range.LastColumn, false); } }

        public Range Rows { get { return new Range(this, 1, 1, Range.LastRow, Range.LastColumn, true); } }

        public Range get_Range(object Cell1, object Cell2)
        {
            // Both arguments must be Range objects here: unlike Excel, a string address such as
            // "A1" or an omitted Cell2 fails this cast.
            Range a = (Range)Cell1, b = (Range)Cell2;
            return new Range(this, a.Row, a.Column, b.Row, b.Column, false);
        }

        internal void SetValue(int row, int column, object value)
        {
            Values[(long)row << 32 | (uint)column] = value;
            if (row > MaxRow) MaxRow = row;
            if (column > MaxColumn) MaxColumn = column;
        }

        internal string ToText()
        {
            StringBuilder sb = new StringBuilder();
            for (int r = 1; r <= MaxRow; r++)
            {
                for (int c = 1; c <= MaxColumn; c++)
                {
                    object v;
                    if (c > 1) sb.Append('\t');
                    if (Values.TryGetValue((long)r << 32 | (uint)c, out v) && v != null)
                        sb.Append(v.ToString().Replace('\t', ' ').Replace('\r', ' ').Replace('\n', ' '));
                }
                sb.Append("\r\n");
            }
            return sb.ToString();
        }
    }

    public class Worksheet : _Worksheet
    {
    }
}
