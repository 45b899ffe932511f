/*
 * Upgrade dialog that downloads the package named in SoftVersion into the temp folder and unpacks
 * it over the program folder. Clicking Upgrade starts an asynchronous download. Its completion
 * handler unpacks the files, starts the program again and ends this process; on failure it
 * restores the buttons for another try. Cancel stops the download and closes the form. SoftVersion
 * must be set before the form loads.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Windows.Forms;

namespace Dorvenix.Updater
{
    /// <summary>
    /// 升级窗口：显示新版本，下载升级包，解压到程序目录后重新启动程序
    /// </summary>
    public partial class UpgradeForm : Form
    {
        /// <summary>
        /// Created on Upgrade; Cancel uses it only when it is not null.
        /// </summary>
        private WebClient client;
        /// <summary>
        /// Temp path set on Upgrade and read again by the completion handler.
        /// </summary>
        private string pakFile;

        public UpgradeForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 服务器上的版本
        /// </summary>
        public ProductVersion SoftVersion { get; set; }

        private void UpgradeForm_Load(object sender, EventArgs e)
        {
            lblVersion.Text = string.Format("最新版本：{0}    当前版本：{1}", SoftVersion.Version, Application.ProductVersion);
        }

        private void btnUpgrade_Click(object sender, EventArgs e)
        {
            btnUpgrade.Enabled = false;
            lblInfo.Text = "正在下载升级包，请稍候...";
            // 升级包与version.xml在服务器的同一目录
            pakFile = Path.Combine(Path.GetTempPath(), SoftVersion.PakFileName);
            client = new WebClient();
            client.DownloadProgressChanged += (s, args) => progressBar.Value = args.ProgressPercentage;
            client.DownloadFileCompleted += client_DownloadFileCompleted;
            client.DownloadFileAsync(new Uri(new Uri(SoftVersion.Url), SoftVersion.PakFileName), pakFile);
        }

        private void client_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // A cancelled download comes from Cancel, which is already closing the form, so
            // nothing more is done.
            if (e.Cancelled)
            {
                return;
            }
            try
            {
                if (e.Error != null)
                {
                    // Rethrowing sends download errors to the same message and reset as unpack
                    // errors.
                    throw e.Error;
                }
                lblInfo.Text = "正在安装升级包...";
                Unpack(pakFile, Application.StartupPath);
            }
            catch (Exception ex)
            {
                MessageBox.Show("升级失败：" + ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                lblInfo.Text = "发现新版本，是否现在升级？";
                btnUpgrade.Enabled = true;
                return;
            }
            //重新启动程序
            Process.Start(Application.ExecutablePath);
            // Exiting right away lets the newly started copy run on the replaced files.
            Environment.Exit(0);
        }

        /// <summary>
        /// 解压升级包到程序目录，覆盖原有文件
        /// </summary>
        private static void Unpack(string zipFile, string folder)
        {
            using (ZipArchive zip = ZipFile.OpenRead(zipFile))
            {
                foreach (ZipArchiveEntry entry in zip.Entries)
                {
                    string path = Path.Combine(folder, entry.FullName);
                    // Entries with an empty Name are folders and get only their directory.
                    if (entry.Name == "")
                    {
                        Directory.CreateDirectory(path);
                        continue;
                    }
                    // Parent folders must exist before ExtractToFile can write the file.
                    Directory.CreateDirectory(Path.GetDirectoryName(path));
                    // 正在使用的文件不能覆盖，先改名
                    if (File.Exists(path))
                    {
                        // Deleting an earlier .old first stops Move from failing because its
                        // target exists.
                        File.Delete(path + ".old");
                        File.Move(path, path + ".old");
                    }
                    // ExtractToFile without overwrite throws if the file exists, so the rename
                    // above must come first.
                    entry.ExtractToFile(path);
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (client != null)
            {
                client.CancelAsync();
            }
            this.Close();
        }
    }
}
