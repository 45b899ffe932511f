/*
 * Holds the host control and the area within it that a windowless element occupies; Rect exposes
 * that area read-only.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Dorvenix.BaoJiaTong.CommonLib
{
    /// <summary>
    /// 无窗口的轻量控件：不占窗口句柄，由宿主控件（_Parent）在自己的区域 _Rect 内绘制。
    /// </summary>
    public class LiteControl
    {
        protected Control _Parent;
        protected Rectangle _Rect;

        public LiteControl(Control parent, int left, int top, int width, int height)
        {
            this._Parent = parent;
            // The rectangle is in the host control's coordinates, since it is built from the given
            // left, top, width and height.
            this._Rect = new Rectangle(left, top, width, height);
        }

        public Rectangle Rect
        {
            get
            {
                return this._Rect;
            }
        }
    }
}
