using System;
using System.Windows.Forms;

namespace Dorvenix.BaoJiaTong.CommonLib.Controls
{
    public delegate void TabRemoving(object sender, TabRemovingEventArgs e);

    public delegate void TabRemoved(object sender, TabEventArgs e);

    public class TabEventArgs : EventArgs
    {
        private int m_nIndex;
        private TabPage m_oPage;

        public TabEventArgs(int nIndex, TabPage oPage)
        {
            m_nIndex = nIndex;
            m_oPage = oPage;
        }

        /// <summary>
        /// 页面移除前所在的位置
        /// </summary>
        public int Index
        {
            get { return m_nIndex; }
        }

        public TabPage Page
        {
            get { return m_oPage; }
        }
    }

    public class TabRemovingEventArgs : TabEventArgs
    {
        private bool m_bCancel;

        public TabRemovingEventArgs(int nIndex, TabPage oPage)
            : base(nIndex, oPage)
        {
        }

        /// <summary>
        /// 设为 true 时保留该页面
        /// </summary>
        public bool Cancel
        {
            get { return m_bCancel; }
            set { m_bCancel = value; }
        }
    }
}
