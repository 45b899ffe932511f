/*
 * Hosts an AboutCtr above an OK button that closes the dialog; the designer makes that button both
 * the Accept and the Cancel button.
 */
using System;
using System.Windows.Forms;

namespace Dorvenix.BaoJiaTong.SystemMng
{
    /// <summary>
    /// 关于：在对话框中显示关于页（AboutCtr）
    /// </summary>
    public partial class AboutForm : Form
    {
        public AboutForm()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
