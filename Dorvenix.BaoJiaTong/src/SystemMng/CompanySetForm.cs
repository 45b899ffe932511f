using System;
using System.Windows.Forms;
using Dorvenix.BaoJiaTong.DAL;
using Dorvenix.BaoJiaTong.Model;

namespace Dorvenix.BaoJiaTong.SystemMng
{
    /// <summary>
    /// Edits the company details that printouts show. A save also refreshes Program.configModel,
    /// which QuotePrintDocument reads when it is built, so the next preview shows the change.
    /// </summary>
    public partial class CompanySetForm : Form
    {
        // Where the form was opened from; "print" means the print preview.
        private string m_From;

        public CompanySetForm(string from)
        {
            InitializeComponent();
            m_From = from;
        }

        private void CompanySetForm_Load(object sender, EventArgs e)
        {
            // An empty GT_Config gives null: the fields stay empty.
            ConfigModel model = ConfigDA.GetCompanyInfo();
            if (model != null)
            {
                txtCompanyName.Text = model.CCompanyName;
                txtCompanyAddress.Text = model.CCompanyAddress;
                txtCompanyTel.Text = model.CCompanyTel;
                txtCompanyFax.Text = model.CCompanyFax;
                txtCompanyMail.Text = model.CCompanyMail;
                txtMyEMail.Text = model.CMyEMail;
                txtMyTelSub.Text = model.CMyTelSub;
            }
        }

        private void CompanySetForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            ConfigModel model = new ConfigModel();
            model.CCompanyName = txtCompanyName.Text.Trim();
            model.CCompanyAddress = txtCompanyAddress.Text.Trim();
            model.CCompanyTel = txtCompanyTel.Text.Trim();
            model.CCompanyFax = txtCompanyFax.Text.Trim();
            model.CCompanyMail = txtCompanyMail.Text.Trim();
            model.CMyEMail = txtMyEMail.Text.Trim();
            model.CMyTelSub = txtMyTelSub.Text.Trim();
            if (!ConfigDA.UpdateCompany(model))
            {
                MessageBox.Show("抱歉，保存失败，请重试！", "保存提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            Program.configModel = ConfigDA.GetConfigInfo();
            llbInfo.Text = m_From == "print" ? "设置成功，重新打开报价预览窗口将会生效" : "设置成功";
            llbInfo.Visible = true;
        }
    }
}
