using System;
using System.Windows.Forms;

namespace Dorvenix.BaoJiaTong.SystemMng
{
    /// <summary>
    /// 关于：the about page (AboutCtr) in a dialog.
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
