/*
 * Shows the saved grid templates of one item type and hands the picked name back to the caller.
 * Load maps xmlType to a folder and fills the grid with its file names, sorted and without ".xml".
 * A pick by the toolbar button or by double-click goes through Choose, which stores the name and
 * closes with OK.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Dorvenix.BaoJiaTong.CodeHelper;

namespace Dorvenix.BaoJiaTong.QuoteMng
{
    /// <summary>
    /// Lists the grid templates that XMLHelper.SaveXMLTemp wrote for one item type and returns the
    /// chosen name, without ".xml", in XmlTempName.
    /// </summary>
    public partial class QuoteXMLTempList : Form
    {
        /// <summary>
        /// 模板类型；调用者在构造之后设置，所以在 Load 时读取
        /// </summary>
        public QuoteItemType xmlType = QuoteItemType.面料类;

        public QuoteXMLTempList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 选中的模板名称
        /// </summary>
        public string XmlTempName { get; set; }

        private void QuoteXMLTempList_Load(object sender, EventArgs e)
        {
            // Reset on every Load, so a dialog closed without a pick leaves an empty name rather
            // than an earlier one.
            XmlTempName = "";
            string path = "";
            // The same folders as XMLHelper.SaveXMLTemp; other types have none.
            switch (xmlType)
            {
                case QuoteItemType.面料类: path = Application.StartupPath + "\\XMLTEMP\\ML\\"; break;
                case QuoteItemType.辅料类: path = Application.StartupPath + "\\XMLTEMP\\FL\\"; break;
                case QuoteItemType.加工类: path = Application.StartupPath + "\\XMLTEMP\\JG\\"; break;
            }
            // Clearing first keeps a reload from doubling the rows.
            bgvSource.Rows.Clear();
            // A folder not yet written gives an empty list.
            if (path != "" && Directory.Exists(path))
            {
                string[] files = Directory.GetFiles(path, "*.xml");
                // Sorting the full paths orders the rows by file name, since all files share one
                // folder.
                Array.Sort(files);
                foreach (string file in files)
                {
                    bgvSource.Rows.Add(Path.GetFileNameWithoutExtension(file));
                }
            }
            // With no row selected at the start, the choose button asks for a pick instead of
            // quietly taking the first row.
            bgvSource.ClearSelection();
        }

        private void tsbChoose_Click(object sender, EventArgs e)
        {
            if (bgvSource.SelectedRows.Count == 0)
            {
                MessageBox.Show("请选择一个模板", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            Choose(bgvSource.SelectedRows[0]);
        }

        private void bgvSource_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the column header row, which holds no template name.
            if (e.RowIndex != -1)
            {
                Choose(bgvSource.Rows[e.RowIndex]);
            }
        }

        private void Choose(DataGridViewRow row)
        {
            // Cell 0 holds the name that Load added for this row.
            XmlTempName = row.Cells[0].Value.ToString();
            // A modal caller sees OK only here; Esc closes with Cancel and an empty XmlTempName.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// 按esc退出
        /// </summary>
        private void QuoteXMLTempList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
    }
}
