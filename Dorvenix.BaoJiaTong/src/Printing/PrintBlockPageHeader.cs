/*
 * Draws a page header: the document title on the left, a right-aligned column of "name:value"
 * rows, and a thick rule across the page, all at a fixed height of 50. Print takes that height
 * from CalTotalHeight, places everything at fixed coordinates, and adds the height to the shared
 * vertical offset so that following blocks start below the header.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;

namespace Dorvenix.BaoJiaTong.Printing
{
    public class PrintBlockPageHeader : PrintBlock
    {
        #region Member Variables

        private string _CompanyName = string.Empty;
        private string _DocumentTitle = string.Empty;
        private List<NameValueField> _RightFields = new List<NameValueField>();

        #endregion

        #region public fields

        public string CompanyName
        {
            get
            {
                return this._CompanyName;
            }
            set
            {
                this._CompanyName = value;
            }
        }

        public string DocumentTitle
        {
            get
            {
                return this._DocumentTitle;
            }
            set
            {
                this._DocumentTitle = value;
            }
        }

        #endregion

        #region implementation abstract functions

        /// <summary>
        /// Returns a constant 50 whatever the title, the field count or the page size, and leaves
        /// m_OffsetY unchanged.
        /// </summary>
        public override float CalTotalHeight(Graphics g, RectangleF pageBounds, ref float m_OffsetY)
        {
            return 50;
        }

        public override void Print(Graphics g, RectangleF pageBounds, ref float m_OffsetY, out bool hasMorpage)
        {
            hasMorpage = false;

            float heightHeader = CalTotalHeight(g, pageBounds, ref m_OffsetY);

            this.LeftText(g, this.DocumentTitle, this.DefaultFont10B, Brushes.Black
                , new RectangleF(10, 10, pageBounds.Width - 20, heightHeader));

            float rh = this.CalLineHeight(g, this.DefaultFont);
            float top = 10;
            RectangleF re;
            // Each row is right-aligned in a box 460 wide ending 60 units left of the page's right
            // edge. Rows start at y 30 and step by the line height plus 3, so a height of 12 gives
            // rows at 30, 45 and 60.
            foreach (NameValueField field in this.RightFields)
            {
                re = new RectangleF(pageBounds.Right - 520, top + 20, 460, rh + 3);
                this.RightText(g, field.Name + ":" + field.Value, this.DefaultFont8, Brushes.Black, re);
                top += (rh + 3);
            }

            g.DrawLine(this.PenThick, pageBounds.Left + 10, pageBounds.Top + heightHeader,
                pageBounds.Right - 10, pageBounds.Top + heightHeader); //画线
            // Advancing the offset by the same 50 used for the rule makes the next block begin
            // under the header.
            m_OffsetY += heightHeader;
        }

        #endregion

        #region Right Fields

        /// <summary>
        /// Print enumerates this list directly, so it must not be null at print time.
        /// </summary>
        public List<NameValueField> RightFields
        {
            get
            {
                return _RightFields;
            }
            set
            {
                _RightFields = value;
            }
        }

        #endregion

    }
}
