using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Dorvenix.BaoJiaTong.DAL;
using Dorvenix.BaoJiaTong.Model;

namespace Dorvenix.BaoJiaTong.QuoteMng
{
    /// <summary>
    /// Picks an existing quote for a new one to start from. The choice is left in the static
    /// quoteInfo and the dialog returns OK.
    /// </summary>
    public partial class QuoteCopy : Form
    {
        /// <summary>
        /// 选中的报价单；选中之前为 null
        /// </summary>
        public static QuoteModel quoteInfo;

        /// <summary>
        /// The list shows at most this many of the newest quotes that match the keyword.
        /// </summary>
        private const int pageSize = 100;

        public QuoteCopy()
        {
            InitializeComponent();
            // Mono lays out a ToolStripTextBox at the width of its text (0 when empty)
            txtKeyword.TextBox.MinimumSize = new System.Drawing.Size(150, 0);
            quoteInfo = null;
        }

        private void QuoteCopy_Load(object sender, EventArgs e)
        {
            GetData();
        }

        /// <summary>
        /// 获取报价列表
        /// </summary>
        private void GetData()
        {
            // Every date up to the end of today, written as MainForm writes its range.
            DateTime now = DateTime.Now;
            string endTime = now.Year + "-" + now.Month + "-" + now.Day + " 23:59:59";
            List<QuoteModel> quotes = QuoteDA.GetAllQuotes(txtKeyword.Text.Trim(), 0, pageSize, 1, "1900-1-1 00:00:00", endTime);
            bgvSource.Rows.Clear();
            if (quotes.Count > 0)
            {
                bgvSource.Rows.Add(quotes.Count);
                for (int i = 0; i < quotes.Count; i++)
                {
                    BindRow(quotes[i], bgvSource.Rows[i]);
                }
            }
            bgvSource.ClearSelection();
        }

        private void BindRow(QuoteModel model, DataGridViewRow row)
        {
            row.Tag = model;
            int i = 0;
            row.Cells[i++].Value = model.QName;
            row.Cells[i++].Value = model.QCName;
            row.Cells[i++].Value = model.QSNum;
            row.Cells[i++].Value = model.QStyle;
            row.Cells[i++].Value = model.QTotal.ToString(Program.SysConfig.GetMoneyTail());
            row.Cells[i++].Value = model.QTime.ToString("yyyy-MM-dd HH:mm");
        }

        private void tsbSearch_Click(object sender, EventArgs e)
        {
            GetData();
        }

        private void tsbChoose_Click(object sender, EventArgs e)
        {
            if (bgvSource.SelectedRows.Count == 0)
            {
                MessageBox.Show("请选择您要复制的报价单", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            Choose(bgvSource.SelectedRows[0]);
        }

        private void bgvSource_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking the header gives RowIndex -1.
            if (e.RowIndex != -1)
            {
                Choose(bgvSource.Rows[e.RowIndex]);
            }
        }

        private void Choose(DataGridViewRow row)
        {
            quoteInfo = row.Tag as QuoteModel;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// 按esc退出，不选择报价单
        /// </summary>
        private void QuoteCopy_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
    }
}
