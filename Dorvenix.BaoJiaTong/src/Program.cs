/*
 * Starts the WinForms application. It loads SysConfig.xml from the startup folder, or creates and
 * saves a default one if loading returns null. If UpdateDataBaseHelper.CompareVersion returns
 * true, it runs the upgrade form. It then loads configModel from the database and runs MainForm.
 * Both values are static fields that other code can share.
 */
using System;
using System.Windows.Forms;
using Dorvenix.BaoJiaTong.BLL;
using Dorvenix.BaoJiaTong.DAL;
using Dorvenix.BaoJiaTong.SystemMng;
using Dorvenix.BaoJiaTong.Model;

namespace Dorvenix.BaoJiaTong
{
    static class Program
    {
        public static SysConfig SysConfig;
        public static ConfigModel configModel;
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            SysConfig = SysConfig.FromFile(Application.StartupPath + @"\SysConfig.xml");
            if (SysConfig == null)
            {
                SysConfig = new SysConfig();
                SysConfig.Save(Application.StartupPath + @"\SysConfig.xml");
            }

            // Application.Run blocks until the upgrade form closes, so the config is read and the
            // main form starts only after any upgrade has finished.
            if (UpdateDataBaseHelper.CompareVersion())
            {
                Application.Run(new UpgradeDataForm());
            }

            configModel = ConfigDA.GetConfigInfo();

            Application.Run(new MainForm());
        }
    }
}
