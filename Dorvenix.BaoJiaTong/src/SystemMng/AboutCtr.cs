/*
 * Shows the product name and a version label, whose text the constructor builds from
 * SystemHelper.GetSoftVersion once InitializeComponent has created the label.
 */
using Dorvenix.BaoJiaTong.CodeHelper;
using Dorvenix.BaoJiaTong.CommonLib.Controls;

namespace Dorvenix.BaoJiaTong.SystemMng
{
    /// <summary>
    /// 关于我们：软件名称和版本。主窗口的页签页；AboutForm 在对话框中显示同一页。
    /// </summary>
    public partial class AboutCtr : BasePageControl
    {
        public AboutCtr()
        {
            InitializeComponent();

            lblVersion.Text = "版本：" + SystemHelper.GetSoftVersion();
        }
    }
}
