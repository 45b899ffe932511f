/*
 * Runs the main quote window: a paged, filterable grid of quotes with user-defined extra columns,
 * toolbar buttons that open quote windows, delete quotes or export, top buttons that open tabs or
 * dialogs, and a tray icon. On load the grid columns are built first, then clients and the first
 * page are fetched, and a background thread checks for an upgrade and then reports the machine to
 * a service. Grid columns 0 to 9 are fixed and read-only, while columns after them are named by
 * custom column IDs, and edits to those are written back through CustomValueDA when a cell is
 * validated. Quote windows send added or changed quotes back through events that insert or rebind
 * grid rows.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Dorvenix.BaoJiaTong.ClientMng;
using Dorvenix.BaoJiaTong.CodeHelper;
using Dorvenix.BaoJiaTong.CommonLib;
using Dorvenix.BaoJiaTong.CommonLib.Controls;
using Dorvenix.BaoJiaTong.DAL;
using Dorvenix.BaoJiaTong.Model;
using Dorvenix.BaoJiaTong.Properties;
using Dorvenix.BaoJiaTong.QuoteMng;
using Dorvenix.BaoJiaTong.SystemMng;
using Dorvenix.Updater;
using Mivovan.Utility.Interface;
using ClientModel = Dorvenix.BaoJiaTong.Model.ClientModel;

namespace Dorvenix.BaoJiaTong
{
    public partial class MainForm : BaseMainForm
    {
        /// <summary>
        /// Number of grid columns after the last GetColumns call; BindRow fills custom cells from
        /// index 10 up to this count, so it must be refreshed whenever the columns change.
        /// </summary>
        private int columnCount;

        #region 初始化信息

        public MainForm()
        {
            InitializeComponent();
            // Mono lays out an empty ToolStripTextBox at width 0: keep the designed width.
            txtKeyword.TextBox.MinimumSize = new System.Drawing.Size(100, 0);
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // The start date goes back Program.SysConfig.getDataTime months from now, so a value
            // of 3 on a day in June gives a start in March; the end picker keeps its default of
            // the current time.
            dtpTimeStart.Value = DateTime.Now.AddMonths(-Program.SysConfig.getDataTime);
            // Columns must exist before GetAllData, because BindRow reads columnCount and the
            // custom column names; false is passed because the grid holds only the ten designer
            // columns at this point.
            GetColumns(false);            
            GetAllData();
            // The upgrade check and the service calls run off the UI thread, and IsBackground lets
            // the process end without waiting for them.
            var thread = new Thread(new ThreadStart(UpdateAndLogin)) {IsBackground = true};
            thread.Start();
        }

        /// <summary>
        /// 获取所有数据
        /// </summary>
        private void GetAllData()
        {
            // The client list is filled before the page is fetched; an exception from either ends
            // in the same restart tip, and a failure in GetClient skips the page fetch.
            try
            {
                //获取客户列表
                GetClient();//获取客户

                //获取分页数据和报价单列表
                SetPageAndGetData();
            }
            catch (Exception)
            {
                MessageBoxHelper.ShowTips("获取数据失败，请重启软件试试！\n\n若还出现该错误，请与我们的客服联系解决~", "系统提示");
            }
        }

        /// <summary>
        /// 获取自定义列
        /// </summary>
        /// <param name="clearOldColumn"></param>
        void GetColumns(bool clearOldColumn)
        {
            var columns = CustomColumnDA.GetCustomColumns();
            if (clearOldColumn)
            {
                // Walks down from the last column to index 10, so a removal never shifts a column
                // not yet visited, and the fixed columns 0 to 9 stay; with 12 columns, j takes 11
                // and then 10.
                for (int j = bgvSource.ColumnCount - 1; j > 9; j--)
                {
                    bgvSource.Columns.Remove(bgvSource.Columns[j]);
                }
            }
            foreach (CustomColumnModel model in columns)
            {
                // Each custom column is named by its CID as text, which BindRow and
                // bgvSource_CellValidated parse back to the custom column ID; CID 5 gives a column
                // named "5".
                var column = new DataGridViewTextBoxColumn
                                 {
                                     Name = model.CID.ToString(),
                                     HeaderText = model.CName
                                 };

                bgvSource.Columns.Add(column);
            }

            // With two custom columns appended to the ten fixed ones, columnCount becomes 12.
            columnCount = bgvSource.ColumnCount;
        }

        /// <summary>
        /// 获取客户列表
        /// </summary>
        private void GetClient()
        {
            var clientList = ClientDA.GetClientNameAndClientID();
            // Clearing first keeps a reload from doubling the list.
            cbClient.Items.Clear();

            for (int i = 0; i < clientList.Count; i++)
            {
                cbClient.Items.Add(clientList[i]);
            }
            // The "all" entry is inserted at index 0 after the clients, so index 0 means no client
            // filter, and every other item is cast to ClientModel by SetPageAndGetData and GetData
            // to read its CID.
            cbClient.Items.Insert(0, "--全部--");
            cbClient.SelectedIndex = 0;
        }

        #endregion

        #region 顶部功能按钮
        /// <summary>
        /// 客户管理
        /// </summary>
        private void ibtnClient_OnClicked(object sender, EventArgs e)
        {
            OpenForm("AdminClient");
        }

        /// <summary>
        /// 打开功能页
        /// </summary>
        private void OpenForm(string FormKey)
        {
            //如果该页已存在，则直接显示它
            if (testTabCtrl1.HasKey(FormKey))
            {
                // A page already opened under this key is selected instead of adding a second
                // copy.
                testTabCtrl1.SelectedKey = FormKey;
                return;
            }

            // Each known key adds its own page under that key, so a later call finds it through
            // HasKey; a key that matches no branch adds nothing.
            if (FormKey == "AdminClient")//客户管理
            {
                testTabCtrl1.AddPage(new AdminClient(), "客户管理", FormKey);
            }

            // Quote management lives on the designer's first tab, so this key only switches to
            // index 0.
            if (FormKey == "QuoteAdmin")
            {
                //首页不需要再加入了
                testTabCtrl1.SelectedIndex = 0;
                return;
            }

            if (FormKey == "Config")//系统设置
            {
                testTabCtrl1.AddPage(new SystemConfigCtr(), "系统设置", FormKey);
            }

            if (FormKey == "About")//关于我们
            {
                testTabCtrl1.AddPage(new AboutCtr(), "关于我们", FormKey);
            }
        }

        private void ibtnQuote_OnClicked(object sender, EventArgs e)
        {
            OpenForm("QuoteAdmin");
        }

        private void lblUser_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// 关于
        /// </summary>
        private void ibAbout_OnClicked(object sender, EventArgs e)
        {
            // The about window is a modal dialog rather than a tab, so this button does not go
            // through OpenForm.
            AboutForm dlg = new AboutForm();
            dlg.ShowDialog();
        }

        /// <summary>
        /// 系统设置
        /// </summary>
        private void ibtnConfig_OnClicked(object sender, EventArgs e)
        {
            OpenForm("Config");
        }
        #endregion

        #region 数据获取

        private void UpdateAndLogin()
        {
            // A failed upgrade check is swallowed, so the login report below still runs.
            try
            {
                //检查升级
                CheckNewVersion();
            }
            catch (Exception)
            {
                // ignored
            }
            // Runs only after CheckNewVersion returns, which, when an upgrade is offered, is after
            // the upgrade dialog closes.
            LoginByCpu();
        }

        protected void CheckNewVersion()
        {
            //检查更新
            var productVersion = new ProductVersion
            {
                Url = string.Format("http://{0}:{1}/upgrade/version.xml", ServerConfig.ServerIp, ServerConfig.ServerPort),
                Version = Application.ProductVersion,
                PakFileName = "pakage.zip",
                ProdectKey = "baojiatong"
            };
            var versionChecker = new VersionChecker(productVersion.Url, productVersion);
            ProductVersion localVersion;
            ProductVersion webServerVersion;
            // The dialog is shown only when the check reports a newer version, and the server-side
            // version is passed to it as SoftVersion.
            if (versionChecker.CheckNewVersion(out localVersion, out webServerVersion))
            {
                // This runs on a background thread; the window is made and shown on the form's own.
                this.Invoke((Action)(() =>
                {
                    // Invoke waits for the delegate and ShowDialog waits for the window, so the
                    // background thread is blocked until the user closes the upgrade form; TopMost
                    // keeps it above the main window.
                    var upgradeForm = new UpgradeForm { SoftVersion = webServerVersion, TopMost = true };
                    upgradeForm.ShowDialog();
                }));
            }
        }

        private void LoginByCpu()
        {
            // Declared outside the try so the catch can abort the channel when construction
            // succeeded but a later call failed.
            BaoJiaTongService.BaoJiaTongServiceClient service = null;
            try
            {
                var os = Environment.OSVersion;
                service = new BaoJiaTongService.BaoJiaTongServiceClient();
                service.LoginByCpuNew(SystemHelper.GetMac(),//获取MAC地址
                                  Dns.GetHostName(),//获取主机名
                                  os.ServicePack,//获取系统补丁包
                                  os.Version.Major.ToString(),//获取系统的主版本号
                                  os.Version.Minor.ToString(),//获取系统的次版本号
                                  SystemHelper.GetOSVersion(),//获取系统版本信息
                                  Environment.Is64BitOperatingSystem,//是否64位操作系统
                                  SystemHelper.GetSoftVersion(),//获取当前软件版本号
                                  QuoteDA.GetQuoteCount());//报价数
                service.Close();
                // SubmitInfo runs only when both the login call and Close succeed; errors from its
                // report are caught inside it.
                SubmitInfo();
            }
            catch (Exception)
            {
                // ignored; a failed channel is aborted
                if (service != null) service.Abort();
            }
        }

        private static void SubmitInfo()
        {
            //产品编码
            var id = "PRODUCT_ID_PLACEHOLDER";

            //软件名称
            var softName = "服装报价通单机版";

            //获取当前软件版本号
            var version = Assembly.GetExecutingAssembly().GetName().Version.ToString();

            //许可证ID
            var licsenceID = "LICENSE_ID_PLACEHOLDER";

            //获取主机名
            var machineName = Environment.MachineName;

            //获取系统版本
            var osVersion = Environment.OSVersion.VersionString;

            // Product ID, name and licence are fixed strings, while the version comes from the
            // executing assembly, which can differ from the Application.ProductVersion used in
            // CheckNewVersion.
            ProductClientInfo productClientInfo = new ProductClientInfo
                                                      {
                                                          MachineName = machineName,
                                                          OSVersion = osVersion,
                                                          ProductID = id,
                                                          ProductName = softName,
                                                          ProductVersion = version,
                                                          LicsenceID = licsenceID,
                                                      };

            try
            {
                // A failed report is ignored and not retried.
                ProductMonitor.PostReport(productClientInfo);
            }
            catch (Exception)
            {
                // ignored
            }
        }
        #endregion

        #region 查找报价数据

        /// <summary>
        /// 设置与获取报价数据列表
        /// </summary>
        private void SetPageAndGetData()
        {
            // Dates are built as year-month-day with no zero padding, so month 3 gives "-3-", not
            // "-03-". The range runs from 00:00:00 on the start day to 23:59:59 on the end day.
            string startTime = dtpTimeStart.Value.Year + "-" + dtpTimeStart.Value.Month + "-" +
                           dtpTimeStart.Value.Day + " 00:00:00";
            string endTime = dtpTimeEnd.Value.Year + "-" + dtpTimeEnd.Value.Month + "-" + dtpTimeEnd.Value.Day + " 23:59:59";
            // clientId 0 stands for all clients, chosen through the "--全部--" entry that GetClient
            // puts at index 0.
            int clientId = 0;
            if (cbClient.SelectedIndex != 0)
            {
                clientId = (cbClient.SelectedItem as ClientModel).CID;
            }
            string keyWord = txtKeyword.Text.Trim();
            if (keyWord.Length > 0)
            {
                // Single quotes are removed from the keyword before it reaches QuoteDA, so "Bob's"
                // becomes "Bobs".
                keyWord = Regex.Replace(keyWord, "'", "");
            }
            // pageCtrl.Zongshu is set from a count that uses the same keyword, client and date
            // range, before GetData fetches the current page.
            pageCtrl.Zongshu = QuoteDA.GetQuoteCount(keyWord, clientId, startTime, endTime);
            GetData();
        }

        private void GetData()
        {
            // The filters are read again from the controls rather than passed in, so a page change
            // through pageCtrl uses whatever the pickers, client list and keyword box hold at that
            // moment.
            string startTime = dtpTimeStart.Value.Year + "-" + dtpTimeStart.Value.Month + "-" +
                           dtpTimeStart.Value.Day + " 00:00:00";
            string endTime = dtpTimeEnd.Value.Year + "-" + dtpTimeEnd.Value.Month + "-" + dtpTimeEnd.Value.Day + " 23:59:59";

            int clientId = 0;
            if (cbClient.SelectedIndex != 0)
            {
                clientId = (cbClient.SelectedItem as ClientModel).CID;
            }
            string keyWord = txtKeyword.Text.Trim();
            if (keyWord.Length > 0)
            {
                keyWord = Regex.Replace(keyWord, "'", "");
            }
            // The page size is pageCtrl.PageSize, which is 30 in the designer, and the page is
            // pageCtrl.CurrentPageIndex.
            var quotes = QuoteDA.GetAllQuotes(keyWord, clientId, pageCtrl.PageSize, pageCtrl.CurrentPageIndex, startTime, endTime);
            // Old rows are dropped first, so an empty result leaves an empty grid.
            bgvSource.Rows.Clear();
            if (quotes.Count > 0)
            {
                // Blank rows are added first, then filled in order, so row i holds quotes[i].
                bgvSource.Rows.Add(quotes.Count);
                for (int i = 0; i < quotes.Count; i++)
                {
                    BindRow(quotes[i], bgvSource.Rows[i]);
                }
            }
            // Leaves no row selected after a reload.
            bgvSource.ClearSelection();
        }

        /// <summary>
        /// 绑定一行数据
        /// </summary>
        private void BindRow(QuoteModel model, DataGridViewRow row)
        {
            // The model is kept in Tag, where view, delete, double-click, updateData and
            // bgvSource_CellValidated read it back.
            row.Tag = model;
            int i = 0;
            // The running index follows the designer's column order, from 名称 at 0 to 制单日期 at 9;
            // after the tenth cell i is 10, the first custom column.
            row.Cells[i++].Value = model.QName;
            row.Cells[i++].Value = model.QCName;
            row.Cells[i++].Value = model.QNumber;
            row.Cells[i++].Value = model.QSNum;
            row.Cells[i++].Value = model.QStyle;
            // The three money cells use the format string from Program.SysConfig.GetMoneyTail().
            row.Cells[i++].Value = model.QTotal.ToString(Program.SysConfig.GetMoneyTail());
            row.Cells[i++].Value = model.QSalesPrice.ToString(Program.SysConfig.GetMoneyTail());
            row.Cells[i++].Value = model.QSalesPriceTax.ToString(Program.SysConfig.GetMoneyTail());
            row.Cells[i++].Value = model.QUName;
            row.Cells[i++].Value = model.QTime.ToString("yyyy-MM-dd HH:mm");
            // Custom cells run from index 10 to columnCount - 1; with columnCount 12, m takes 10
            // and 11.
            for (int m = i; m < columnCount; m++)
            {
                // GetColumns set each custom column's name to its CID, so this parse gives the ID
                // to match against each value's CCID.
                int cc = Convert.ToInt32(bgvSource.Columns[m].Name);
                
                CustomValueModel value = null;
                if (model.CustomValueList != null)
                {
                    // The first value whose CCID matches is used, and any later duplicates are
                    // ignored.
                    foreach (CustomValueModel vm in model.CustomValueList)
                    {
                        if (vm.CCID == cc)
                        {
                            value = vm;
                            break;
                        }
                    }
                }
                if (value != null)
                {
                    row.Cells[m].Value = value.CValue;
                }
                else
                {
                    // Cells are set to null explicitly because updateData rebinds existing rows,
                    // which would otherwise keep an old value.
                    row.Cells[m].Value = null;
                }
            }
        }


        #endregion

        #region 报价单增剩查操作

        private void tsbAdd_Click(object sender, EventArgs e)
        {
            // A null quote opens the window for a new quote under the tag "Quote_0".
            ShowForm(null, "add");
        }

        private void tsbView_Click(object sender, EventArgs e)
        {
            if (bgvSource.CurrentRow != null)
            {
                // The quote comes from the row's Tag, set by BindRow.
                var model = bgvSource.CurrentRow.Tag as QuoteModel;
                ShowForm(model, "look");
            }
            else
            {
                MessageBox.Show("请选择您要查看的信息", "查看提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void tsbDelete_Click(object sender, EventArgs e)
        {
            if (bgvSource.CurrentRow != null)
            {
                var model = bgvSource.CurrentRow.Tag as QuoteModel;
                if (
                    MessageBox.Show("您确定要删除该报价吗？\n\n该操作将会连同该报价的相关日志、备注等全部删除！\n\n您确定继续吗？", "删除提示",
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) ==
                    DialogResult.Yes)
                {
                    // Remarks and custom values are deleted before the quote itself; the XML file
                    // and images follow only when the quote delete succeeds.
                    RemarkDA.DeleteRemarkByObjectTypeAndObjectId((int)RemarkType.报价, model.QID);
                    CustomValueDA.DeleteCustomValueByQID(model.QID);
                    if (QuoteDA.DeleteQuoteByQID(model.QID))
                    {
                        MessageBox.Show("删除成功", "删除提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // Only the grid row is removed; the page is not reloaded, so pageCtrl's
                        // count is not changed here.
                        bgvSource.Rows.Remove(bgvSource.CurrentRow);
                        try
                        {
                            // The file is found by the quote's time and ID, both taken from the
                            // model read before the row was removed.
                            XMLHelper.DeleteXML(model.QTime, model.QID);
                        }
                        catch (Exception)
                        {
                            MessageBox.Show("数据删除成功,但文件删除失败,请手动删除!", "删除提示", MessageBoxButtons.OK,
                                             MessageBoxIcon.Asterisk);
                        }
                        try
                        {
                            // An exception anywhere in this block stops the remaining images and
                            // shows a single tip.
                            List<ImgModel> imgs = ImgDAL.GetAllImgsByModelTypeAndModelId((int)ModelType.报价, model.QID);
                            foreach (ImgModel imgModel in imgs)
                            {
                                // Files are deleted only after their record is removed and no
                                // other record shares the MD5; when two quotes use the same
                                // picture, deleting the first leaves a count of 1 and the files
                                // stay.
                                if (ImgDAL.DeleteImgByIID(imgModel.IID) && ImgDAL.GetImgCountByMD5(imgModel.IMd5) == 0)
                                {
                                    if (File.Exists(imgModel.ImgUrl))
                                    {
                                        File.Delete(imgModel.ImgUrl);
                                    }
                                    if (File.Exists(imgModel.ThumImgUrl))
                                    {
                                        File.Delete(imgModel.ThumImgUrl);
                                    }
                                }
                            }
                        }
                        catch (Exception)
                        {
                            MessageBox.Show("数据删除成功,但图片删除失败,请手动删除!", "删除提示", MessageBoxButtons.OK,
                                            MessageBoxIcon.Asterisk);
                        }
                    }
                    else
                    {
                        MessageBox.Show("删除失败，请重试！", "删除提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                }
            }
            else
            {
                MessageBox.Show("请选择您要删除的信息", "删除提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void bgvSource_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // With MultiSelect off and full-row selection, the count is 0 or 1, and view and
            // delete are enabled only while a row is selected.
            if (bgvSource.SelectedRows.Count == 0)
            {
                tsbView.Enabled = false;
                tsbDelete.Enabled = false;
            }
            else
            {
                tsbView.Enabled = true;
                tsbDelete.Enabled = true;
            }
        }

        private void bgvSource_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double click on the header reports RowIndex -1 and opens nothing.
            if (e.RowIndex == -1)
            {
                return;
            }
            var model = bgvSource.Rows[e.RowIndex].Tag as QuoteModel;
            ShowForm(model, "look");
        }

        private void pageCtrl_OnPageIndexChanged(object sender, EventArgs e)
        {
            // A page change reuses the total from the last SetPageAndGetData and only reloads the
            // rows.
            GetData();
        }

        private void AddData(object sender, QuoteModel quote)
        {
            var dr = new DataGridViewRow();
            // CreateCells sizes the new row to the grid's current columns, custom ones included,
            // so BindRow can fill every index up to columnCount.
            dr.CreateCells(bgvSource);
            // A new quote appears at the top of the current page without a reload.
            bgvSource.Rows.Insert(0, dr);
            BindRow(quote, bgvSource.Rows[0]);
        }

        private void updateData(object sender, QuoteModel quote)
        {
            // Every row with the same QID is rebound, matched through the QuoteModel in each row's
            // Tag.
            for (int i = 0; i < bgvSource.Rows.Count; i++)
            {
                var q = bgvSource.Rows[i].Tag as QuoteModel;
                if (quote.QID == q.QID)
                {
                    BindRow(quote, bgvSource.Rows[i]);
                }
            }
        }

        private void ShowForm(QuoteModel quote, string action)
        {
            bool exist = false;
            // The tag identifies each quote window, "Quote_0" for a new quote and "Quote_" plus
            // the QID otherwise, so QID 42 gives "Quote_42"; at most one window per tag is opened
            // from here.
            string tag = "";
            if (quote == null)
            {
                tag = "Quote_0";
            }
            else
            {
                tag = "Quote_" + quote.QID;
            }
            foreach (Form form in Application.OpenForms)
            {
                // Forms with no Tag get an empty string so ToString can be called, which changes
                // the Tag of every untagged open form.
                if (form.Tag == null)
                {
                    form.Tag = "";
                }
                if (form.Tag.ToString() == tag)
                {
                    exist = true;
                    // A matching window is restored from minimized and brought forward instead of
                    // opening another.
                    form.WindowState = FormWindowState.Normal;
                    form.Activate();
                }
            }
            if (!exist)
            {
                var quoteAdd = new AddQuote(quote)
                                   {
                                       Tag = tag
                                   };
                // The window is modeless, and its add and update events call AddData and
                // updateData to keep the grid current.
                quoteAdd.OnQuoteAdd += AddData;
                quoteAdd.OnQuoteUpdate += updateData;
                quoteAdd.Show();
            }
        }

        private void tsbSearch_Click(object sender, EventArgs e)
        {
            // Search recounts with the current filters and reloads, unlike a page change.
            SetPageAndGetData();
        }
        #endregion

        #region 系统设置

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // With IsMinimize set, closing is cancelled and the window goes to the tray, from
            // which tsmiRestore or a left click on nf brings it back.
            if (Program.SysConfig.IsMinimize)
            {
                Visible = false;
                nf.Visible = true;
                e.Cancel = true;
                WindowState = FormWindowState.Minimized;
                Hide();
            }
            else
            {
                // Mono finalizes a tray icon that is still visible at exit and then never ends the
                // process.
                nf.Visible = false;
            }
        }

        private void tsmiRestore_Click(object sender, EventArgs e)
        {
            Show();
            // A window hidden by MainForm_FormClosing is minimized, so restoring it brings it back
            // maximized.
            if (WindowState == FormWindowState.Minimized)
            {
                WindowState = FormWindowState.Maximized;
                Activate();
            }
        }

        private void tsmiExit_Click(object sender, EventArgs e)
        {
            // Dispose runs before Close, so the cancel in MainForm_FormClosing cannot keep the
            // form open. The tray icon is hidden first, as in MainForm_FormClosing.
            nf.Visible = false;
            Dispose();
            Close();
        }

        private void nf_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {

                // A left click toggles between hidden and shown; right clicks are left to the
                // context menu set on nf.
                if (Visible)
                    Hide();
                else
                    Show();
                if (WindowState == FormWindowState.Minimized)
                {
                    WindowState = FormWindowState.Maximized;
                    Activate();
                }
            }
        }
        #endregion

        private void MainForm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees keys before its controls; Delete is marked
            // handled only while the grid is the active control, and other keys pass through.
            if (e.KeyCode == Keys.Delete)
            {
                if (ActiveControl.Name == bgvSource.Name)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// 导出Excel(可按项导出),如果数据多的话,导出比较慢
        /// </summary>
        private void tsbExportExcel_Click(object sender, EventArgs e)
        {
            // Checks only the rows in the grid, which hold the current page.
            if (bgvSource.Rows.Count == 0)
            {
                MessageBox.Show("没有要导出的数据", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // The dialog is given the grid itself and a sheet title.
            var exportExcel = new ExportExcelSelectColumn(bgvSource, "报价单列表");
            exportExcel.ShowDialog();
        }

        private void bgvSource_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Columns 0 to 9 are the fixed quote fields; cancelling here leaves only the custom
            // columns editable.
            if (e.ColumnIndex <= 9)
            {
                e.Cancel = true;
            }
        }

        private void tsmCustomColumn_Click(object sender, EventArgs e)
        {
            // QuoteCustomColumnMng is modal, so the columns are rebuilt only after it closes, and
            // GetColumns runs before GetAllData so BindRow sees the new columnCount.
            var customColumn = new QuoteCustomColumnMng();
            customColumn.ShowDialog();
            GetColumns(true);
            GetAllData();
        }

        private void bgvSource_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // Fixed columns are skipped because they have no custom value to save.
            if (e.ColumnIndex <= 9)
            {
                return;
            }
            // An empty cell becomes "" so the ToString calls below do not fail and an empty string
            // is stored.
            if (bgvSource.Rows[e.RowIndex].Cells[e.ColumnIndex].Value == null)
            {
                bgvSource.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "";
            }
            var model = bgvSource.Rows[e.RowIndex].Tag as QuoteModel;
            // A row with no QuoteModel in its Tag has no quote to attach the value to.
            if (model == null)
            {
                return;
            }
            int cc = Convert.ToInt32(bgvSource.Columns[e.ColumnIndex].Name);
            int qid = model.QID;
            // No stored value for this column and quote means an insert, otherwise the existing
            // record is updated; the event runs each time focus leaves a custom cell, so an
            // unchanged cell is saved again.
            var value = CustomValueDA.GetCustomValueByCCIDAndQID(cc, qid);
            if (value == null)
            {
                var valueModel = new CustomValueModel
                                     {
                                         CValue = bgvSource.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString(),
                                         QID = qid,
                                         CCID = cc
                                     };
                try
                {
                    // A false return and an exception both show the same retry tip, and the cell
                    // keeps the typed text either way.
                    if (!CustomValueDA.AddCustomValue(valueModel))
                    {
                        MessageBoxHelper.ShowSaveTips("信息保存失败,请重试!");
                    }
                }
                catch (Exception)
                {
                    MessageBoxHelper.ShowSaveTips("信息保存失败,请重试!");
                }
            }
            else
            {
                value.CValue = bgvSource.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                try
                {
                    if (!CustomValueDA.UpdateCustomValue(value))
                    {
                        MessageBoxHelper.ShowSaveTips("信息保存失败,请重试!");
                    }
                }
                catch (Exception)
                {
                    MessageBoxHelper.ShowSaveTips("信息保存失败,请重试!");

                }
            }
        }
    }
}
