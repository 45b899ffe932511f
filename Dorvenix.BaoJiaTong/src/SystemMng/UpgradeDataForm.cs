using System;
using System.ComponentModel;
using System.Windows.Forms;
using Dorvenix.BaoJiaTong.DAL;

namespace Dorvenix.BaoJiaTong.SystemMng
{
    /// <summary>
    /// 数据升级。数据库版本旧时 Program.Main 运行此窗口；它升级数据库后自行关闭，Main 接着打开主窗口。
    /// </summary>
    public partial class UpgradeDataForm : Form
    {
        public UpgradeDataForm()
        {
            InitializeComponent();
        }

        private void UpgradeDataForm_Shown(object sender, EventArgs e)
        {
            // The upgrade pauses between its steps, so it runs off the UI thread while the notice
            // stays painted.
            bgwUpgrade.RunWorkerAsync();
        }

        private void bgwUpgrade_DoWork(object sender, DoWorkEventArgs e)
        {
            // UpgradeTo_1 is the only step (data version 1).
            e.Result = UpdateDataBaseHelper.UpgradeTo_1();
        }

        private void bgwUpgrade_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null || !(bool)e.Result)
            {
                MessageBox.Show("数据升级失败，请重启软件试试！\n\n若还出现该错误，请与我们的客服联系解决~", "系统提示",
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // Main reads the database right after this form, which cannot work now, so the
                // program ends here.
                Environment.Exit(1);
            }
            Close();
        }
    }
}
