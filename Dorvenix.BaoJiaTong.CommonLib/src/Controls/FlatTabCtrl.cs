using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Dorvenix.BaoJiaTong.CommonLib.Controls
{
    public enum FlatTabAlignmentEnum
    {
        Left
    }

    /// <summary>
    /// 平面页签条：只有标题，不含页面。页签从 Offset 处起按 AddTab 的顺序自上而下排列，
    /// 单击页签选中它并触发 SelectedIndexChanged，由使用者自己切换内容。
    /// </summary>
    public class FlatTabCtrl : Control
    {
        private const int TabHeight = 32;
        private List<string> m_Tabs = new List<string>();
        private FlatTabAlignmentEnum m_Alignment = FlatTabAlignmentEnum.Left;
        private Color m_BorderColor = Color.Black;
        private Color m_NormalTabColor = Color.FromArgb(229, 240, 247);
        private Color m_SelectionBkColor = Color.White;
        private int m_nOffset;
        private int m_nSelectedTabIndex;

        public event EventHandler SelectedIndexChanged;

        public FlatTabCtrl()
        {
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw, true);
        }

        public FlatTabAlignmentEnum Alignment
        {
            get { return m_Alignment; }
            set { m_Alignment = value; this.Invalidate(); }
        }

        public Color BorderColor
        {
            get { return m_BorderColor; }
            set { m_BorderColor = value; this.Invalidate(); }
        }

        public Color NormalTabColor
        {
            get { return m_NormalTabColor; }
            set { m_NormalTabColor = value; this.Invalidate(); }
        }

        public Color SelectionBkColor
        {
            get { return m_SelectionBkColor; }
            set { m_SelectionBkColor = value; this.Invalidate(); }
        }

        /// <summary>
        /// 第一个页签之前留出的距离
        /// </summary>
        public int Offset
        {
            get { return m_nOffset; }
            set { m_nOffset = value; this.Invalidate(); }
        }

        /// <summary>
        /// 选中的页签，按 AddTab 的顺序从 0 开始。可以在添加页签之前设置。
        /// </summary>
        public int SelectedTabIndex
        {
            get { return m_nSelectedTabIndex; }
            set { m_nSelectedTabIndex = value; this.Invalidate(); }
        }

        /// <summary>
        /// 添加页签。页签不显示图片，调用者传 null。
        /// </summary>
        public void AddTab(string text, Image image)
        {
            m_Tabs.Add(text);
            this.Invalidate();
        }

        private Rectangle GetTabRect(int nIndex)
        {
            return new Rectangle(0, m_nOffset + nIndex * TabHeight, this.Width - 1, TabHeight);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.Clear(this.BackColor);
            using (Pen pen = new Pen(m_BorderColor))
            using (StringFormat fmt = new StringFormat())
            {
                fmt.Alignment = StringAlignment.Center;
                fmt.LineAlignment = StringAlignment.Center;
                // The line between the strip and the content; the selected tab is left open on
                // that side so that it reads as joined to the content.
                g.DrawLine(pen, this.Width - 1, 0, this.Width - 1, this.Height);
                for (int i = 0; i < m_Tabs.Count; i++)
                {
                    Rectangle r = GetTabRect(i);
                    bool bSelected = (i == m_nSelectedTabIndex);
                    using (SolidBrush brush = new SolidBrush(bSelected ? m_SelectionBkColor : m_NormalTabColor))
                    {
                        if (bSelected)
                        {
                            g.FillRectangle(brush, new Rectangle(r.Left, r.Top, r.Width + 1, r.Height));
                        }
                        else
                        {
                            g.FillRectangle(brush, r);
                        }
                    }
                    g.DrawLine(pen, r.Left, r.Top, r.Right, r.Top);
                    g.DrawLine(pen, r.Left, r.Top, r.Left, r.Bottom);
                    g.DrawLine(pen, r.Left, r.Bottom, r.Right, r.Bottom);
                    using (SolidBrush brush = new SolidBrush(this.ForeColor))
                    {
                        g.DrawString(m_Tabs[i], this.Font, brush, r, fmt);
                    }
                }
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            for (int i = 0; i < m_Tabs.Count; i++)
            {
                if (GetTabRect(i).Contains(e.Location))
                {
                    if (i != m_nSelectedTabIndex)
                    {
                        this.SelectedTabIndex = i;
                        if (SelectedIndexChanged != null)
                        {
                            SelectedIndexChanged(this, EventArgs.Empty);
                        }
                    }
                    return;
                }
            }
        }
    }
}
