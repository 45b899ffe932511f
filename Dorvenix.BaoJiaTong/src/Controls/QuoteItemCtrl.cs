/*
 * Quote cost editor with four collapsible sections for fabric, accessory, processing and total
 * costs, each holding a read-only grid and toolbar.
 */
using System.Windows.Forms;
using Dorvenix.BaoJiaTong.CommonLib;

namespace Dorvenix.BaoJiaTong.Controls
{
    /// <summary>
    /// 报价单报价信息
    /// </summary>
    public partial class QuoteItemCtrl : UserControl
    {
        public QuoteItemCtrl()
        {
            InitializeComponent();
        }
    }
}
