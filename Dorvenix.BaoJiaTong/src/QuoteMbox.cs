/*
 * Asks for a template name. Save rejects blank or whitespace-only input with a tip; otherwise it
 * stores the trimmed text in strTempName and closes with DialogResult.OK. strTempName is reset on
 * each load, so callers should read it only after an OK result.
 */
using System;
using System.Windows.Forms;
using Dorvenix.BaoJiaTong.CommonLib;
using Dorvenix.BaoJiaTong.Model;
using Dorvenix.BaoJiaTong.DAL;

namespace Dorvenix.BaoJiaTong
{
    public partial class QuoteMbox : Form
    {
        public QuoteMbox()
        {
            InitializeComponent();
        }

        public string strTempName { get; set; }

        private void QuoteMbox_Load(object sender, EventArgs e)
        {
            strTempName = "";
            txtName.Focus();
        }
        private void tsbSave_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim().Length <= 0)
            {
                MessageBoxHelper.ShowSaveTips("请输入模板名称！");
                return;
            }

            strTempName = txtName.Text.Trim();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
