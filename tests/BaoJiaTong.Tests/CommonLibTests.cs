using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Dorvenix.BaoJiaTong.CommonLib;
using Dorvenix.BaoJiaTong.CommonLib.Controls;
using Xunit;

namespace BaoJiaTong.Tests
{
    public class CommonLibTests
    {
        [Fact]
        public void PagerCountsPagesAndMovesWithinThem()
        {
            using (Form form = new Form())
            {
                PageTureCtrl pager = new PageTureCtrl();
                pager.CurrentPageIndex = 0;
                pager.PageCount = 0;
                pager.PageSize = 30;
                pager.RecordCount = 0;
                form.Controls.Add(pager);
                form.Show();
                int raised = 0;
                pager.OnPageIndexChanged += (s, e) => raised++;

                pager.Zongshu = 65;
                Assert.Equal(new[] { 3, 1, 0 }, new[] { pager.PageCount, pager.CurrentPageIndex, raised });

                Action<string> click = name => ((Button)pager.Controls.Find(name, true)[0]).PerformClick();
                click("btnNext");
                Assert.Equal(new[] { 2, 1 }, new[] { pager.CurrentPageIndex, raised });
                click("btnLast");
                click("btnNext");
                Assert.Equal(new[] { 3, 2 }, new[] { pager.CurrentPageIndex, raised });
                click("btnPrev");
                click("btnFirst");
                click("btnPrev");
                Assert.Equal(new[] { 1, 4 }, new[] { pager.CurrentPageIndex, raised });
            }
        }

        [Fact]
        public void UtilityFunNumberRules()
        {
            foreach (string s in new[] { "10", "5.8", "0", " 26.25 " })
            {
                Assert.True(UtilityFun.IsDecimal(s), s);
                Assert.Equal(Convert.ToDouble(s.Trim()), UtilityFun.StringConvertDouble(s));
            }
            foreach (string s in new[] { "", "   ", "abc", "5%", "1.2.3", "1e5", "１２" })
            {
                Assert.False(UtilityFun.IsDecimal(s), s);
            }
            Assert.True(UtilityFun.IsInt(" 10 "));
            Assert.False(UtilityFun.IsInt("10.5"));
            Assert.False(UtilityFun.IsInt("99999999999"));
            Assert.Equal(0.0, UtilityFun.StringConvertDouble(""));
            Assert.Equal(0M, UtilityFun.StringConvertDecimal("abc"));
            Assert.Equal(12.5M, UtilityFun.StringConvertDecimal("12.5"));
            Assert.Equal(0, UtilityFun.StringConvertInt(null));
            Assert.Equal("12.5 5%", UtilityFun.ToDBC("１２．５\u3000５％"));
        }

        private class TabHost : TestTabCtrl
        {
            // The close glyph of the tab at nIndex, as the user releases the mouse on it.
            public void ReleaseOnClose(int nIndex)
            {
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
                tab.SelectedKey = "ADMINCLIENT";
                Assert.Equal(new object[] { 1, "AdminClient" }, new object[] { tab.SelectedIndex, tab.SelectedKey });

                bool cancel = true;
                int removedIndex = -1;
                tab.onTabRemoving += (s, e) => e.Cancel = cancel;
                tab.onTabRemoved += (s, e) => removedIndex = e.Index;
                tab.ReleaseOnClose(1);
                Assert.True(tab.HasKey("AdminClient"));
                cancel = false;
                tab.ReleaseOnClose(2);
                Assert.Equal(3, tab.TabCount);
                tab.ReleaseOnClose(1);
                Assert.Equal(new object[] { 2, 1, false }, new object[] { tab.TabCount, removedIndex, tab.HasKey("AdminClient") });
            }
        }

        [Fact]
        public void FileHelperPreparesFoldersAndHashesFiles()
        {
            string dir = Path.Combine(Path.GetTempPath(), "bjt-" + Guid.NewGuid().ToString("N"), "Img", "20241");
            try
            {
                Assert.True(FileHelper.PrepareDirectory(dir));
                Assert.True(Directory.Exists(dir));
                Assert.True(FileHelper.PrepareDirectory(dir));
                Assert.False(FileHelper.PrepareDirectory(""));
                string file = Path.Combine(dir, "a.txt");
                File.WriteAllText(file, "abc");
                Assert.Equal("900150983cd24fb0d6963f7d28e17f72", FileHelper.GetFileMd5(file));
            }
            finally
            {
                Directory.Delete(Path.GetDirectoryName(Path.GetDirectoryName(dir)), true);
            }
        }
    }
}
