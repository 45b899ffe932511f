using System;
using System.Drawing;
using System.Windows.Forms;

namespace Dorvenix.BaoJiaTong.CommonLib.Controls
{
    /// <summary>
    /// 图片按钮：居中画出 Image，CaptionText 不为空时写在图片下方；左键单击时触发 OnClicked。
    /// </summary>
    public class ImageButton : Control
    {
        private Image m_Image;
        private string m_sCaptionText = string.Empty;

        public event EventHandler OnClicked;

        public ImageButton()
        {
            // The header buttons sit on the painted header of the main window with BackColor = Transparent
            // (no double buffer: Mono then paints nothing of a transparent control).
            this.SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.ResizeRedraw, true);
            this.Cursor = Cursors.Hand;
        }

        public Image Image
        {
            get { return m_Image; }
            set
            {
                m_Image = value;
                this.Invalidate();
            }
        }

        public string CaptionText
        {
            get { return m_sCaptionText; }
            set
            {
                m_sCaptionText = value ?? string.Empty;
                this.Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle rctImage = this.ClientRectangle;
            Rectangle rctText = Rectangle.Empty;
            if (m_sCaptionText.Length != 0)
            {
                int nTextHeight = this.Font.Height + 4;
                rctImage = new Rectangle(0, 0, this.Width, this.Height - nTextHeight);
                rctText = new Rectangle(0, this.Height - nTextHeight, this.Width, nTextHeight);
            }
            if (m_Image != null && rctImage.Width > 0 && rctImage.Height > 0)
            {
                // The image keeps its proportions and is only scaled down when it does not fit.
                float fScale = Math.Min(1f, Math.Min((float)rctImage.Width / m_Image.Width, (float)rctImage.Height / m_Image.Height));
                int w = (int)(m_Image.Width * fScale);
                int h = (int)(m_Image.Height * fScale);
                e.Graphics.DrawImage(m_Image, new Rectangle(rctImage.Left + (rctImage.Width - w) / 2, rctImage.Top + (rctImage.Height - h) / 2, w, h));
            }
            if (m_sCaptionText.Length != 0)
            {
                using (StringFormat fmt = new StringFormat())
                using (SolidBrush brush = new SolidBrush(this.ForeColor))
                {
                    fmt.Alignment = StringAlignment.Center;
                    fmt.LineAlignment = StringAlignment.Center;
                    e.Graphics.DrawString(m_sCaptionText, this.Font, brush, rctText, fmt);
                }
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Button == MouseButtons.Left && OnClicked != null)
            {
                OnClicked(this, EventArgs.Empty);
            }
        }
    }
}
