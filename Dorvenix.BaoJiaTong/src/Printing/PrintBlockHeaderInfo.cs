using System;
using System.Collections.Generic;
using System.Drawing;

namespace Dorvenix.BaoJiaTong.Printing
{
    /// <summary>
    /// Prints a centred title, then fields in two columns, then a thin rule under the fields.
    /// </summary>
    public class PrintBlockHeaderInfo : PrintBlock
    {
        public String Title = string.Empty;
        private List<Field> _Fields = new List<Field>();

        Font m_fntTitle = new Font("宋体", 16, FontStyle.Bold, GraphicsUnit.Point);
        Font m_fntField = new Font("宋体", 10, FontStyle.Regular, GraphicsUnit.Point);
        Pen m_penWide = new Pen(Color.Black, 3);
        Pen m_penNarrow = new Pen(Color.Black, 1);

        Brush m_brushNormal = new SolidBrush(Color.Black);
        int m_nCurItem;

        public PrintBlockHeaderInfo()
        {
        }
        //============================================================
        // <T>Releases unmanaged resources and performs other cleanup operations before the
        // <see cref="PrintBlockHeaderInfo"/> is reclaimed by garbage collection.</T>
        //============================================================
        public override void Dispose()
        {
            base.Dispose();

            // The base class is disposed first, then the fonts, pens and brush. The block cannot
            // be printed after this.
            m_fntTitle.Dispose();
            m_fntField.Dispose();
            m_penNarrow.Dispose();
            m_penWide.Dispose();
            m_brushNormal.Dispose();
        }

        //============================================================
        // <T>Prints the title and the fields to the given rectangle, starting at m_OffsetY.</T>
        //
        // @param g The graphic to render to.
        // @param pageBounds The rectangle to render within.
        // @param m_OffsetY The render vertical offset for the next render.
        // @param hasMorpage Returns whether more pages are required to render this block.
        //============================================================
        public override void Print(Graphics g, RectangleF pageBounds, ref float m_OffsetY, out bool hasMorpage)
        {
            // This block never asks for another page. Everything is drawn from the current offset
            // without checking the page bottom.
            hasMorpage = false;
            DrawTitle(g, pageBounds, ref m_OffsetY);
        }

        public List<Field> Fields
        {
            get { return _Fields; }
            set { _Fields = value; }
        }

        private void DrawTitle(Graphics g, RectangleF pageBounds, ref float m_OffsetY)
        {
            // The box starts 5 below the offset and is 20 taller than the measured title. The
            // offset then grows by the box height only: a title height of 19 gives a box 39 high
            // and moves the offset by 39.
            RectangleF sectionRect = new RectangleF(pageBounds.X, m_OffsetY + 5, pageBounds.Width, GetTitleHeight(g) + 20);
            CenterText(g, Title, m_fntTitle, m_brushNormal, sectionRect);

            m_OffsetY += sectionRect.Height;

            // Even indices go in the left half and odd ones in the right half. The offset advances
            // after each odd item, and after a last even item so a lone left entry still gets its
            // own row. For example, 5 fields take 3 rows.
            for (int i = 0; i < Fields.Count; i++)
            {
                float itemX = sectionRect.X;
                if (i % 2 != 0)
                {
                    itemX = sectionRect.X + sectionRect.Width / 2;
                }

                // Each item rectangle spans the full section width even when it starts at the
                // middle.
                RectangleF oItemRect = new RectangleF(itemX,
                    m_OffsetY, sectionRect.Width, GetItemHeight(g));

                DrawItem(Fields[i], g, oItemRect);
                if (i % 2 != 0)
                {
                    m_OffsetY += oItemRect.Height;
                }
                if (i == Fields.Count - 1 && i % 2 == 0)
                {
                    m_OffsetY += oItemRect.Height;
                }

                m_nCurItem++;
            }
            // The rule is drawn 5 below the last row, and only when there is at least one field.
            if (Fields.Count > 0)
            {
                m_OffsetY += 5;
                g.DrawLine(m_penNarrow, sectionRect.X, m_OffsetY, sectionRect.Right, m_OffsetY);
            }
        }
        private void DrawFields(Graphics g, RectangleF pageBounds, ref float m_OffsetY)
        {
        }
        public void DrawItem(Field oField, Graphics g, RectangleF oItemRect)
        {
            // Drawn as "Name:Value" with an ASCII colon and no space.
            LeftText(g, string.Format("{0}:{1}", oField.Name, oField.Value), m_fntField, m_brushNormal, oItemRect);
        }
        //============================================================
        // <T>Gets the height of the title.</T>
        //
        // @param g The graphics object to use for size calculations.
        //============================================================
        private float GetTitleHeight(Graphics g)
        {
            return g.MeasureString(this.Title, m_fntTitle).Height + 5;
        }

        //============================================================
        // <T>Gets the height of one field item.</T>
        //
        // @param g The graphics object to use for size calculations.
        //============================================================
        private float GetItemHeight(Graphics g)
        {
            // The sample text only supplies one line height in the field font, plus 5 points of
            // padding.
            return g.MeasureString("sfsdf", m_fntField).Height + 5;
        }

        //============================================================
        // <T>Gets the height required to render this entire block: what DrawTitle moves the
        // offset by, the title box, one item height per row of two fields and 5 for the rule.</T>
        //
        // @param g The graphics object to use for size calculations.
        //============================================================
        public float GetTotalHeight(Graphics g)
        {
            float h = GetTitleHeight(g) + 20 + (Fields.Count + 1) / 2 * GetItemHeight(g);
            return Fields.Count > 0 ? h + 5 : h;
        }
    }

    /// <summary>
    /// A name and value pair that the header prints as "Name:Value".
    /// </summary>
    public class Field
    {
        public string Name = string.Empty;
        public string Value = string.Empty;
        public Field(string sName, string sValue)
        {
            Name = sName;
            Value = sValue;
        }
    }
}
