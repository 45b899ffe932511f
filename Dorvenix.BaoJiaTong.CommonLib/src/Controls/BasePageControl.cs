using System.Windows.Forms;

namespace Dorvenix.BaoJiaTong.CommonLib.Controls
{
    /// <summary>
    /// TestTabCtrl 承载的页面。Key 是页面的标识，TestTabCtrl 按 Key（不区分大小写）查找页面。
    /// </summary>
    public class BasePageControl : UserControl
    {
        private string m_sKey = string.Empty;

        public string Key
        {
            get { return m_sKey; }
            set { m_sKey = value; }
        }
    }
}
