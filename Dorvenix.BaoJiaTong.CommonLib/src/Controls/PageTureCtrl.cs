using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Dorvenix.BaoJiaTong.CommonLib.Controls
{
    /// <summary>
    /// 分页条：首页、上一页、下一页、末页。页码从 1 开始；用户翻到另一页时触发 OnPageIndexChanged。
    /// </summary>
    public partial class PageTureCtrl : UserControl
    {
        private int m_nPageSize = 30;
        private int m_nRecordCount;
        private int m_nPageCount;
        private int m_nCurrentPageIndex;

        public event EventHandler OnPageIndexChanged;

        public PageTureCtrl()
        {
            InitializeComponent();
            RefreshPager();
        }

        /// <summary>
        /// 每页条数
        /// </summary>
        public int PageSize
        {
            get { return m_nPageSize; }
            set
            {
                m_nPageSize = value;
                CountPages();
            }
        }

        /// <summary>
        /// 总条数
        /// </summary>
        public int RecordCount
        {
            get { return m_nRecordCount; }
            set
            {
                m_nRecordCount = value;
                CountPages();
            }
        }

        public int PageCount
        {
            get { return m_nPageCount; }
            set
            {
                m_nPageCount = value;
                RefreshPager();
            }
        }

        /// <summary>
        /// 当前页，从 1 开始
        /// </summary>
        public int CurrentPageIndex
        {
            get { return m_nCurrentPageIndex; }
            set
            {
                m_nCurrentPageIndex = value;
                RefreshPager();
            }
        }

        /// <summary>
        /// 总数：设置总条数、重算页数并回到第 1 页。不触发 OnPageIndexChanged，数据由调用者自己加载。
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int Zongshu
        {
            get { return m_nRecordCount; }
            set
            {
                m_nRecordCount = value;
                m_nCurrentPageIndex = 1;
                CountPages();
            }
        }

        private void CountPages()
        {
            // Pages are rounded up; a page size of 0 (never meant) gives no pages instead of dividing by zero.
            m_nPageCount = m_nPageSize > 0 ? (m_nRecordCount + m_nPageSize - 1) / m_nPageSize : 0;
            RefreshPager();
        }

        private void RefreshPager()
        {
            lblInfo.Text = string.Format("共 {0} 条记录  第 {1}/{2} 页", m_nRecordCount, m_nCurrentPageIndex, m_nPageCount);
            btnFirst.Enabled = btnPrev.Enabled = m_nCurrentPageIndex > 1;
            btnNext.Enabled = btnLast.Enabled = m_nCurrentPageIndex < m_nPageCount;
        }

        private void GoToPage(int nIndex)
        {
            nIndex = Math.Max(1, Math.Min(nIndex, Math.Max(m_nPageCount, 1)));
            if (nIndex == m_nCurrentPageIndex)
            {
                return;
            }
            this.CurrentPageIndex = nIndex;
            if (OnPageIndexChanged != null)
            {
                OnPageIndexChanged(this, EventArgs.Empty);
            }
        }

        private void btnFirst_Click(object sender, EventArgs e)
        {
            GoToPage(1);
        }

        private void btnPrev_Click(object sender, EventArgs e)
        {
            GoToPage(m_nCurrentPageIndex - 1);
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            GoToPage(m_nCurrentPageIndex + 1);
        }

        private void btnLast_Click(object sender, EventArgs e)
        {
            GoToPage(m_nPageCount);
        }
    }
}
