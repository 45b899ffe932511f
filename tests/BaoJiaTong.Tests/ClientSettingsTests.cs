/*
 * Drives the clients page through its own toolbar buttons and grid, then checks both what the grid
 * shows and what the data layer returns. The page is hosted in a shown form. Controls and tool
 * strip items are found by name anywhere under it and clicked with PerformClick. Each dialog a
 * click opens is answered by WithDialogs: a 50 ms timer hands each newly topmost window the next
 * handler, Fill for an editor or Answer for a message box. Answer records each box's text in
 * messages for the assertions.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Dorvenix.BaoJiaTong.ClientMng;
using Dorvenix.BaoJiaTong.CommonLib.Controls;
using Dorvenix.BaoJiaTong.DAL;
using Dorvenix.BaoJiaTong.Model;
using Xunit;

namespace BaoJiaTong.Tests
{
    /// <summary>
    /// The clients page and the settings page, each hosted in a TestTabCtrl as MainForm hosts them.
    /// Dialogs the pages open are answered by a timer, in the order given.
    /// </summary>
    public partial class ClientSettingsTests
    {
        /// <summary>
        /// Texts of the message boxes answered so far, in order; xUnit makes a new instance for
        /// each test, so each test starts with an empty list.
        /// </summary>
        private readonly List<string> messages = new List<string>();

        // Hosts the page as MainForm.OpenForm does; showing the form raises the page's Load.
        private static Form Host(BasePageControl page, string key)
        {
            Form form = new Form { ClientSize = new Size(1000, 600) };
            TestTabCtrl tab = new TestTabCtrl { Dock = DockStyle.Fill };
            // A first tab is already in place, so the page is added after it, at index 1.
            tab.TabPages.Add(new TabPage("报价管理"));
            form.Controls.Add(tab);
            form.Show();
            tab.AddPage(page, key, key);
            // Lets pending messages run, so the page is laid out and loaded before the test reads
            // it.
            Application.DoEvents();
            return form;
        }

        private static T Find<T>(Control root, string name) where T : class
        {
            // Controls.Find searches child controls recursively but not tool strip items, so items
            // are also looked up in every ToolStrip; the ?? keeps the first match found.
            object found = root.Controls.Find(name, true).FirstOrDefault();
            foreach (ToolStrip strip in Controls(root).OfType<ToolStrip>())
            {
                found = found ?? strip.Items.Find(name, true).FirstOrDefault();
            }
            // as T gives null both when nothing matched and when the match is of another type.
            return found as T;
        }

        /// <summary>
        /// Yields every descendant depth first, each parent before its children.
        /// </summary>
        private static IEnumerable<Control> Controls(Control root)
        {
            foreach (Control c in root.Controls)
            {
                yield return c;
                foreach (Control d in Controls(c))
                {
                    yield return d;
                }
            }
        }

        private static void Click(Control root, string name)
        {
            // Only tool strip items and buttons can be clicked: any other control fails the cast,
            // and an unknown name gives null and a NullReferenceException.
            object item = Find<object>(root, name);
            if (item is ToolStripItem)
            {
                ((ToolStripItem)item).PerformClick();
            }
            else
            {
                ((Button)item).PerformClick();
            }
        }

        // A message box's answer: its text goes to messages, then its button (OK, Yes, No) is clicked.
        private Action<Form> Answer(string button)
        {
            return box =>
            {
                // The message text comes from the box's private msgbox_text field when its type
                // has one; otherwise the window title is recorded.
                FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                messages.Add(text == null ? box.Text : (string)text.GetValue(box));
                // The button is picked by its caption, so the argument must match it exactly;
                // First throws when none matches, and WithDialogs turns that into -1.
                Controls(box).OfType<Button>().First(b => b.Text == button).PerformClick();
                // Mono never disposes a message box; finalized at exit, it lays out its disposed owner
                box.BeginInvoke((Action)box.Dispose);
            };
        }

        /// <summary>
        /// Runs action while each window it opens (the newest visible one) gets the next handler;
        /// a window beyond the handlers, or whose handler throws, is closed. Returns how many
        /// handlers were left unused, or -1 when one threw.
        /// </summary>
        private static int WithDialogs(Action action, params Action<Form>[] handlers)
        {
            Queue<Action<Form>> queue = new Queue<Action<Form>>(handlers);
            // The window on top when the call starts, normally the host form, is never treated as
            // a dialog.
            Form first = Application.OpenForms.Cast<Form>().LastOrDefault();
            // A window gets a handler only when it differs from the one handled last. When a
            // message box over an editor closes, the editor is on top again and differs from last
            // (the box), so it gets the next handler. That is how Fill, Answer(OK), Fill in the
            // first client test reach the editor, then the box, then the editor again.
            Form last = first;
            bool failed = false;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible);
                if (top == null || top == last || top == first)
                {
                    return;
                }
                last = top;
                // Once the queue is empty, any further window is just closed.
                Action<Form> handler = queue.Count > 0 ? queue.Dequeue() : f => f.Close();
                // The handler runs after the Tick has returned. Handlers click buttons that can
                // open further modal windows, and the nested message loops of those windows keep
                // the timer ticking, so those windows are handled too.
                top.BeginInvoke((Action)(() =>
                {
                    try
                    {
                        handler(top);
                    }
                    catch (Exception)
                    {
                        failed = true;
                        top.Close();
                    }
                }));
            };
            timer.Start();
            try
            {
                // action runs on this thread; a modal window it opens blocks here while its own
                // message loop drives the timer.
                action();
            }
            finally
            {
                // Disposing stops the timer, so it cannot answer windows that belong to a later
                // call.
                timer.Dispose();
            }
            // 0 means every handler was used and none threw.
            return failed ? -1 : queue.Count;
        }

        private static Action<Form> Fill(params string[] nameValueThenClick)
        {
            return form =>
            {
                // Sets name and value pairs in turn; the loop stops before the odd last element,
                // which is the control to click. For (txtTel, 021-6666, tsbSave) it sets txtTel,
                // then i = 2 fails 3 < 3, and tsbSave is clicked.
                for (int i = 0; i + 1 < nameValueThenClick.Length; i += 2)
                {
                    Find<Control>(form, nameValueThenClick[i]).Text = nameValueThenClick[i + 1];
                }
                Click(form, nameValueThenClick[nameValueThenClick.Length - 1]);
            };
        }

        // The user clicks the row's first cell.
        private static void Select(DataGridView grid, int row)
        {
            // Setting CurrentCell does not raise CellClick, so the protected OnCellClick is
            // invoked by reflection, as a mouse click would invoke it.
            grid.CurrentCell = grid.Rows[row].Cells[0];
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, row) });
        }

        [Fact]
        public void ClientsAreAddedSearchedEditedAndDeleted()
        {
            TestDatabase.Create();
            using (Form form = Host(new AdminClient(), "AdminClient"))
            {
                DataGridView grid = Find<DataGridView>(form, "bgvSource");
                // The first save has only a contact and is refused with a message. Answer(OK)
                // closes that box; the editor is on top again and gets the name and phone, then
                // saves.
                Assert.Equal(0, WithDialogs(() => Click(form, "tsbAdd"),
                    Fill("txtContact", "张三", "tsbSave"), Answer("OK"),
                    Fill("txtName", " 上海华美服饰 ", "txtTel", "021-5555", "tsbSave")));
                Assert.Equal(0, WithDialogs(() => Click(form, "tsbAdd"), Fill("txtName", "杭州丝绸公司", "txtFax", "0571-8888", "tsbSave")));
                // That refusal is the only message box in both adds.
                Assert.Equal(new[] { "请输入客户名称" }, messages);
                // Newest first, and the name is saved without the spaces it was typed with.
                Assert.Equal(new[] { "杭州丝绸公司", "上海华美服饰" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
                ClientModel added = ClientDA.GetClientsByKeyword("华美").Single();
                Assert.Equal(new object[] { "张三", "021-5555", 0 }, new object[] { added.Ccontact, added.CTel, added.CClass });
                // Ctime is set at save time.
                Assert.True((DateTime.Now - added.Ctime).TotalMinutes < 1);

                Find<ToolStripTextBox>(form, "txtKeyword").Text = "丝绸";
                Click(form, "tsbSearch");
                // The search keeps only clients whose name holds the keyword.
                Assert.Equal("杭州丝绸公司", grid.Rows.Cast<DataGridViewRow>().Single().Cells[0].Value);

                Find<ToolStripTextBox>(form, "txtKeyword").Text = "";
                Click(form, "tsbSearch");
                // With the full list back, row 1 is the older client, the one added first.
                Select(grid, 1);
                Assert.Equal(0, WithDialogs(() => Click(form, "tsbView"), Fill("txtTel", "021-6666", "tsbSave")));
                ClientModel edited = ClientDA.GetClientByCID(added.CID);
                // The edit changes the phone but keeps the contact and the creation time; the time
                // is compared as text, at the precision ToString gives.
                Assert.Equal(new object[] { "021-6666", "张三", added.Ctime.ToString() }, new object[] { edited.CTel, edited.Ccontact, edited.Ctime.ToString() });
                // The grid row shows the new phone without a new search.
                Assert.Equal("021-6666", grid.Rows[1].Cells[2].Value);

                Select(grid, 0);
                // The delete first asks for confirmation (Yes), then reports the result (OK).
                Assert.Equal(0, WithDialogs(() => Click(form, "tsbDelete"), Answer("Yes"), Answer("OK")));
                // Only the client added first is left, both in the database and in the grid.
                Assert.Equal(new[] { added.CID }, ClientDA.GetClientsByKeyword("").Select(c => c.CID));
                Assert.Equal(1, grid.Rows.Count);
            }
        }

        [Fact]
        public void ClientWithQuotesIsNotDeleted()
        {
            TestDatabase.Create();
            ClientDA.AddClient(new ClientModel { CName = "上海华美服饰", Ctime = DateTime.Now });
            // On a new database the client just added has the highest CID.
            int cid = ClientDA.GetMaxID();
            QuoteDA.AddQuote(new QuoteModel { QCID = cid, QCName = "上海华美服饰", QName = "衬衫", QTime = DateTime.Now, QPTime = "" });
            using (Form form = Host(new AdminClient(), "AdminClient"))
            {
                Select(Find<DataGridView>(form, "bgvSource"), 0);
                // While the client has a quote, the delete shows a single message that gives the
                // count and asks nothing.
                Assert.Equal(0, WithDialogs(() => Click(form, "tsbDelete"), Answer("OK")));
                Assert.StartsWith("该客户已有1个报价单", messages.Single());
                Assert.NotNull(ClientDA.GetClientByCID(cid));

                QuoteDA.DeleteQuoteByQID(QuoteDA.GetMaxID());
                // Without quotes the delete asks first, and No leaves the client in place.
                Assert.Equal(0, WithDialogs(() => Click(form, "tsbDelete"), Answer("No")));
                Assert.NotNull(ClientDA.GetClientByCID(cid));
            }
        }
    }
}
