using System;
using System.Drawing;
using System.Windows.Forms;
using Dorvenix.BaoJiaTong.DAL;
using Dorvenix.BaoJiaTong.Model;

namespace Dorvenix.BaoJiaTong.ClientMng
{
    /// <summary>
    /// Client picker shown under the client name box. It opens in a drop-down window of its own,
    /// so Enter pressed in it never reaches the form's KeyPreview; Esc or a click elsewhere closes
    /// it without choosing.
    /// </summary>
    public partial class PopupClientSelector : UserControl
    {
        private ToolStripDropDown popup;
        private ToolStripControlHost host;

        public PopupClientSelector()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 选择客户后发生事件
        /// </summary>
        public event ClientSelectionChanged OnClientSelectionChanged;

        /// <summary>
        /// Opens the list at a point in screen coordinates, reloaded because clients may have been
        /// added meanwhile.
        /// </summary>
        public void ShowPopup(Point screenLocation)
        {
            if (popup == null)
            {
                // The first call moves the control from the form into the drop-down; the drop-down
                // goes when the form closes.
                Form owner = this.FindForm();
                host = new ToolStripControlHost(this);
                host.AutoSize = false;
                host.Margin = Padding.Empty;
                host.Padding = Padding.Empty;
                popup = new ToolStripDropDown();
                // The form's font, so the control is not scaled to the drop-down's own font.
                popup.Font = this.Font;
                popup.Padding = Padding.Empty;
                popup.Items.Add(host);
                if (owner != null)
                {
                    owner.FormClosed += delegate { popup.Dispose(); };
                }
            }
            host.Size = this.Size;
            // At the drop-down's origin, not where the form's designer placed it.
            this.Location = Point.Empty;
            this.Visible = true;
            txtKeyword.Text = "";
            GetData();
            popup.Show(screenLocation);
            txtKeyword.Focus();
        }

        public void Close()
        {
            if (popup != null)
            {
                popup.Close();
            }
        }

        /// <summary>
        /// 按关键字获取客户列表
        /// </summary>
        private void GetData()
        {
            lbClient.DataSource = ClientDA.GetClientsByKeyword(txtKeyword.Text.Trim());
        }

        private void txtKeyword_TextChanged(object sender, EventArgs e)
        {
            GetData();
        }

        private void txtKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter takes the selected client; Down moves into the list.
            if (e.KeyCode == Keys.Return)
            {
                ChooseClient();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Down && lbClient.Items.Count > 0)
            {
                lbClient.Focus();
            }
        }

        private void lbClient_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ChooseClient();
                e.Handled = true;
            }
        }

        private void lbClient_DoubleClick(object sender, EventArgs e)
        {
            ChooseClient();
        }

        private void ChooseClient()
        {
            ClientModel client = lbClient.SelectedItem as ClientModel;
            if (client != null && OnClientSelectionChanged != null)
            {
                OnClientSelectionChanged(this, client);
            }
        }
    }
}
