using System;
using System.Drawing;
using System.Windows.Forms;

namespace Dorvenix.BaoJiaTong.CommonLib.Controls
{
    /// <summary>
    /// 带标题栏的面板。标题栏高 TitleHeight，显示 Title；子控件由 Padding.Top 放在标题栏下方。
    /// CanCollaps 为 true 时，单击标题栏在"只剩标题栏"和原高度之间切换。
    /// </summary>
    public class collapsPanel : Panel
    {
        private string m_sTitle = string.Empty;
        private int m_nTitleHeight = 32;
        private bool m_bCanCollaps;
        private bool m_bCollapsed;
        private int m_nExpandHeight;

        public collapsPanel()
        {
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw, true);
        }

        public string Title
        {
            get { return m_sTitle; }
            set
            {
                m_sTitle = value ?? string.Empty;
                this.Invalidate();
            }
        }

        public int TitleHeight
        {
            get { return m_nTitleHeight; }
            set
            {
                m_nTitleHeight = value;
                this.Invalidate();
            }
        }

        public bool CanCollaps
        {
            get { return m_bCanCollaps; }
            set
            {
                m_bCanCollaps = value;
                this.Invalidate();
            }
        }

        public bool Collapsed
        {
            get { return m_bCollapsed; }
            set
            {
                if (m_bCollapsed == value)
                {
                    return;
                }
                m_bCollapsed = value;
                if (value)
                {
                    // The height to come back to is taken when folding, since the designer sets
                    // Collapsed before Size.
                    m_nExpandHeight = this.Height;
                    this.Height = m_nTitleHeight;
                }
                else
                {
                    this.Height = m_nExpandHeight;
                }
                this.Invalidate();
            }
        }

        private Rectangle TitleRect
        {
            get { return new Rectangle(0, 0, this.Width, m_nTitleHeight); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Rectangle rctTitle = this.TitleRect;
            using (SolidBrush brush = new SolidBrush(Color.FromArgb(229, 240, 247)))
            {
                g.FillRectangle(brush, rctTitle);
            }
            using (Pen pen = new Pen(Color.FromArgb(160, 196, 224)))
            {
                g.DrawRectangle(pen, 0, 0, this.Width - 1, this.Height - 1);
                g.DrawLine(pen, 0, rctTitle.Bottom - 1, this.Width, rctTitle.Bottom - 1);
            }
            int nLeft = 8;
            if (m_bCanCollaps)
            {
                // A 9x9 box with "-" when open and "+" when folded.
                Rectangle rctGlyph = new Rectangle(8, (m_nTitleHeight - 9) / 2, 9, 9);
                g.FillRectangle(Brushes.White, rctGlyph);
                g.DrawRectangle(Pens.DimGray, rctGlyph);
                g.DrawLine(Pens.Black, rctGlyph.Left + 2, rctGlyph.Top + 4, rctGlyph.Right - 2, rctGlyph.Top + 4);
                if (m_bCollapsed)
                {
                    g.DrawLine(Pens.Black, rctGlyph.Left + 4, rctGlyph.Top + 2, rctGlyph.Left + 4, rctGlyph.Bottom - 2);
                }
                nLeft = rctGlyph.Right + 6;
            }
            using (Font font = new Font(this.Font, FontStyle.Bold))
            using (StringFormat fmt = new StringFormat())
            {
                fmt.LineAlignment = StringAlignment.Center;
                g.DrawString(m_sTitle, font, Brushes.Black, new Rectangle(nLeft, 0, this.Width - nLeft, m_nTitleHeight), fmt);
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (m_bCanCollaps && e.Button == MouseButtons.Left && this.TitleRect.Contains(e.Location))
            {
                this.Collapsed = !m_bCollapsed;
            }
        }
    }
}
