/*
 * Edits one client in a modal dialog; a null client means a new record, and otherwise the text
 * boxes are filled from it on load. Saving builds a fresh ClientModel from the trimmed box texts
 * and writes it with ClientDA. Only when that write succeeds does it raise OnClientAdd or
 * OnClientUpdate, so the caller can update its list before the form closes.
 */
using System;
using System.Windows.Forms;
using Dorvenix.BaoJiaTong.DAL;
using Dorvenix.BaoJiaTong.Model;

namespace Dorvenix.BaoJiaTong.ClientMng
{
    /// <summary>
    /// 新增/修改客户窗口；client 为 null 时新增
    /// </summary>
    public partial class ClientForm : Form
    {
        /// <summary>
        /// Set once in the constructor; null selects add mode in both ClientForm_Load and
        /// tsbSave_Click.
        /// </summary>
        private ClientModel client;

        /// <summary>
        /// Raised only after the database write succeeds, with this form as the sender and the
        /// saved model as the argument.
        /// </summary>
        public event ClientChanged OnClientAdd;
        public event ClientChanged OnClientUpdate;

        public ClientForm(ClientModel client)
        {
            InitializeComponent();
            this.client = client;
        }

        private void ClientForm_Load(object sender, EventArgs e)
        {
            // In add mode the boxes keep their empty designer values and only the title changes.
            if (client == null)
            {
                this.Text = "新增客户";
                return;
            }
            this.Text = client.CName;
            txtName.Text = client.CName;
            txtContact.Text = client.Ccontact;
            txtTel.Text = client.CTel;
            txtFax.Text = client.CFax;
            txtAddress.Text = client.CAddress;
            txtCountry.Text = client.CCountry;
            txtPostCode.Text = client.CPostCode;
            txtFaRen.Text = client.CFaRen;
            txtBank.Text = client.CBank;
            txtBankAccount.Text = client.CBankAccount;
        }

        private void tsbSave_Click(object sender, EventArgs e)
        {
            // Only the name is required; because of Trim, a name made only of spaces counts as
            // empty.
            if (txtName.Text.Trim().Length == 0)
            {
                MessageBox.Show("请输入客户名称", "保存提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtName.Focus();
                return;
            }
            // A new model is built instead of changing client, so the caller's object is left
            // untouched if saving fails.
            ClientModel info = new ClientModel();
            info.CName = txtName.Text.Trim();
            info.Ccontact = txtContact.Text.Trim();
            info.CTel = txtTel.Text.Trim();
            info.CFax = txtFax.Text.Trim();
            info.CAddress = txtAddress.Text.Trim();
            info.CCountry = txtCountry.Text.Trim();
            info.CPostCode = txtPostCode.Text.Trim();
            info.CFaRen = txtFaRen.Text.Trim();
            info.CBank = txtBank.Text.Trim();
            info.CBankAccount = txtBankAccount.Text.Trim();
            if (client == null)
            {
                // 没有客户分类，CClass 为 0
                info.Ctime = DateTime.Now;
                if (!ClientDA.AddClient(info))
                {
                    // On failure the form stays open with the user's input so the save can be
                    // retried.
                    MessageBox.Show("保存失败,请重试~", "保存提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // The new record's ID is read back as the largest ID after the insert, so the
                // model passed to OnClientAdd carries it.
                info.CID = ClientDA.GetMaxID();
                if (OnClientAdd != null)
                {
                    OnClientAdd(this, info);
                }
            }
            else
            {
                // 修改时保留编号、分类和添加时间
                info.CID = client.CID;
                info.CClass = client.CClass;
                info.Ctime = client.Ctime;
                // The form has no box for the remark, so it is carried over from the loaded client
                // together with the other kept fields.
                info.CRemark = client.CRemark;
                if (!ClientDA.UpdateClient(info))
                {
                    MessageBox.Show("保存失败,请重试~", "保存提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (OnClientUpdate != null)
                {
                    OnClientUpdate(this, info);
                }
            }
            // OK is set before closing so that the ShowDialog caller can tell the save succeeded.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void ClientForm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is enabled in the designer, so Escape reaches this handler even while a
            // text box has focus; closing here saves nothing.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
    }
}
