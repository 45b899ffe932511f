using System.Windows.Forms;

namespace Dorvenix.BaoJiaTong.CommonLib.Controls
{
    /// <summary>
    /// 程序中所有列表使用的表格。保留 DataGridView 的默认值（包括新行占位行），只开启双缓冲减少闪烁。
    /// </summary>
    public class BaseGridView : DataGridView
    {
        public BaseGridView()
        {
            this.DoubleBuffered = true;
        }
    }
}
