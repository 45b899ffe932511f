/*
 * Drives the quote editor window and the windows it opens by calling their private handlers
 * through reflection, each test on a fresh database that the constructor creates. The helpers play
 * the user's actions: Call invokes a handler by name, Line fills a grid row and runs that grid's
 * RowValidating handler, and Type clicks into a cell, types, and clicks away so that the grid's
 * own edit path runs. Actions that raise message boxes or dialogs run inside WithDialogs, and the
 * tests check the texts it collects. Saves leave XML files and open windows behind, and Dispose
 * removes both after each test.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Dorvenix.BaoJiaTong;
using Dorvenix.BaoJiaTong.BLL;
using Dorvenix.BaoJiaTong.ClientMng;
using Dorvenix.BaoJiaTong.CodeHelper;
using Dorvenix.BaoJiaTong.CommonLib.Controls;
using Dorvenix.BaoJiaTong.Controls;
using Dorvenix.BaoJiaTong.DAL;
using Dorvenix.BaoJiaTong.Model;
using Dorvenix.BaoJiaTong.QuoteMng;
using Xunit;
using static BaoJiaTong.Tests.TestForms;

namespace BaoJiaTong.Tests
{
    /// <summary>
    /// The quote editor (AddQuote) and the windows it opens, driven through their own handlers.
    /// Message boxes and dialogs are answered by a timer, so no test waits on one. Saves write
    /// XML\yyyyM\QID.xml under Application.StartupPath (the test runner's folder); Dispose deletes
    /// the files of every quote in the test's database.
    /// </summary>
    public class QuoteEditorTests : IDisposable
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        /// <summary>
        /// The window from the latest Open call. Grid, Text, Set, Line and Type all read it, so
        /// Open must run before any of them.
        /// </summary>
        AddQuote form;

        public QuoteEditorTests()
        {
            TestDatabase.Create();
            // Program is reached by name in the AddQuote assembly, and its static SysConfig field
            // is set to a fresh SysConfig before any window opens.
            typeof(AddQuote).Assembly.GetType("Dorvenix.BaoJiaTong.Program").GetField("SysConfig").SetValue(null, new SysConfig());
        }

        public void Dispose()
        {
            // Reads quotes over a date range wide enough to cover any test's QTime, then deletes
            // each one's XML file, which is found by its time and ID.
            foreach (QuoteModel q in QuoteDA.GetAllQuotes("", 0, 100, 1, "1900-1-1 00:00:00", "2100-1-1 00:00:00"))
            {
                XMLHelper.DeleteXML(q.QTime, q.QID);
            }
            // Iterates over a copy, because disposing a form removes it from
            // Application.OpenForms, and that would break enumeration of the live collection.
            foreach (Form f in new ArrayList(Application.OpenForms))
            {
                f.Dispose();
            }
        }

        static object Call(object owner, string method, params object[] args)
        {
            // With no arguments it passes (null, EventArgs.Empty), which fits the (sender, e)
            // signature of the click handlers. Calls such as SwitchTab(2) pass their own arguments
            // instead. An unknown name makes GetMethod return null, so the test fails right here.
            return owner.GetType().GetMethod(method, Private).Invoke(owner, args.Length == 0 ? new object[] { null, EventArgs.Empty } : args);
        }

        AddQuote Open(QuoteModel quote = null)
        {
            // Replaces form. An earlier window stays open until Dispose.
            form = new AddQuote(quote);
            form.Show();
            return form;
        }

        BaseGridView Grid(string name)
        {
            return Get<BaseGridView>(form, name);
        }

        string Text(string box)
        {
            return Get<Control>(form, box).Text;
        }

        void Set(string box, string text)
        {
            Get<Control>(form, box).Text = text;
        }

        /// <summary>Types a cost line into a grid row and leaves the row, as the user does.</summary>
        DataGridViewCellCancelEventArgs Line(string grid, int row, params object[] cells)
        {
            BaseGridView g = Grid(grid);
            // Adds rows until at least one row follows the target, so the written row is never the
            // grid's last row. For example, a grid holding one row, written at row 0, gets one
            // more row (count 2).
            while (g.Rows.Count - 1 <= row)
            {
                g.Rows.Add();
            }
            for (int i = 0; i < cells.Length; i++)
            {
                // Values go into columns in order. In the fabric grid, column 4 is loss, 5 is
                // dosage and 7 is price, and the handler writes the amount into column 8.
                g.Rows[row].Cells[i].Value = cells[i];
            }
            var e = new DataGridViewCellCancelEventArgs(0, row);
            // Calls the handler directly instead of moving focus. The returned args let a caller
            // check Cancel, which is true when the row is refused.
            Call(form, grid + "_RowValidating", g, e);
            return e;
        }

        /// <summary>Clicks a cell, types text into its editor and clicks the next row, as the user does.</summary>
        void Type(string grid, int row, int column, string text)
        {
            BaseGridView g = Grid(grid);
            // Clicking starts the cell's editor, and clicking the next row ends the edit through
            // the grid itself. The typed text therefore passes the same checks as keyboard input.
            ClickCell(g, row, column);
            g.EditingControl.Text = text;
            ClickCell(g, row + 1, 0);
        }

        static int SavedQuote(string name, string fabric)
        {
            // QTotal matches the single line added below: 2 × 1.05 × 12.5 = 26.25.
            var quote = new QuoteModel { QName = name, QNumber = 100, QTotal = 26.25m, QTime = DateTime.Now, QPTime = "" };
            QuoteDA.AddQuote(quote);
            // GetMaxID, read right after the insert, gives the new row's ID. The XML file is
            // stored under that ID.
            quote.QID = QuoteDA.GetMaxID();
            quote.QuoteXML.面料类.Add(new QuoteItem { Name = fabric, Dosage = 2, Loss = 5, Price = 12.5m, Moeny = 26.25m, DosageText = "米" });
            // The file is found by QTime and QID, so the record's QTime must be the same one used
            // here.
            XMLHelper.SaveXML(quote.QTime, quote.QID, quote.QuoteXML.GetXML());
            return quote.QID;
        }

        [Fact]
        public void ClientPickerFillsTheClientAndTheTotalsFollowTheCostLines()
        {
            ClientDA.AddClient(new ClientModel { CName = "华美服饰", Ctime = DateTime.Now });
            ClientDA.AddClient(new ClientModel { CName = "天虹制衣", Ctime = DateTime.Now });
            Open();
            // lblTime shows when the editor opened, so it must be within two minutes of now.
            Assert.True((DateTime.Now - DateTime.Parse(Text("lblTime"))).TotalMinutes < 2);

            Call(form, "lkSelectClient_LinkClicked", null, null);
            var picker = Get<PopupClientSelector>(form, "popupClientSelector1");
            Get<TextBox>(picker, "txtKeyword").Text = "华美";
            // The keyword leaves only one of the two clients in the list.
            Assert.Single(Get<ListBox>(picker, "lbClient").Items);
            Call(picker, "txtKeyword_KeyDown", null, new KeyEventArgs(Keys.Return));
            Assert.Equal("华美服饰", Text("txtClientName"));
            // Tag holds the client's ID. The first client added to a fresh database gets 1.
            Assert.Equal(1, Get<TextBox>(form, "txtClientName").Tag);
            Assert.False(picker.Visible);

            // Amount = dosage × (1 + loss%) × price; total = fabric + accessory + process; profit
            // and tax are 10% by default.
            Line("bgvFabric", 0, "棉布", "", "", "", "5", "2", "", "12.5");
            Line("bgvAccessory", 0, "纽扣", "", "", "", "", "3", "", "0.25");
            Line("bgvProcess", 0, "车间加工费", "3");
            Assert.Equal("26.25", Grid("bgvFabric").Rows[0].Cells[8].Value);
            Assert.Equal("5%", Grid("bgvFabric").Rows[0].Cells[4].Value);
            // The total is 26.25 + 0.75 + 3 = 30.00. Profit at 10% is 3.00, giving a sales price
            // of 33.00, and 10% tax brings it to 36.30.
            Assert.Equal(new[] { "30.00", "3.00", "33.00", "36.30" }, new[] { "txtQTotal", "txtProfit", "txtSalesPrice", "txtSalesPriceTax" }.Select(Text));
            // Changing the tax rate recalculates at once: 33.00 × 1.17 = 38.61.
            Set("txtSalesTaxLv", "17");
            Assert.Equal("38.61", Text("txtSalesPriceTax"));
        }

        [Fact]
        public void BadNumbersAreMarkedAndRefusedRowsMoveAndDelete()
        {
            Open();
            Line("bgvFabric", 0, "棉布", "", "", "", "", "2", "", "10");
            // A new quote's process prices are the number 0; a price typed over one is kept.
            Call(form, "SwitchTab", 2);
            Type("bgvProcess", 1, 1, "1.5");
            // Both lines are refused (Cancel true), and each message text is collected in order.
            var texts = WithDialogs(() =>
            {
                Assert.True(Line("bgvFabric", 1, "里布", "", "", "", "5%%", "1", "", "8").Cancel);
                Assert.True(Line("bgvFabric", 1, "里布", "", "", "", "5", "1", "", "8元").Cancel);
            });
            Assert.StartsWith("第 2 行 损耗 格式不正确 \n只能出现一个 % 号", texts[0]);
            Assert.StartsWith("第 2 行 单价 格式不正确", texts[1]);
            // Column 7 is the price. After the second refusal, that cell is marked pink.
            Assert.Equal(Color.Pink, Grid("bgvFabric").Rows[1].Cells[7].Style.BackColor);
            // Only row 0 counts: 2 × 10 = 20.00. Adding the 1.50 process price gives 21.50.
            Assert.Equal("20.00", Text("lblFabriceTotal"));
            Assert.Equal(new[] { "1.50", "21.50" }, new[] { "lblProcess", "txtQTotal" }.Select(Text));

            // A valid retype clears the pink. Its amount is 1 × 1.05 × 8 = 8.40.
            Line("bgvFabric", 1, "里布", "", "", "", "5", "1", "", "8");
            Assert.Equal(SystemColors.Window, Grid("bgvFabric").Rows[1].Cells[7].Style.BackColor);
            Grid("bgvFabric").CurrentCell = Grid("bgvFabric").Rows[1].Cells[0];
            Call(form, "tsbFabricTop_Click");
            Assert.Equal("里布", Grid("bgvFabric").Rows[0].Cells[0].Value);
            // The moved row stays current: the next move takes it down again.
            WithDialogs(() => Call(form, "tsbFabricDown_Click"));
            Assert.Equal("里布", Grid("bgvFabric").Rows[1].Cells[0].Value);
            Grid("bgvFabric").CurrentCell = Grid("bgvFabric").Rows[0].Cells[0];
            // Row 0 is the first fabric line again. Its delete asks for confirmation, which
            // WithDialogs answers Yes. That leaves the lining row (8.40) and one empty row.
            WithDialogs(() => Call(form, "tsbFabricDelete_Click"));
            Assert.Equal(2, Grid("bgvFabric").Rows.Count);
            Assert.Equal("8.40", Text("lblFabriceTotal"));
        }

        [Fact]
        public void SaveInsertsANewQuoteThenUpdatesItAndRefusesMissingNameOrQuantity()
        {
            var added = new List<QuoteModel>();
            var updated = new List<QuoteModel>();
            Open().OnQuoteAdd += (s, q) => added.Add(q);
            form.OnQuoteUpdate += (s, q) => updated.Add(q);

            // The name is checked before the quantity, and each refusal only shows a message.
            Assert.Equal(new[] { "请输入报价名称" }, WithDialogs(() => Call(form, "tsbSave_Click")));
            Set("txtQName", "衬衫");
            Set("txtQNumber", "");
            Assert.Equal(new[] { "请输入数量" }, WithDialogs(() => Call(form, "tsbSave_Click")));
            // After the quantity refusal, focus goes to the quantity box.
            Assert.Same(Get<Control>(form, "txtQNumber"), form.ActiveControl);
            Assert.Equal(0, QuoteDA.GetQuoteCount());

            Set("txtQNumber", "500");
            Set("txtQStyleNo", "K-1");
            // Raises the client picker's event directly, with client ID 3.
            Call(form, "popupClientSelector1_OnClientSelectionChanged", null, new ClientModel { CID = 3, CName = "华美服饰" });
            Line("bgvFabric", 0, "棉布", "", "", "", "5", "2", "", "12.5");
            // The first save inserts QID 1. The price with tax is 26.25 × 1.1 × 1.1 = 31.7625,
            // stored as 31.76.
            Call(form, "tsbSave_Click");
            QuoteModel saved = QuoteDA.GetQuoteByQID(1);
            Assert.Equal(1, added.Single().QID);
            Assert.Equal(31.76m, saved.QSalesPriceTax);
            Assert.Contains("<Name>棉布</Name>", XMLHelper.GetXML(saved.QTime, 1));
            // Tag holds "Quote_" plus the QID being edited. A new, unsaved quote has 0.
            Assert.Equal("Quote_1", form.Tag);
            // A new editor offers saved style numbers in its autocomplete list.
            using (var next = new AddQuote(null))
            {
                Assert.Contains("K-1", Get<TextBox>(next, "txtQStyleNo").AutoCompleteCustomSource.Cast<string>());
            }

            // Enter saves from any control: an update of the same quote, with its time and file.
            Set("txtQName", "长袖衬衫");
            // Enter in the form's KeyDown saves. Since the form now holds QID 1, this is an
            // update: no new row is added, and QTime is kept.
            WithDialogs(() => Call(form, "AddQuote_KeyDown", null, new KeyEventArgs(Keys.Return)));
            Assert.Equal("长袖衬衫", updated.Single().QName);
            Assert.Equal(1, QuoteDA.GetQuoteCount());
            Assert.Equal(saved.QTime, QuoteDA.GetQuoteByQID(1).QTime);

            // Save and add leaves a blank form, client included, whose save and close inserts the next quote.
            WithDialogs(() => Call(form, "tsbSaveAndAdd_Click"));
            // Save and add clears the form back to a new quote.
            Assert.Equal("Quote_0", form.Tag);
            Assert.Equal("", Text("txtQName"));
            Assert.Equal(1, Grid("bgvFabric").Rows.Count);
            Set("txtQName", "夹克");
            // This inserts QID 2 with the client cleared (empty name, ID 0) and disposes the form.
            Call(form, "tsbSaveAndClose_Click");
            QuoteModel jacket = QuoteDA.GetQuoteByQID(2);
            Assert.Equal(new object[] { "夹克", "", 0 }, new object[] { jacket.QName, jacket.QCName, jacket.QCID });
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void DeleteInATemplatesTextBoxesLeavesItsLines()
        {
            var detail = new QuoteItemTemplateDetail(null, QuoteItemType.面料类);
            detail.Show();
            Call(detail, "AddFabrice", null, new QuoteItem { Name = "棉布" });
            Call(detail, "AddFabrice", null, new QuoteItem { Name = "里布" });
            var grid = Get<BaseGridView>(detail, "bgvFabric");
            detail.ActiveControl = Get<TextBox>(detail, "txtName");
            // With a text box focused, Delete shows no dialog and leaves the grid alone.
            Assert.Empty(WithDialogs(() => Call(detail, "QuoteItemTemplateDetail_KeyDown", null, new KeyEventArgs(Keys.Delete))));
            detail.ActiveControl = grid;
            // With the grid focused, Delete asks for confirmation (answered Yes), then reports
            // success and removes one row.
            Assert.Equal(new[] { "您确定删除吗？", "删除成功" }, WithDialogs(() => Call(detail, "QuoteItemTemplateDetail_KeyDown", null, new KeyEventArgs(Keys.Delete))));
            Assert.Single(grid.Rows);
        }

        [Fact]
        public void TheDosageControlJoinsTheAmountWithTheUnitSet()
        {
            // Two units of DType 1 are added before the control is created and shown.
            DicInfoDA.AddDic(new DicModel { DType = 1, DName = "米", DRemark = "" });
            DicInfoDA.AddDic(new DicModel { DType = 1, DName = "码", DRemark = "" });
            var host = new Form();
            var dosage = new DosageAndUnitCtr();
            host.Controls.Add(dosage);
            host.Show();
            // The amount and unit, separated by a space, read back unchanged.
            dosage.DosageUnitText = "2 码";
            Assert.Equal("2 码", dosage.GetDosageUnitText);
        }

        [Fact]
        public void ACopiedQuoteIsSavedAsANewQuote()
        {
            // An existing quote with one fabric line, which the copy dialog lists.
            int source = SavedQuote("衬衫", "棉布");
            Open();

            // The copy dialog is handed to onDialog. Double-clicking row 0 picks the saved quote.
            WithDialogs(() => Call(form, "tsbCopyOrder_Click"), onDialog: dlg => Call(dlg, "bgvSource_CellDoubleClick", null, new DataGridViewCellEventArgs(0, 0)));
            Assert.Equal("衬衫", Text("txtQName"));
            Assert.Equal("棉布", Grid("bgvFabric").Rows[0].Cells[0].Value);
            // The copied dosage is held as a number; a bad one typed over it is refused.
            Assert.StartsWith("第 1 行 用量 格式不正确", WithDialogs(() => Type("bgvFabric", 0, 5, "abc")).Single());
            Assert.Equal(0, Grid("bgvFabric").CurrentCell.RowIndex);
            Type("bgvFabric", 0, 5, "2");
            // One click into the new row opens its editor.
            Assert.True(Grid("bgvFabric").IsCurrentCellInEditMode);
            var tabs = Get<FlatTabCtrl>(form, "ftcLeft");
            // Tab 4 holds memos, which need a saved quote. The refusal returns the selection to
            // tab 0.
            tabs.SelectedTabIndex = 4;
            var texts = WithDialogs(() => Call(form, "ftcLeft_SelectedIndexChanged"));
            Assert.Equal(new[] { "请先保存报价信息后才能添加备忘信息" }, texts);
            Assert.Equal(0, tabs.SelectedTabIndex);

            Set("txtQName", "衬衫二号");
            // The copy is saved as a new quote, QID source + 1, and the source quote's name is
            // unchanged.
            Call(form, "tsbSave_Click");
            Assert.Equal("衬衫", QuoteDA.GetQuoteByQID(source).QName);
            QuoteModel copy = QuoteDA.GetQuoteByQID(source + 1);
            Assert.Equal("衬衫二号", copy.QName);
            Assert.Contains("<Name>棉布</Name>", XMLHelper.GetXML(copy.QTime, copy.QID));
        }

        [Fact]
        public void AGridSavedAsANamedTemplateFillsAnotherQuote()
        {
            // The template file is written under StartupPath rather than the test database, so a
            // unique name keeps tests apart.
            string name = "模板" + Guid.NewGuid().ToString("N");
            Open();
            Line("bgvFabric", 0, "牛仔布", "", "", "", "", "1.8", "", "25");
            // The name dialog (QuoteMbox) gets the name and saves. Any other modal window is
            // closed.
            WithDialogs(() => Call(form, "tsbSaveTheTemplate_Click"), onDialog: dlg =>
            {
                if (dlg is QuoteMbox)
                {
                    Get<TextBox>(dlg, "txtName").Text = name;
                    Call(dlg, "tsbSave_Click");
                }
                else
                {
                    dlg.Close();
                }
            });
            string file = Application.StartupPath + "\\XMLTEMP\\ML\\" + name + ".xml";
            try
            {
                Assert.True(File.Exists(file));
                Open();
                WithDialogs(() => Call(form, "tsbSelectTemplate_Click"), onDialog: dlg =>
                {
                    var rows = Get<BaseGridView>(dlg, "bgvSource").Rows.Cast<DataGridViewRow>();
                    // Picks the row whose first cell is this template's name, since other
                    // templates may be listed too.
                    Call(dlg, "bgvSource_CellDoubleClick", null, new DataGridViewCellEventArgs(0, rows.Single(r => (string)r.Cells[0].Value == name).Index));
                });
                Assert.Equal("牛仔布", Grid("bgvFabric").Rows[0].Cells[0].Value);
                // 1.8 × 25 = 45.00.
                Assert.Equal("45.00", Text("txtQTotal"));
            }
            finally
            {
                // Dispose removes only quote files, so the template file is deleted here.
                File.Delete(file);
            }
        }

        [Fact]
        public void MemosOfASavedQuoteAreAddedViewedAndDeleted()
        {
            int qid = SavedQuote("衬衫", "棉布");
            // Opens the editor on a saved quote, so the memo tab is allowed.
            Open(QuoteDA.GetQuoteByQID(qid));
            Call(form, "SwitchTab", 4);
            var memos = Get<RemarkCtrl>(form, "remarkCtrl1");
            Call(memos, "tsbAdd_Click");
            // The add window is found in OpenForms once the click returns.
            var add = Application.OpenForms.OfType<RemarkAdd>().Single();

            Assert.Equal(new[] { "请输入备注事项！" }, WithDialogs(() => Call(add, "tsbSave_Click")));
            Get<TextBox>(add, "txtRName").Text = "面料交期";
            Get<TextBox>(add, "txtRremark").Text = "供应商说15天";
            Call(add, "tsbSave_Click");
            // Exactly one memo is stored for this quote.
            RemarkModel memo = RemarkDA.GetRemarksByTypeAndId(10000, qid).Single();
            var grid = Get<BaseGridView>(memos, "bgvSource");
            // Each grid row's Tag holds its memo model.
            Assert.Equal(memo.RId, ((RemarkModel)grid.Rows[0].Tag).RId);
            Assert.True(add.IsDisposed);

            string shown = null;
            grid.CurrentCell = grid.Rows[0].Cells[0];
            // The view dialog is handed to onDialog, which reads the remark text and closes the
            // dialog.
            WithDialogs(() => Call(memos, "tsbView_Click"), onDialog: dlg =>
            {
                shown = Get<TextBox>(dlg, "txtRremark").Text;
                dlg.Close();
            });
            Assert.Equal("供应商说15天", shown);

            // The delete confirmation is answered Yes, and the success message is collected.
            Assert.Contains("删除成功！", WithDialogs(() => Call(memos, "tsbDelete_Click")));
            Assert.Empty(RemarkDA.GetRemarksByTypeAndId(10000, qid));
            Assert.Equal(0, grid.Rows.Count);
        }
    }
}
