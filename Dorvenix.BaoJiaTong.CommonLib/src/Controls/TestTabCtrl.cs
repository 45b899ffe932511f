/*
 * Implements a tab control that paints its own tab strip: a blue background, a white content area
 * with dark border lines, and tabs laid left to right at ItemSize width, each drawn from an image
 * with centered text. Every tab except the first also gets a close-button image. AddPage stores a
 * BasePageControl in each page's Tag, and SelectedKey and HasKey look up that control's Key
 * without regard to case. OnMouseDown and OnMouseUp share m_bDown with DrawTabs, and a release on
 * the close area of the selected non-first tab goes through RemoveTab. RemoveTab raises
 * onTabRemoving, which handlers can cancel, and after removing the page it raises onTabRemoved.
 */
using System;

using System.Windows.Forms;

using System.ComponentModel;

using System.Drawing;

namespace Dorvenix.BaoJiaTong.CommonLib.Controls

{

    public class TestTabCtrl:TabControl
    {
        /// <summary>
        /// Turns on UserPaint so that OnPaint, and with it DrawTabs, runs for this control;
        /// OnCreateControl later switches DrawMode to OwnerDrawFixed.
        /// </summary>
        public TestTabCtrl():base()
        {
            InitializeComponent();
            // Every TabPage added from now on is styled by TestTabCtrl_ControlAdded.
            this.ControlAdded += new ControlEventHandler(this.TestTabCtrl_ControlAdded);
            this.SetStyle(ControlStyles.UserPaint, true);
            
            return;
        }
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Backing delegate for onTabRemoving, swapped by CompareExchange in the event accessors
        /// and invoked by FireTabRemoving.
        /// </summary>
        TabRemoving m_onTabRemoving;
        TabRemoved m_onTabRemoved;
        /// <summary>
        /// Set in OnMouseDown and cleared in OnMouseUp; DrawTabs reads it to pick the close-button
        /// image slice while the cursor is over a button.
        /// </summary>
        bool m_bDown;
        int m_HoverIndex = -1;
        /// <summary>
        /// 释放由TestTabCtrl使用的所有资源。
        /// </summary>
        protected override void  Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        protected override void InitLayout()
        {
            base.InitLayout();
        }
        /// <summary>
        /// Wraps oControl in a new page and fills the page with it. The control is kept in Tag so
        /// that SelectedKey and HasKey can reach its Key. The new page, always the last, is then
        /// selected: with 3 pages already present, the new page is index 3.
        /// </summary>
        public void AddPage(BasePageControl oControl, string sText, string sKey)
        {
            TabPage oTabPage = new TabPage(sText);
            oControl.Parent = oTabPage;
            oControl.Dock = DockStyle.Fill;
            oTabPage.Controls.Add(oControl);
            oTabPage.Tag = oControl;
            this.TabPages.Add(oTabPage);
            oControl.Key = sKey;
            this.SelectedIndex = this.TabPages.Count - 1;
        }
        /// <summary>
        /// Used when the control is hosted in a designer container; it registers itself there and
        /// sets DrawMode directly rather than enabling UserPaint.
        /// </summary>
        public TestTabCtrl(IContainer container)
        {
            //需要这句代码来记录组件变化
            container.Add(this);

            InitializeComponent();
            this.ControlAdded += new ControlEventHandler(this.TestTabCtrl_ControlAdded);
            this.DrawMode = TabDrawMode.OwnerDrawFixed;
        }

        #region DesignMethod

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
        #endregion

        /// <summary>

        ///覆盖相关事件

