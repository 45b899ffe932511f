using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Dorvenix.BaoJiaTong.CommonLib.Controls
{
    public enum FlatTabAlignmentEnum
    {
        Top,
        Left
    }

    /// <summary>
    /// 平面页签条：只有标题，不含页面。页签从 Offset 处起按 AddTab 的顺序排列（Left 时自上而下，Top 时自左而右），
    /// 单击页签选中它并触发 SelectedIndexChanged，由使用者自己切换内容。
    /// </summary>
    public class FlatTabCtrl : Control
    {
        private class TabItem
        {
            public string Text;
            public Image Image;
        }

        private const int TabHeight = 32;
        private const int TabWidth = 100;
        private List<TabItem> m_Tabs = new List<TabItem>();
        private FlatTabAlignmentEnum m_Alignment = FlatTabAlignmentEnum.Top;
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

        public void AddTab(string text, Image image)
        {
            TabItem item = new TabItem();
            item.Text = text;
            item.Image = image;
            m_Tabs.Add(item);
            this.Invalidate();
        }

        private Rectangle GetTabRect(int nIndex)
        {
            if (m_Alignment == FlatTabAlignmentEnum.Left)
            {
                return new Rectangle(0, m_nOffset + nIndex * TabHeight, this.Width - 1, TabHeight);
            }
            return new Rectangle(m_nOffset + nIndex * TabWidth, 0, TabWidth, this.Height - 1);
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
                if (m_Alignment == FlatTabAlignmentEnum.Left)
                {
                    g.DrawLine(pen, this.Width - 1, 0, this.Width - 1, this.Height);
                }
                else
                {
                    g.DrawLine(pen, 0, this.Height - 1, this.Width, this.Height - 1);
                }
                for (int i = 0; i < m_Tabs.Count; i++)
                {
                    Rectangle r = GetTabRect(i);
                    bool bSelected = (i == m_nSelectedTabIndex);
                    using (SolidBrush brush = new SolidBrush(bSelected ? m_SelectionBkColor : m_NormalTabColor))
                    {
                        if (bSelected)
                        {
                            g.FillRectangle(brush, m_Alignment == FlatTabAlignmentEnum.Left
                                ? new Rectangle(r.Left, r.Top, r.Width + 1, r.Height) : new Rectangle(r.Left, r.Top, r.Width, r.Height + 1));
                        }
                        else
                        {
                            g.FillRectangle(brush, r);
                        }
                    }
                    g.DrawLine(pen, r.Left, r.Top, r.Right, r.Top);
                    g.DrawLine(pen, r.Left, r.Top, r.Left, r.Bottom);
                    if (m_Alignment == FlatTabAlignmentEnum.Left)
                    {
                        g.DrawLine(pen, r.Left, r.Bottom, r.Right, r.Bottom);
                    }
                    else
                    {
                        g.DrawLine(pen, r.Right, r.Top, r.Right, r.Bottom);
                    }
                    Rectangle rctText = r;
                    if (m_Tabs[i].Image != null)
                    {
                        g.DrawImage(m_Tabs[i].Image, r.Left + 4, r.Top + (r.Height - 16) / 2, 16, 16);
                        rctText = new Rectangle(r.Left + 20, r.Top, r.Width - 20, r.Height);
                    }
                    using (SolidBrush brush = new SolidBrush(this.ForeColor))
                    {
                        g.DrawString(m_Tabs[i].Text, this.Font, brush, rctText, fmt);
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
