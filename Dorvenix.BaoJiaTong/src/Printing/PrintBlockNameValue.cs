/*
 * Prints one name–value pair: the name in DefaultFont9B at the left margin and the value wrapped
 * beside it. Grid starts the value at a fixed GridSize offset, Tab measures the name with a tab
 * stop, and Flow starts the value just after the name. The shared vertical offset then grows by
 * the taller of the two heights.
 */
using System.Drawing;

namespace Dorvenix.BaoJiaTong.Printing
{
    /// <summary>
    /// 名-值对打印块
    /// </summary>
    class PrintBlockNameValue : PrintBlock
    {
        #region params

        /// <summary>
        /// 名-值对布局枚举值
        /// </summary>
        public enum LayoutEnum
        {
            /// <summary>
            /// 表格式
            /// </summary>
            Grid,
            /// <summary>
            /// 多个名值对一行，自动换行
            /// </summary>
            Flow,
            /// <summary>
            /// 多个名值对一行，Tab间隔
            /// </summary>
            Tab
        }
        /// <summary>
        /// 布局类型
        /// </summary>
        protected LayoutEnum Layout = LayoutEnum.Flow;
        /// <summary>
        /// 值开始菜点大小
        /// </summary>
        private float GridSize = 200;

        private string Name = "未命名";
        private string Value = "未赋值";

        #endregion

        #region init

        /// <summary>
        /// 默认构造函数
        /// </summary>
        /// <param name="layout"></param>
        /// <param name="sName"></param>
        /// <param name="sValue"></param>
        /// <param name="gridsize"></param>
        public PrintBlockNameValue(LayoutEnum layout, string sName, string sValue, float gridsize)
        {
            this.Name = sName;
            this.Value = sValue;
            this.GridSize = gridsize;
            this.Layout = layout;
        }

        #endregion

        #region methods

        /// <summary>
        /// 打印名值对
        /// </summary>
        /// <param name="g"></param>
        /// <param name="pageBounds"></param>
        /// <param name="m_OffsetY"></param>
        /// <param name="hasMorpage"></param>
        public override void Print(Graphics g, RectangleF pageBounds, ref float m_OffsetY, out bool hasMorpage)
        {
            // The indents change only the by-value copy of pageBounds, so the caller's rectangle
            // is untouched; for example, X 0 and width 600 become X 30 and width 540.
            pageBounds.X += 30; //左侧缩进
            pageBounds.Width -= 60; //右侧缩进


            //名称占用大小
            SizeF nameSize = g.MeasureString(Name, DefaultFont9);
            //值占用大小
            SizeF valueSize = g.MeasureString(Value, DefaultFont9, (int)(pageBounds.Width - nameSize.Width - 5));


            // Flow keeps the first measurement, while Grid re-measures the value against the width
            // left after GridSize; for example, 540 − 200 leaves 340 units.
            if (Layout == LayoutEnum.Grid)
            {
                //表格式
                valueSize = g.MeasureString(Value, DefaultFont9, (int)(pageBounds.Width - GridSize));
            }
            else if (Layout == LayoutEnum.Tab)
            {
                //使用Tab布局
                using (StringFormat format = new StringFormat())
                {
                    // The single tab stop falls at 100 plus GridSize, and the measured name
                    // includes the colon, tab and space, so in Tab layout the value starts past
                    // that stop.
                    format.SetTabStops(100, new float[] { GridSize });
                    nameSize = g.MeasureString(Name + ":\t ", DefaultFont9, (int)pageBounds.Width, format);
                }
                valueSize = g.MeasureString(Value, DefaultFont9, (int)(pageBounds.Width - nameSize.Width - 5));
            }


            string NameTemp = this.Name;
            if (Layout == LayoutEnum.Tab)
            {
                NameTemp += "\t";
            }

            g.DrawString(Name, DefaultFont9B, Brushes.Black, pageBounds.Left, m_OffsetY);
            // The value's x is GridSize past the margin in Grid layout, otherwise the measured
            // name width plus 5; its height is the measured value height, so wrapped lines fit.
            g.DrawString(Value, DefaultFont9, Brushes.Black, new RectangleF(pageBounds.Left + (Layout == LayoutEnum.Grid ? GridSize : nameSize.Width + 5), m_OffsetY, pageBounds.Width - nameSize.Width - pageBounds.Left, valueSize.Height));

            // The offset advances by the taller part: for a name 14 high and a value wrapped to
            // 42, the offset moves down 42.
            m_OffsetY += (nameSize.Height > valueSize.Height ? nameSize.Height : valueSize.Height);
            // The pair is always drawn whole on the current page and never asks for another.
            hasMorpage = false;
        }


        #endregion


    }
}
