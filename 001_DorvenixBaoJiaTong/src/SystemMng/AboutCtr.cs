using Dorvenix.BaoJiaTong.CodeHelper;
using Dorvenix.BaoJiaTong.CommonLib.Controls;

namespace Dorvenix.BaoJiaTong.SystemMng
{
    /// <summary>
    /// 关于我们：软件名称和版本。A page for the main window's tabs; AboutForm shows the same page
    /// in a dialog.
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
