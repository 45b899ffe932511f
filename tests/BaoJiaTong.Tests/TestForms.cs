using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace BaoJiaTong.Tests
{
    /// <summary>
    /// Drives the program's windows as the tests need: private fields, and modal windows answered
    /// by a timer so that no test waits on one.
    /// </summary>
    static class TestForms
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, Private).GetValue(owner);
        }

        /// <summary>Clicks a grid's cell, as the user does.</summary>
        public static void ClickCell(DataGridView grid, int row, int column)
        {
            Rectangle cell = grid.GetCellDisplayRectangle(column, row, false);
            grid.GetType().GetMethod("OnMouseDown", Private).Invoke(grid, new object[] { new MouseEventArgs(MouseButtons.Left, 1, cell.X + 5, cell.Y + 5, 0) });
        }

        /// <summary>
        /// Runs action while a timer answers each message box (its text is returned) and hands
        /// each other modal window once to onDialog (by default it is closed).
        /// </summary>
        public static List<string> WithDialogs(Action action, DialogResult answer = DialogResult.Yes, Action<Form> onDialog = null)
        {
            var texts = new List<string>();
            var seen = new HashSet<Form>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in new ArrayList(Application.OpenForms))
                {
                    if (!f.Modal || !seen.Add(f))
                    {
                        continue;
                    }
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        texts.Add((string)f.GetType().GetField("msgbox_text", Private).GetValue(f));
                        f.DialogResult = answer;
                    }
                    else
                    {
                        Form dialog = f;
                        dialog.BeginInvoke((Action)(() => (onDialog ?? (d => d.Close()))(dialog)));
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
                // Mono disposes a window left to the finalizer by laying out its owner, whose fonts
                // may be gone by then; disposing them here keeps the finalizer out of it.
                foreach (Form f in seen)
                {
                    f.Dispose();
                }
            }
            return texts;
        }
    }
}
