/*
 * Base class for a block drawn on a printed page. A subclass overrides Print to draw at the shared
 * vertical offset and to report whether it needs another page, CalTotalHeight to report its
 * height, and Reset and IsComplete to track progress. The base class owns a set of fonts (8, 9, 10
 * and 18 pt, each regular, bold, underline and bold-underline) and two black pens, and releases
 * them in Dispose. The three text helpers draw a string vertically centered in a rectangle with
 * near, center or far horizontal alignment.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Dorvenix.BaoJiaTong.Printing
{
    public class PrintBlock : IDisposable
    {
        public int m_nCurPage = 1;//用于记录现在打印到第几页。小于等于0则全部打印。
        /// <summary>
        /// Returned by the virtual GetDefaultFont, so a subclass can change what DefaultFont yields
        /// by overriding that method.
        /// </summary>
        protected Font _DefaultFont = new Font("宋体", 9, FontStyle.Regular);
        protected Font DefaultFont8 = new Font("宋体", 8, FontStyle.Regular);
        protected Font DefaultFont8B = new Font("宋体", 8, FontStyle.Bold);
        protected Font DefaultFont8U = new Font("宋体", 8, FontStyle.Underline);
        protected Font DefaultFont8BU = new Font("宋体", 8, FontStyle.Bold | FontStyle.Underline);
        protected Font DefaultFont9 = new Font("宋体", 9, FontStyle.Regular);
        protected Font DefaultFont9B = new Font("宋体", 9, FontStyle.Bold);
        protected Font DefaultFont9U = new Font("宋体", 9, FontStyle.Underline);
        protected Font DefaultFont9BU = new Font("宋体", 9, FontStyle.Bold | FontStyle.Underline);
        protected Font DefaultFont10 = new Font("宋体", 10, FontStyle.Regular);
        protected Font DefaultFont10B = new Font("宋体", 10, FontStyle.Bold);
        protected Font DefaultFont10U = new Font("宋体", 10, FontStyle.Underline);
        protected Font DefaultFont10BU = new Font("宋体", 10, FontStyle.Bold | FontStyle.Underline);
        protected Font DefaultFont18 = new Font("宋体", 18, FontStyle.Regular);
        protected Font DefaultFont18B = new Font("宋体", 18, FontStyle.Bold);
        protected Font DefaultFont18U = new Font("宋体", 18, FontStyle.Underline);
        protected Font DefaultFont18BU = new Font("宋体", 18, FontStyle.Bold | FontStyle.Underline);
        /// <summary>
        /// The pen widths are 3 and 2 in the Graphics object's current page units.
        /// </summary>
        protected Pen PenThick = new Pen(Color.Black, 3);
        protected Pen PenNormal = new Pen(Color.Black, 2);

        #region 面向具体应用的函数

        /// <summary>
        /// m_OffsetY is passed by reference so that each block advances the shared vertical cursor
        /// for the block after it. The base version draws nothing and reports that no further page
        /// is needed.
        /// </summary>
        public virtual void Print(Graphics g, RectangleF pageBounds, ref float m_OffsetY, out bool hasMorpage)
        {
            hasMorpage = false;
        }

        #endregion
        #region 面向bill的函数

        public virtual Font GetDefaultFont()
        {
            return _DefaultFont;
        }

        public Font DefaultFont
        {
            // Reads through the virtual method, so subclasses that override GetDefaultFont also
            // change every use of DefaultFont in this class.
            get { return GetDefaultFont(); }
        }

        /// <summary>
        /// 获取打印快与页面流程有关的，若与页面流程无关的则需覆盖此函数
        /// </summary>
        /// <param name="g"></param>
        /// <param name="pageBounds"></param>
        /// <param name="m_OffsetY"></param>
        /// <returns></returns>
        public virtual float CalTotalHeight(Graphics g, RectangleF pageBounds, ref float m_OffsetY)
        {
            return 0;
        }


        public virtual void Reset()
        {
        }


        /// <summary>
        /// The base block counts as finished after one pass. A block that spans pages overrides
        /// this method together with Reset.
        /// </summary>
        public virtual bool IsComplete()
        {
            return true;
        }


        /// <summary>
        /// The default font is released through the DefaultFont property, so the font disposed is
        /// whatever GetDefaultFont returns. A block must not be used after disposal, because its
        /// fonts and pens are gone.
        /// </summary>
        public virtual void Dispose()
        {
            DefaultFont.Dispose();
            DefaultFont8.Dispose();
            DefaultFont8B.Dispose();
            DefaultFont8U.Dispose();
            DefaultFont8BU.Dispose();
            DefaultFont9.Dispose();
            DefaultFont9B.Dispose();
            DefaultFont9U.Dispose();
            DefaultFont9BU.Dispose();
            DefaultFont10.Dispose();
            DefaultFont10B.Dispose();
            DefaultFont10U.Dispose();
            DefaultFont10BU.Dispose();
            DefaultFont18.Dispose();
            DefaultFont18U.Dispose();
            DefaultFont18B.Dispose();
            DefaultFont18BU.Dispose();
            PenThick.Dispose();
            PenNormal.Dispose();
        }
        #endregion
        #region 一些公共的函数

        protected float CalLineHeight(Graphics g, Font mFont)
        {
            // The height of one rendered line is measured with a fixed sample of CJK characters,
            // so the result depends on the font and on the page unit of the Graphics object.
            SizeF sf = g.MeasureString("这里是一些字符串", mFont);
            return sf.Height;
        }

        protected void CenterText(Graphics g, string t, Font f, Brush b, RectangleF rect)
        {
            // The StringFormat is created and disposed on each call because it wraps a GDI+
            // resource. DrawString with a layout rectangle wraps the text to the rectangle's
            // width.
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center;
            g.DrawString(t, f, b, rect, sf);
            sf.Dispose();
        }

        protected void RightText(Graphics g, string t, Font f, Brush b, RectangleF rect)
        {
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Far;
            sf.LineAlignment = StringAlignment.Center;
            g.DrawString(t, f, b, rect, sf);
            sf.Dispose();
        }

        protected void LeftText(Graphics g, string t, Font f, Brush b, RectangleF rect)
        {
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Near;
            sf.LineAlignment = StringAlignment.Center;
            g.DrawString(t, f, b, rect, sf);
            sf.Dispose();
        }

        #endregion
    }
}
