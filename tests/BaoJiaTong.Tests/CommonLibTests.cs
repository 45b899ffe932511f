/*
 * Checks the closable tab control directly. Pages added with a key are found and selected by that
 * key in any case. Releasing the left button on a tab's close glyph removes the page, unless an
 * onTabRemoving handler cancels the removal.
 */
using System.Drawing;
using System.Windows.Forms;
using Dorvenix.BaoJiaTong.CommonLib.Controls;
using Xunit;

namespace BaoJiaTong.Tests
{
    public class CommonLibTests
    {
        /// <summary>
        /// Subclassed only to reach the protected OnMouseUp.
        /// </summary>
        private class TabHost : TestTabCtrl
        {
            // The close glyph of the tab at nIndex, as the user releases the mouse on it.
            public void ReleaseOnClose(int nIndex)
            {
                // With fixed tabs 110 wide, tab 1's glyph is hit at x = 2 × 110 − 15 = 205, y = 8.
                OnMouseUp(new MouseEventArgs(MouseButtons.Left, 1, (nIndex + 1) * ItemSize.Width - 15, 8, 0));
            }
        }

        [Fact]
        public void TabCtrlFindsPagesByKeyAndClosesThem()
        {
            using (Form form = new Form())
            {
                TabHost tab = new TabHost();
                tab.ItemSize = new Size(110, 28);
                tab.Margin = new Padding(0);
                tab.SizeMode = TabSizeMode.Fixed;
                tab.Size = new Size(600, 300);
                tab.TabPages.Add(new TabPage("报价管理"));
                form.Controls.Add(tab);
                form.Show();
                tab.AddPage(new BasePageControl(), "客户管理", "AdminClient");
                tab.AddPage(new BasePageControl(), "系统设置", "Config");
                Assert.True(tab.HasKey("config"));
                Assert.False(tab.HasKey("About"));
                // Key lookup ignores case, while SelectedKey reads back the key as it was added.
                tab.SelectedKey = "ADMINCLIENT";
                Assert.Equal(new object[] { 1, "AdminClient" }, new object[] { tab.SelectedIndex, tab.SelectedKey });

                bool cancel = true;
                int removedIndex = -1;
                tab.onTabRemoving += (s, e) => e.Cancel = cancel;
                tab.onTabRemoved += (s, e) => removedIndex = e.Index;
                // The removal is cancelled, so the page stays.
                tab.ReleaseOnClose(1);
                Assert.True(tab.HasKey("AdminClient"));
                cancel = false;
                // Tab 1 is still selected, and releasing on tab 2's glyph leaves all three tabs.
                tab.ReleaseOnClose(2);
                Assert.Equal(3, tab.TabCount);
                tab.ReleaseOnClose(1);
                // The removed event reports the index the page had.
                Assert.Equal(new object[] { 2, 1, false }, new object[] { tab.TabCount, removedIndex, tab.HasKey("AdminClient") });
            }
        }
    }
}
