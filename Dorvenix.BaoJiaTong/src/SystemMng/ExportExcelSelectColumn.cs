/*
 * Shows a dialog listing a grid's visible columns as checkboxes and exports the grid's rows to
 * Excel through ExportToExcelHelper. The constructor copies the columns and cell values into the
 * form's own hidden grid bgv. The Load handler then builds one checkbox per visible column. The
 * export button writes each checkbox's state back as column visibility on that copy and starts
 * StartExport on a background thread. Progress events come back through onLoadProgress, which
 * moves itself onto the UI thread before touching controls.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using Dorvenix.BaoJiaTong.CodeHelper;
using Dorvenix.BaoJiaTong.CommonLib.Controls;


namespace Dorvenix.BaoJiaTong.SystemMng
{
    public partial class ExportExcelSelectColumn : Form
    {
        string title = "导出";
        public ExportExcelSelectColumn(BaseGridView bgvs, string title)
        {
            InitializeComponent();

            this.title = title;

            // Columns are copied in order, so index i in bgv is the same column as index i in the
            // source; the cell copy below and the checkbox Tag both rely on this.
            for (int i = 0; i < bgvs.Columns.Count; i++)
            {
                bgv.Columns.Add(bgvs.Columns[i].Name, bgvs.Columns[i].HeaderText);
                // Carrying visibility over means a column hidden in the source gets no checkbox in
                // the Load handler.
                bgv.Columns[i].Visible = bgvs.Columns[i].Visible;
            }
            // Adds every row at once as an empty row; the loop below then fills each one cell by
            // cell by position.
            bgv.Rows.Add(bgvs.Rows.Count);

            for (int i = 0; i < bgvs.Rows.Count; i++)
            {
                for (int j = 0; j < bgvs.Rows[i].Cells.Count; j++)
                {
                    bgv.Rows[i].Cells[j].Value = bgvs.Rows[i].Cells[j].Value;
                }
            }
        }

        private void ExportExcelSelectColumn_Load(object sender, EventArgs e)
        {
            //加载GroBox中的列

            int newLeft = 50;
            int newTop = 30;
            int height = 30;
            // Lays checkboxes out left to right, 180 pixels apart (width 170 plus a gap of 10).
            // With the 600-pixel client width, boxes go at left 50, 230 and 410. The next would
            // start at 590, leaving only 10 pixels, so it wraps to left 50 and top 60.
            for (int i = 0; i < bgv.Columns.Count; i++)
            {
                if (bgv.Columns[i].Visible)
                {
                    CheckBox chkBox = new CheckBox();
                    chkBox.Text = bgv.Columns[i].HeaderText;
                    if (this.ClientRectangle.Width - newLeft < chkBox.Width)
                    {
                        newTop += height;
                        newLeft = 50;
                    }

                    chkBox.Width = 170;
                    chkBox.Left = newLeft;
                    // The column index stored here is what btnExport_Click reads back to find
                    // which column this checkbox controls.
                    chkBox.Tag = bgv.Columns[i].Index;
                    chkBox.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                    chkBox.Checked = true;
                    newLeft = chkBox.Right + 10;
                    chkBox.Top = newTop;
                    this.gbColumn.Controls.Add(chkBox);
                } 
            }

            lblInfo.Text = "共有数据 " + bgv.Rows.Count + " 条，等待导出中...";
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            int checkedCount = 0;
            //1 再将要导出的列找出来
            foreach (Control control in this.gbColumn.Controls)
            {
                if (control is CheckBox)
                {
                    CheckBox chk = control as CheckBox;
                    // The choice is written onto the copied grid only, so the caller's grid is
                    // left untouched.
                    bgv.Columns[Convert.ToInt32(control.Tag)].Visible = chk.Checked;
                    if (chk.Checked)
                    {
                        checkedCount++;
                    }
                }
            }

            if (checkedCount == 0)
            {
                MessageBox.Show("您至少需要勾选一列！", "导出提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            //excel2003 及以下版本最多可以导入65536行,所以超过65536行的部分 不允许导入
            if (bgv.Rows.Count > 65536)
            {
                // The check runs before any export work, so no thread is created for data over
                // this limit.
                MessageBox.Show("数据最多不能超过 " + 65536 + " 行", "导出提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try
            {
                this.btnExport.Text = "导出中...";
                // Disabling the button stops a second export thread from starting while this one
                // runs. The button is never re-enabled, because StartExport closes the form.
                this.btnExport.Enabled = false;
                // Running the export off the UI thread keeps the window responsive so progress can
                // be drawn. IsBackground lets the process exit without waiting for the thread.
                Thread thread = new Thread(new ThreadStart(StartExport)); thread.IsBackground = true;
                thread.Start();
            }
            catch (Exception ex)
            {
                MessageBox.Show("抱歉，导出失败！\n\n请确认您的计算是否已成功安装微软的office，谢谢！\n\n微软仅支持 正版、完整版的微软office！\n\n若您的不是，微软将不允许导出！",
                    "导出提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        /// <summary>
        /// 开始导出
        /// </summary>
        public void StartExport()
        {
            // This runs on the worker thread, so closing and the message go through Invoke. The
            // form closes whether the export succeeds or fails; once the user has closed it, its
            // handle is gone and there is nothing left to show or close.
            try
            {
                ExportToExcelHelper helper = new ExportToExcelHelper();

                // The helper raises this event from the worker thread, which is why onLoadProgress
                // checks InvokeRequired.
                helper.onProgress += new ExportToExcelHelper.eProgress(onLoadProgress);
                helper.ExportExcel(bgv, title);

                this.Invoke((Action)Close);

            }
            catch (Exception ex)
            {
                if (!this.IsHandleCreated)
                {
                    return;
                }
                this.Invoke((Action)(() => MessageBox.Show("抱歉，导出失败！\n\n请确认您的计算是否已成功安装微软的office，谢谢！\n\n微软仅支持 正版、完整版的微软office！\n\n若您的不是，微软将不允许导出！", "导出提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation)));
                this.Invoke((Action)Close);
            }
        }

        private void onLoadProgress(long total, long current)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new ExportToExcelHelper.eProgress(onLoadProgress), total, current);
                return;
            }
            lblInfo.Text = "共有数据 " + total + " 条," + "当前第 " + current + " 条,请稍等...";
            // Maximum is set before Value so Value stays within the range the ProgressBar accepts,
            // as long as current does not exceed total.
            pbLoading.Maximum = (int)total;
            pbLoading.Value = (int)current;
        }
    }
}