        /// </summary>
        /// <param name="e"></param>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // Tab positions and the white area are computed from ClientRectangle, so a resize
            // needs a full repaint.
            this.Invalidate();
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // DrawTabs lays tabs out from Margin.Left and Margin.Top, so zero margins put the
            // first tab at the control's origin.
            this.DrawMode = TabDrawMode.OwnerDrawFixed;
            this.Margin = new Padding( 0, 0, 0, 0 );
            this.Padding = new Point( 0, 0 );
            
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            this.DrawTabs();
        }
        /// <summary>
        /// Left empty because DrawTabs fills the whole client rectangle itself.
        /// </summary>
        protected override void OnPaintBackground( PaintEventArgs pevent )
        {
            //不用去出背景刷新
        }
        /// <summary>
        /// Nothing is drawn per item; DrawTabs draws all the tabs at once.
        /// </summary>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
        }
        public string SelectedKey
        {
            get
            {
                // Returns an empty string when no tab is selected or the selected page has no
                // BasePageControl in its Tag.
                if(this.SelectedTab == null || this.SelectedTab.Tag == null)
                {
                    return string.Empty;   
                }
                if (this.SelectedIndex != -1)//存活页条
                {
                    return (this.SelectedTab.Tag as BasePageControl).Key;
                }
                return string.Empty;
                
            }
            set
            {
                // Keys are compared in lower case, so "Main" matches "main". The loop does not
                // stop at a match, so if several pages share a key the last one ends up selected.
                // An unmatched value leaves the selection as it is.
                foreach (TabPage oTabPage in this.TabPages)
                {//Tag设置为BasePageControl
                    if (oTabPage.Tag != null)
                    {
                        if ((oTabPage.Tag as BasePageControl).Key.ToLower() == value.ToLower())
                        {
                            if (!this.SelectedTab.Equals(oTabPage))
                            {
                                this.SelectedTab = oTabPage;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Uses the same lower-case comparison as the SelectedKey setter; pages whose Tag is null
        /// are skipped.
        /// </summary>
        public bool HasKey(string sKey)
        {
            foreach (TabPage oTabPage in this.TabPages)
            {
                if (oTabPage.Tag != null)
                {
                    if ((oTabPage.Tag as BasePageControl).Key.ToLower() == sKey.ToLower())
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        private void DrawTabs()
        {
            // Graphics come from the window handle rather than from PaintEventArgs, so WndProc can
            // call this method as well; the object is disposed at the end.
            Graphics g = Graphics.FromHwnd(this.Handle);

            #region 背景
            using (SolidBrush b = new SolidBrush(Color.FromArgb(1, 127, 211)))
            {
                g.FillRectangle(b, this.ClientRectangle);
            }

            #endregion
            //下面白区
            Rectangle rctBottom = new Rectangle(0, this.ItemSize.Height, this.ClientRectangle.Width, this.ClientRectangle.Height);
            // The white area starts just below the tab strip, at ItemSize.Height, and is given the
            // full client height, so the part past the bottom is simply clipped.
            g.FillRectangle(Brushes.White, rctBottom);
            Pen pen = new Pen(Color.FromArgb(0, 86, 133));
            try
            {
                //左边线
                g.DrawLine(pen, 0, this.ItemSize.Height, 0, this.ClientRectangle.Bottom);
                //底边线
                g.DrawLine(pen, 0, this.ClientRectangle.Bottom - 1, this.ClientRectangle.Right, this.ClientRectangle.Bottom - 1);
                //右边线
                g.DrawLine(pen, this.ClientRectangle.Right - 1, this.ItemSize.Height, this.ClientRectangle.Right - 1, this.ClientRectangle.Bottom);
            }
            finally
            { 
                pen.Dispose(); 
            }
            //Label的绘制
            int left = this.Margin.Left;
            //循环遍历
            for (int i = 0; i < this.TabCount; i++)
            {
                #region 页条实际矩形和背景
                Rectangle r = new Rectangle(left, this.Margin.Top, this.ItemSize.Width, this.ItemSize.Height);
                Image oImage = Dorvenix.BaoJiaTong.CommonLib.Properties.Resources.Tab_Normal;
                // The selected tab uses a different image and is one pixel taller, so it covers
                // the border below it.
                if (i == this.SelectedIndex)
                {
                    oImage = Dorvenix.BaoJiaTong.CommonLib.Properties.Resources.TabSelected;
                    r = new Rectangle(left, this.Margin.Top, this.ItemSize.Width, this.ItemSize.Height + 1);
                }
                //定义纹理画刷
                using (TextureBrush textureBrush = new TextureBrush(oImage))
                {
                    textureBrush.TranslateTransform(r.Left, r.Top);
                    // The tab image is stretched into r with DrawImage.
                    g.DrawImage(oImage, r);
                    textureBrush.ResetTransform();
                }
                #endregion
                #region 关闭按钮
                // The close button is 14×13, placed 18 px in from the tab's right edge and 5 px
                // down; for a tab from x = 0 to 100, it spans x = 82 to 96.
                Rectangle rBtnClose = new Rectangle(r.Right - 18, r.Top + 5, 14, 13);
                Image oCloseImage = Dorvenix.BaoJiaTong.CommonLib.Properties.Resources.Tab_close;
                Point p = this.PointToClient(Cursor.Position);
                // Picks which 14×13 slice of Tab_close to draw. The slice at x = 28 is used for
                // the selected tab and the one at 0 for the others. When the cursor is inside the
                // button, the slice is 28 while m_bDown is set and 42 otherwise.
                int x = (i == this.SelectedIndex ) ? 28:0;
                if (rBtnClose.Contains(p))
                {
                    if (this.m_bDown)
                    {
                        x = 28;
                    }
                    else
                    {
                        x = 42;
                    }
                }
                // Tab 0 never shows a close button, which matches OnMouseUp never removing index
                // 0.
                if (i != 0)
                { 
                    g.DrawImage(oCloseImage, rBtnClose, new Rectangle(x, 0, 14, 13), GraphicsUnit.Pixel); 
                }
                #endregion
                #region 绘制文本
                StringFormat fmt = new StringFormat();
                fmt.LineAlignment = StringAlignment.Center;
                fmt.Alignment = StringAlignment.Center;
                g.DrawString(TabPages[i].Text, this.Font, i == this.SelectedIndex ? Brushes.Black : Brushes.White, r, fmt);
                #endregion
                left += this.ItemSize.Width;
                fmt.Dispose();
            }
            g.Dispose();
        }

        /// <summary>
        /// 重载以消息
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            // After the base handling of message 0xf, the tabs are drawn again on top.
            if (m.Msg == 0xf)
            { 
                DrawTabs(); 
            }
        }
        public event TabRemoving onTabRemoving
        {
            // Lock-free update: the current delegate list is read, a combined list is built, and
            // it is stored only if the field still holds the value that was read; if another
            // thread changed the field in between, the loop retries with the newer value.
            add
            {
                TabRemoving oEvent = m_onTabRemoving;
                TabRemoving oNewEvent;
                do
                {
                    oNewEvent = oEvent;
                    Delegate d = Delegate.Combine(oNewEvent, value);
                    oEvent = System.Threading.Interlocked.CompareExchange(ref m_onTabRemoving, d as TabRemoving, oNewEvent);
                } while (oEvent != oNewEvent);
            }
            // Same compare-and-swap loop as add, using Delegate.Remove instead.
            remove
            {
                TabRemoving oEvent = m_onTabRemoving;
                TabRemoving oNewEvent;
                do
                {
                    oNewEvent = oEvent;
                    Delegate d = Delegate.Remove(oNewEvent, value);
                    oEvent = System.Threading.Interlocked.CompareExchange(ref m_onTabRemoving, d as TabRemoving, oNewEvent);
                } while (oEvent != oNewEvent);
            }
        }
        public event TabRemoved onTabRemoved
        {
            add
            {
                TabRemoved oEvent = m_onTabRemoved;
                TabRemoved oNewEvent;
                do
                {
                    oNewEvent = oEvent;
                    Delegate d = Delegate.Combine(oNewEvent, value);
                    oEvent = System.Threading.Interlocked.CompareExchange(ref m_onTabRemoved, d as TabRemoved, oNewEvent);
                } while (oEvent != oNewEvent);
            }
            remove
            {
                TabRemoved oEvent = m_onTabRemoved;
                TabRemoved oNewEvent;
                do
                {
                    oNewEvent = oEvent;
                    Delegate d = Delegate.Remove(oNewEvent, value);
                    oEvent = System.Threading.Interlocked.CompareExchange(ref m_onTabRemoved, d as TabRemoved, oNewEvent);
                } while (oEvent != oNewEvent);
            }
        }


        private void TestTabCtrl_ControlAdded(object sender, ControlEventArgs e)
        {
            // Each added page gets a white background and zero margin and padding, so its content
            // sits flush inside the white area that DrawTabs paints.
            TabPage page = e.Control as TabPage;
            page.BackColor = Color.White;
            page.Margin = new Padding( 0, 0, 0, 0 );
            page.Padding = new Padding( 0, 0, 0, 0 );
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Set first so that the repaint triggered by the press already shows the pressed
            // slice.
            m_bDown = true;
            #region 解决重复绘制问题
            int left = this.Margin.Left;
            for (int i = 0; i < this.TabPages.Count; i++)
            {
                Rectangle r = new Rectangle(left, this.Margin.Top, this.ItemSize.Width, this.ItemSize.Height);
                if (i == this.SelectedIndex)
                {
                    r = new Rectangle(left, this.Margin.Top, this.ItemSize.Width, this.ItemSize.Height + 1);
                }
                //关闭按钮
                Rectangle rBtnClose = new Rectangle(r.Right - 18, r.Top + 5, 10, 10);
                if (rBtnClose.Contains(e.Location))
                {
                    // A press on any close area skips the base handler, so that press never
                    // changes the selected tab.
                    return;
                }
                left += this.ItemSize.Width;
            }
            #endregion

            #region 系统方法
            base.OnMouseDown(e);
            #endregion
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (m_bDown)
            {
                m_bDown = false;
            }

            #region 解决重复绘制问题
            int left = this.Margin.Left;
            for (int i = 0; i < this.TabPages.Count; i++)
            {
                Rectangle r = new Rectangle(left, this.Margin.Top, this.ItemSize.Width, this.ItemSize.Height);
                if (i == this.SelectedIndex)
                {
                    r = new Rectangle(left, this.Margin.Top, this.ItemSize.Width, this.ItemSize.Height + 1);
                }
                //关闭按钮
                Rectangle rBtnClose = new Rectangle(r.Right - 18, r.Top + 5, 10, 10);
                if (rBtnClose.Contains(e.Location))
                {
                    // Only the selected tab can be closed, and never tab 0. With a tab width of
                    // 100 and zero margins, a release at (85, 8) falls in tab 1's close area, and
                    // tab 1 is removed only if it is the one selected. In every case the base
                    // handler is skipped.
                    if (i == this.SelectedIndex && i != 0)
                    {
                        RemoveTab(i);
                    }
                    return;
                }
                left += this.ItemSize.Width;
            }
            #endregion

            #region 系统方法
            base.OnMouseUp(e);
            #endregion
        }

        /// <summary>
        /// The index passed to both events is the page's position before removal. Setting Cancel in
        /// an onTabRemoving handler keeps the page and suppresses onTabRemoved.
        /// </summary>
        protected void RemoveTab(int nIndex)
        {
            TabPage oPage = this.TabPages[nIndex];
            TabRemovingEventArgs oeArgs = new TabRemovingEventArgs(nIndex, oPage);
            FireTabRemoving(oeArgs);
            if (!oeArgs.Cancel) //如果事件处理没有取消
            {
                this.TabPages.RemoveAt(nIndex);
                this.FireTabRemoved(new TabEventArgs(nIndex, oPage));
            }


        }

        #region 事件处理程序
        protected void FireTabRemoving(TabRemovingEventArgs e)
        {
            // Handlers run synchronously on the calling thread, in subscription order; nothing
            // happens when there are no subscribers.
            if (m_onTabRemoving != null)
            {
                m_onTabRemoving(this, e);
            }
        }
        protected void FireTabRemoved(TabEventArgs e)
        {
            if (m_onTabRemoved != null)
            {
                m_onTabRemoved(this, e);
            }
        }
        #endregion

    }





}
