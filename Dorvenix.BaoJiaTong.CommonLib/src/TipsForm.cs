/*
 * Shows a borderless, topmost message that closes itself after a number of seconds or on a click.
 * The timer starts only when the form is first shown and closes the form on its first tick.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Dorvenix.BaoJiaTong.CommonLib
{
    /// <summary>
    /// 操作成功等小提示框：显示 nSeconds 秒后自动关闭，点击也可提前关闭。
    /// x、y 为 0 时在屏幕中央显示，否则显示在 (x, y)。
    /// </summary>
    public partial class TipsForm : Form
    {
        public TipsForm(string message, int nSeconds, int x, int y)
        {
            InitializeComponent();
            this.lblMessage.Text = message;
            // Counts below 1 are raised to 1 second; 5 becomes an interval of 5000 ms.
            this.timer1.Interval = Math.Max(nSeconds, 1) * 1000;
            // Only when both coordinates are 0 does the form stay centred; (0, 100) is still
            // placed manually.
            if (x != 0 || y != 0)
            {
                this.StartPosition = FormStartPosition.Manual;
                this.Location = new Point(x, y);
            }
        }

        private void TipsForm_Shown(object sender, EventArgs e)
        {
            this.timer1.Start();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Stopping first keeps a second tick from calling Close again.
            this.timer1.Stop();
            this.Close();
        }

        private void lblMessage_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
