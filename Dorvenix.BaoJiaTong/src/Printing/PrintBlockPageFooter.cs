/*
 * Draws a fixed-height footer at the bottom of the page. It draws a rule across the top, the
 * company name in bold, the address, telephone and email on three lines, a logo image, and a
 * right-aligned column of name-value lines. Its position comes from pageBounds.Bottom rather than
 * from the incoming offset. Afterward it adds its height to the shared offset and always reports
 * that no further page is needed.
 */
using Dorvenix.BaoJiaTong.Properties;
using System.Collections.Generic;
using System.Drawing;

namespace Dorvenix.BaoJiaTong.Printing
{
    public class PrintBlockPageFooter:PrintBlock
    {
         string _CompanyName = string.Empty;
        public string CompanyName
        {
            get { return _CompanyName; }
            set { _CompanyName = value; }
        }
         string _Address= string.Empty;
        public string Address
        {
            get { return _Address; }
            set { _Address = value; }
        }
         string _Tel= string.Empty;
        public string Tel
        {
            get { return _Tel; }
            set { _Tel = value; }
        }
        string _Email=  string.Empty;
        public string Email
        {
            get { return _Email; }
            set { _Email = value; }
        }
        List<NameValueField> _RightFields= new List<NameValueField>();
        public List<NameValueField> RightFields
        {
            get { return _RightFields; }
            set { _RightFields = value; }
        }
        #region 重载

        /// <summary>
        /// The footer always takes 80 units, whatever its content.
        /// </summary>
        public override float CalTotalHeight(Graphics g, RectangleF pageBounds, ref float m_OffsetY)
        {
            return 80;
        }

        public override void Print(Graphics g, RectangleF pageBounds, ref float m_OffsetY, out bool hasMorpage)
        {
            #region 估算占文件高度
            hasMorpage = false;
            float heightFooter = CalTotalHeight(g, pageBounds, ref m_OffsetY);
            #endregion
            #region 绘制
            // For example, pageBounds with Bottom 1100 and Width 850 gives a rectangle at x 10,
            // top 1020, width 830 and height 80.
            RectangleF rectFooter = new RectangleF(10, pageBounds.Bottom - heightFooter, pageBounds.Width - 20, heightFooter);
            g.DrawLine(PenNormal, rectFooter.Left, rectFooter.Top, rectFooter.Right, rectFooter.Top);
            RectangleF rectCom = new RectangleF(rectFooter.Left, rectFooter.Top + 3, rectFooter.Width, 20);
            LeftText(g, CompanyName, DefaultFont10B, Brushes.Black, rectCom);
            // This rectangle starts 10 below the rule and is 60 tall. LeftText centers the three
            // joined lines vertically inside it.
            RectangleF rectAddress = new RectangleF(rectFooter.Left, rectFooter.Top + 10, rectFooter.Width, rectFooter.Height - 20);
            LeftText(g, Address + "\n" + Tel + "\n" + Email, DefaultFont8, Brushes.Black, rectAddress);
            // The logo is drawn at a fixed size of 100 by 20, with its right edge 60 units in from
            // the page's right edge.
            g.DrawImage(Resources.PrintLogo, pageBounds.Right - 160, pageBounds.Bottom - 73, 100, 20);
            float lineheight = CalLineHeight(g, DefaultFont);
            float offset = 10;
            // Each field row is a 280-wide box that ends 40 units before the page's right edge
            // (Right − 320 + 280). The name and value are joined with no separator. With a line
            // height of 12, the rows start at Top + 10, Top + 25 and Top + 40.
            foreach (NameValueField field in RightFields)
            {
                RectangleF rf = new RectangleF(pageBounds.Right - 320, rectFooter.Top + offset, 280, lineheight + 3);
                RightText(g, field.Name + field.Value, DefaultFont8, Brushes.Black, rf);
                offset += lineheight + 3;
            }
            // The offset grows by the footer height even though drawing used the page bottom, so
            // blocks that follow see the space as taken.
            m_OffsetY += heightFooter;
            #endregion
        }

        #endregion
    }
}
