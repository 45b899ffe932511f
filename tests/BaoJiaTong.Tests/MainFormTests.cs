/*
 * Runs the main window and the windows it opens on a new database per test, either calling their
 * private event handlers by reflection or clicking their toolbar items. Open puts a new SysConfig
 * into Program's static field before MainForm is created, and keeps it so a test can change
 * settings afterwards. Dialogs are answered through WithDialogs, which returns the message texts
 * the tests assert on. Dispose closes out every window still open after each test, so none carries
 * into the next.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Dorvenix.BaoJiaTong;
using Dorvenix.BaoJiaTong.BLL;
using Dorvenix.BaoJiaTong.CodeHelper;
using Dorvenix.BaoJiaTong.CommonLib.Controls;
using Dorvenix.BaoJiaTong.DAL;
using Dorvenix.BaoJiaTong.Model;
using Dorvenix.BaoJiaTong.QuoteMng;
using Dorvenix.BaoJiaTong.SystemMng;
using Xunit;
using static BaoJiaTong.Tests.TestForms;

namespace BaoJiaTong.Tests
{
    /// <summary>
    /// The start-up, the main window's quote list and the windows it opens, driven through their
    /// own handlers. Message boxes and dialogs are answered by a timer, so no test waits on one.
    /// </summary>
    public class MainFormTests : IDisposable
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        MainForm form;
        SysConfig config;

        public void Dispose()
        {
            // The forms are copied first, because disposing a form removes it from OpenForms while
            // the loop is enumerating it.
            foreach (Form f in new ArrayList(Application.OpenForms))
            {
                f.Dispose();
            }
        }

        static void Call(object owner, string handler, EventArgs e = null)
        {
            // Every handler gets a null sender, and EventArgs.Empty unless e is given.
            owner.GetType().GetMethod(handler, Private).Invoke(owner, new object[] { null, e ?? EventArgs.Empty });
        }

        /// <summary>Opens the main window as Program.Main does after the start-up checks.</summary>
        MainForm Open()
        {
            config = new SysConfig();
            // config keeps the same instance, so a test can change it later, as
            // AboutTabsAndTheTray does with IsMinimize.
            typeof(MainForm).Assembly.GetType("Dorvenix.BaoJiaTong.Program").GetField("SysConfig").SetValue(null, config);
            form = new MainForm();
            form.Show();
            return form;
        }

        BaseGridView Grid
        {
            // Looked up again on each use, so it follows the form created by a second Open.
            get { return Get<BaseGridView>(form, "bgvSource"); }
        }

        void Select(int row)
        {
            ClickCell(Grid, row, 0);
        }

        static int AddQuote(string name, int cid, DateTime time)
        {
            QuoteDA.AddQuote(new QuoteModel { QName = name, QCID = cid, QCName = "客户" + cid, QTime = time, QPTime = "" });
            // On a new database the highest QID is the quote just added.
            return QuoteDA.GetMaxID();
        }

        [Fact]
        public void NewDatabaseIsUpgradedOnceBeforeTheMainWindow()
        {
            TestDatabase.Create(upgraded: false);
            // True before the upgrade, false after it.
            Assert.True(UpdateDataBaseHelper.CompareVersion());

            // Run returns only once the upgrade window has closed.
            Application.Run(new UpgradeDataForm());

            Assert.False(UpdateDataBaseHelper.CompareVersion());
            // The upgrade writes a default company name.
            Assert.Equal("请设置企业名称", ConfigDA.GetConfigInfo().CCompanyName);
            Open();
            // Ten fixed columns, with no custom ones yet.
            Assert.Equal(10, Grid.ColumnCount);

            // An older database's NULL version counts as 0, so the upgrade runs again.
            AccessHelper.ExecuteNonQuery(" UPDATE GT_Config set CSoftVersion=NULL ");
            Assert.True(UpdateDataBaseHelper.CompareVersion());
        }

        [Fact]
        public void QuoteListIsNewestFirstThirtyToAPageFilteredAndPaged()
        {
            TestDatabase.Create();
            // One quote three months old, then 34 quotes dated from 39 days ago up to 6 days ago;
            // the even-numbered ones belong to client 2.
            AddQuote("旧款", 1, DateTime.Now.AddMonths(-3));
            for (int i = 1; i <= 34; i++)
            {
                AddQuote("款" + i, i % 2 == 0 ? 2 : 1, DateTime.Now.AddDays(-40 + i));
            }
            ClientDA.AddClient(new ClientModel { CName = "甲", Ctime = DateTime.Now });
            ClientDA.AddClient(new ClientModel { CName = "乙", Ctime = DateTime.Now });
            Open();

            // 30 rows to a page, newest first, so 款34 leads.
            Assert.Equal(30, Grid.Rows.Count);
            Assert.Equal("款34", Grid.Rows[0].Cells[0].Value);
            ((Button)Get<PageTureCtrl>(form, "pageCtrl").Controls.Find("btnNext", true)[0]).PerformClick();
            // Page two holds the remaining four, so 34 of the 35 quotes are listed.
            Assert.Equal(new[] { "款4", "款3", "款2", "款1" }, Grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value));

            // The quote from three months ago is before the start date; client 乙 (CID 2) has the even ones.
            var clients = Get<ToolStripComboBox>(form, "cbClient");
            // On new tables 甲 gets CID 1 and 乙 gets CID 2.
            clients.SelectedItem = clients.Items.OfType<ClientModel>().Single(c => c.CID == 2);
            Get<ToolStripTextBox>(form, "txtKeyword").Text = "款1";
            Get<ToolStripButton>(form, "tsbSearch").PerformClick();
            // Client 2 plus keyword 款1 leave the even quotes 10 to 18, newest first; 款1 itself is
            // odd, so the client filter drops it.
            Assert.Equal(new[] { "款18", "款16", "款14", "款12", "款10" }, Grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value));
        }

        [Fact]
        public void NewViewAndDoubleClickOpenTheEditorWhoseSavesReachTheList()
        {
            TestDatabase.Create();
            int first = AddQuote("衬衫", 1, DateTime.Now);
            Open();

            Get<ToolStripButton>(form, "tsbAdd").PerformClick();
            // The editor for a new quote is tagged with QID 0.
            var editor = Application.OpenForms.OfType<AddQuote>().Single(f => (string)f.Tag == "Quote_0");
            int qid = AddQuote("夹克", 1, DateTime.Now);
            ((QuoteChanged)editor.GetType().GetField("OnQuoteAdd", Private).GetValue(editor))(editor, QuoteDA.GetQuoteByQID(qid));
            Assert.Equal("夹克", Grid.Rows[0].Cells[0].Value);

            // The first quote is now in the second row.
            Select(1);
            WithDialogs(() => Get<ToolStripButton>(form, "tsbView").PerformClick());
            // View opens an editor tagged with that quote's QID.
            editor = Application.OpenForms.OfType<AddQuote>().Single(f => (string)f.Tag == "Quote_" + first);
            var quote = QuoteDA.GetQuoteByQID(first);
            quote.QName = "长袖衬衫";
            ((QuoteChanged)editor.GetType().GetField("OnQuoteUpdate", Private).GetValue(editor))(editor, quote);
            Assert.Equal("长袖衬衫", Grid.Rows[1].Cells[0].Value);

            // A double click on row 0 opens the editor for the newest quote.
            WithDialogs(() => Call(form, "bgvSource_CellDoubleClick", new DataGridViewCellEventArgs(0, 0)));
            Assert.Contains(Application.OpenForms.OfType<AddQuote>(), f => (string)f.Tag == "Quote_" + qid);
        }

        [Fact]
        public void DeleteRemovesTheQuoteWithItsMemosValuesFileAndUnsharedImages()
        {
            TestDatabase.Create();
            // other is a day older, so the quote to delete is row 0.
            int other = AddQuote("留", 1, DateTime.Now.AddDays(-1));
            int qid = AddQuote("删", 1, DateTime.Now);
            var quote = QuoteDA.GetQuoteByQID(qid);
            XMLHelper.SaveXML(quote.QTime, qid, "<Quote/>");
            RemarkDA.AddRemark(new RemarkModel { RName = "备忘", Rremark = "", RobjectId = qid, RobjectType = (int)RemarkType.报价, Rtime = DateTime.Now, RUName = "" });
            CustomValueDA.AddCustomValue(new CustomValueModel { CValue = "红", QID = qid, CCID = 1 });
            string path = @"\Img\test" + Guid.NewGuid().ToString("N");
            var own = new ImgModel { IMd5 = "own", IModelId = qid, IModelType = 10000, IName = "a.png", IOrgName = "a.png", IPath = path, ITime = DateTime.Now };
            // Both images are first saved for qid in the same folder. shared is then saved again
            // for other, so its files are still in use after qid is deleted.
            var shared = new ImgModel { IMd5 = "shared", IModelId = qid, IModelType = 10000, IName = "b.png", IOrgName = "b.png", IPath = path, ITime = DateTime.Now };
            Directory.CreateDirectory(Path.GetDirectoryName(own.ImgUrl));
            foreach (var img in new[] { own, shared })
            {
                ImgDAL.AddImg(img);
                File.WriteAllText(img.ImgUrl, "");
                File.WriteAllText(img.ThumImgUrl, "");
            }
            shared.IModelId = other;
            ImgDAL.AddImg(shared);
            Open();

            Select(0);
            var texts = WithDialogs(() => Get<ToolStripButton>(form, "tsbDelete").PerformClick());

            // The last message is the success report.
            Assert.Equal("删除成功", texts.Last());
            Assert.Null(QuoteDA.GetQuoteByQID(qid));
            Assert.Empty(RemarkDA.GetRemarksByTypeAndId(10000, qid));
            Assert.Null(CustomValueDA.GetCustomValueByCCIDAndQID(1, qid));
            // The saved quote file is gone, so reading it gives an empty string.
            Assert.Equal("", XMLHelper.GetXML(quote.QTime, qid));
            // The files of the image used only by the deleted quote are removed.
            Assert.False(File.Exists(own.ImgUrl) || File.Exists(own.ThumImgUrl));
            // The files of the image other still uses are kept.
            Assert.True(File.Exists(shared.ImgUrl) && File.Exists(shared.ThumImgUrl));
            Assert.Single(ImgDAL.GetAllImgsByModelTypeAndModelId(10000, other));

            // The last row is gone and the button stays enabled: the code asks for a row.
            Select(0);
            // Deletes other, which leaves the list empty.
            WithDialogs(() => Get<ToolStripButton>(form, "tsbDelete").PerformClick());
            // With no row left, the only message asks for a selection.
            texts = WithDialogs(() => Get<ToolStripButton>(form, "tsbDelete").PerformClick());
            Assert.Equal(new[] { "请选择您要删除的信息" }, texts);
            // Removes the folder the test created for the images.
            Directory.Delete(Path.GetDirectoryName(own.ImgUrl), true);
        }

        [Fact]
        public void CustomColumnsAreAddedRenamedMovedAndDeletedFromTheHeaderMenu()
        {
            TestDatabase.Create();
            Open();
            string clicked = null;
            // Types the name into the dialog, then calls the named handler.
            Action<Form, string, string> run = (dlg, handler, name) =>
            {
                Get<TextBox>(dlg, "txtName").Text = name;
                Call(dlg, handler);
            };

            var texts = WithDialogs(() => Call(form, "tsmCustomColumn_Click"), onDialog: dlg =>
            {
                // An empty name is refused with the message checked below.
                run(dlg, "tsbAdd_Click", "");
                run(dlg, "tsbAdd_Click", "颜色");
                run(dlg, "tsbAdd_Click", "面料");
                run(dlg, "tsbAdd_Click", "备用");
                var grid = Get<BaseGridView>(dlg, "bgvSource");
                // Rows are in the order the names were added, so row 1 is the second one.
                ClickCell(grid, 1, 0);
                clicked = Get<TextBox>(dlg, "txtName").Text;
                // Renames that column, moves it to first place, then deletes the row now third,
                // which is the last one added.
                run(dlg, "tsbUpdate_Click", "里料");
                Call(dlg, "tsbUp_Click");
                grid.Rows[2].Selected = true;
                Call(dlg, "tsbDelete_Click");
                dlg.Close();
            });

            Assert.Equal("请输入列名！", texts[0]);
            Assert.Equal("面料", clicked);
            // Custom columns follow the 10 fixed ones, in their new order.
            Assert.Equal(new[] { "里料", "颜色" }, Grid.Columns.Cast<DataGridViewColumn>().Skip(10).Select(c => c.HeaderText));
            // After the move and the delete, the orders read 1 and 2.
            Assert.Equal(new[] { 1, 2 }, CustomColumnDA.GetCustomColumns().Select(c => c.COrder));
        }

        [Fact]
        public void CustomValueIsInsertedThenUpdatedAndShownAfterARestart()
        {
            TestDatabase.Create();
            int qid = AddQuote("衬衫", 1, DateTime.Now);
            CustomColumnDA.AddCustomColumn(new CustomColumnModel { CName = "颜色", COrder = 1, CIsShow = true });
            Open();

            // Entering a value and then leaving the cell saves it: the first pass inserts the
            // value, the second updates the same row.
            foreach (string value in new[] { "红", "蓝" })
            {
                Grid.CurrentCell = Grid.Rows[0].Cells[10];
                Grid.Rows[0].Cells[10].Value = value;
                Grid.CurrentCell = Grid.Rows[0].Cells[0];
            }

            // The column still has only one value.
            Assert.Equal(1, CustomValueDA.GetCustomValueCountByCCID(1));
            Assert.Equal("蓝", CustomValueDA.GetCustomValueByCCIDAndQID(1, qid).CValue);
            form.Dispose();
            // A second main window, as after a restart, reads the value back from the database.
            Open();
            Assert.Equal("蓝", Grid.Rows[0].Cells[10].Value);
        }

        [Fact]
        public void DeletingAColumnDeletesItsValuesAfterSayingHowMany()
        {
            TestDatabase.Create();
            foreach (string name in new[] { "颜色", "面料" })
            {
                // Both columns get COrder 1, and the new table gives them CCIDs 1 and 2.
                CustomColumnDA.AddCustomColumn(new CustomColumnModel { CName = name, COrder = 1, CIsShow = true });
            }
            foreach (int qid in new[] { 1, 2 })
            {
                CustomValueDA.AddCustomValue(new CustomValueModel { CValue = "x", QID = qid, CCID = 1 });
                CustomValueDA.AddCustomValue(new CustomValueModel { CValue = "y", QID = qid, CCID = 2 });
            }
            var dlg = new QuoteCustomColumnMng();
            dlg.Show();
            // Row 0 is the column with CCID 1, whose values are the ones at stake below.
            Get<BaseGridView>(dlg, "bgvSource").Rows[0].Selected = true;

            // Answered No: the question gives the count of two values, and nothing is deleted.
            var texts = WithDialogs(() => Call(dlg, "tsbDelete_Click"), DialogResult.No);
            Assert.Contains("该列已有2条数据", texts.Single());
            Assert.Equal(2, CustomColumnDA.GetCustomColumns().Count);

            // This time the delete goes through, taking CCID 1's values but not CCID 2's.
            WithDialogs(() => Call(dlg, "tsbDelete_Click"));
            Assert.Equal("面料", CustomColumnDA.GetCustomColumns().Single().CName);
            Assert.Equal(0, CustomValueDA.GetCustomValueCountByCCID(1));
            Assert.Equal(2, CustomValueDA.GetCustomValueCountByCCID(2));
        }

        [Fact]
        public void ExportWritesTheTitleTheChosenColumnsAndTheRows()
        {
            TestDatabase.Create();
            AddQuote("衬衫", 1, DateTime.Now);
            AddQuote("夹克", 1, DateTime.Now);
            Open();
            var output = new StringWriter();
            // Standard output is captured, because the test reads the exported file's path from it
            // below.
            var console = Console.Out;
            Console.SetOut(output);
            List<string> texts;
            ExportExcelSelectColumn shown = null;
            try
            {
                texts = WithDialogs(() => Get<ToolStripButton>(form, "tsbExportExcel").PerformClick(), onDialog: dlg =>
                {
                    shown = (ExportExcelSelectColumn)dlg;
                    var boxes = Get<GroupBox>(dlg, "gbColumn").Controls.OfType<CheckBox>().ToList();
                    // With every box unticked, the first export is refused with a message.
                    boxes.ForEach(b => b.Checked = false);
                    Call(dlg, "btnExport_Click");
                    boxes[0].Checked = true;
                    // Boxes 0 and 5 give the two columns of the header checked below.
                    boxes[5].Checked = true;
                    Call(dlg, "btnExport_Click");
                });
                // An export that ends after its window was closed leaves nothing to show or close.
                shown.StartExport();
            }
            finally
            {
                Console.SetOut(console);
            }

            Assert.Equal(new[] { "您至少需要勾选一列！" }, texts);
            // The first line printed is the path of the exported file.
            var lines = File.ReadAllLines(output.ToString().Trim().Split('\n').First().Trim());
            Assert.Equal("报价单列表", lines[0].Split('\t')[0]);
            Assert.Equal("名称\t总成本", lines[1]);
            // Rows follow the list order, and the unset total is written with two decimals.
            Assert.Equal(new[] { "夹克\t0.00", "衬衫\t0.00" }, lines.Skip(2));
        }

        [Fact]
        public void AboutTabsAndTheTray()
        {
            TestDatabase.Create();
            Open();
            string version = null;
            WithDialogs(() => Call(form, "ibAbout_OnClicked"), onDialog: dlg =>
            {
                version = dlg.Controls.Find("lblVersion", true)[0].Text;
                dlg.Close();
            });
            Assert.Equal("版本：1.0.0.0", version);

            var tabs = Get<TestTabCtrl>(form, "testTabCtrl1");
            // Config, then Client, then Config again reuses the Config tab already open: three
            // tabs in all, with Config selected.
            Call(form, "ibtnConfig_OnClicked");
            Call(form, "ibtnClient_OnClicked");
            Call(form, "ibtnConfig_OnClicked");
            Assert.Equal(3, tabs.TabCount);
            Assert.Equal("Config", tabs.SelectedKey);
            Call(form, "ibtnQuote_OnClicked");
            // The quote button goes back to the first tab.
            Assert.Equal(0, tabs.SelectedIndex);

            // With IsMinimize set, closing the window hides it to the tray rather than disposing
            // it.
            config.IsMinimize = true;
            form.Close();
            Assert.False(form.Visible || form.IsDisposed);
            Get<ToolStripMenuItem>(form, "tsmiRestore").PerformClick();
            // Without a window manager (Xvfb) Mono reports every shown window as Normal, so only
            // the showing can be checked here.
            Assert.True(form.Visible);
            // Exit from the tray menu disposes the window.
            Get<ToolStripMenuItem>(form, "tsmiExit").PerformClick();
            Assert.True(form.IsDisposed);
            // Mono never ends a process whose disposed tray icon is still visible.
            Assert.False(Get<NotifyIcon>(form, "nf").Visible);
        }
    }
}
