/*
 * Shows the client list in a grid and lets the user search, add, edit and delete clients. GetData
 * fills the grid from the database. BindRow writes one client into a row and keeps the model in
 * the row's Tag, which the view, delete and update paths read back. Adding and editing go through
 * ShowForm, which opens ClientForm modally and listens for its add and update events. AddData and
 * updateData then patch the grid in place instead of reloading it, and a delete removes only the
 * current row once the database call succeeds.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Dorvenix.BaoJiaTong.CommonLib.Controls;
using Dorvenix.BaoJiaTong.DAL;
using Dorvenix.BaoJiaTong.Model;

namespace Dorvenix.BaoJiaTong.ClientMng
{
    /// <summary>
    /// 客户管理页：MainForm 的"客户"按钮把它作为 TestTabCtrl 的一页打开。
    /// </summary>
    public partial class AdminClient : BasePageControl
    {
        public AdminClient()
        {
            InitializeComponent();
            // Mono lays out a ToolStripTextBox at the width of its text (0 when empty)
            txtKeyword.TextBox.MinimumSize = new System.Drawing.Size(150, 0);
        }

        /// <summary>
        /// Fills the grid once when the page loads, using whatever is in the keyword box, which is
        /// empty at that point.
        /// </summary>
        private void AdminClient_Load(object sender, EventArgs e)
        {
            GetData();
        }

        /// <summary>
        /// 按关键字获取客户列表（空关键字为全部客户，新客户在前）
        /// </summary>
        private void GetData()
        {
            List<ClientModel> source = ClientDA.GetClientsByKeyword(txtKeyword.Text.Trim());

            bgvSource.Rows.Clear();
            if (source.Count > 0)
            {
                // All rows are added in one call and then bound by index, so row i always pairs
                // with source[i].
                bgvSource.Rows.Add(source.Count);
                for (int i = 0; i < source.Count; i++)
                {
                    BindRow(source[i], bgvSource.Rows[i]);
                }
            }
            // Nothing is selected after a reload, so the view and delete buttons start disabled
            // until bgvSource_CellClick turns them back on.
            bgvSource.ClearSelection();
            tsbView.Enabled = false;
            tsbDelete.Enabled = false;
        }

        /// <summary>
        /// 将数据与行绑定，单元格顺序与列顺序一致
        /// </summary>
        private void BindRow(ClientModel model, DataGridViewRow row)
        {
            // The Tag keeps the model so that view, delete and updateData can get the client and
            // its CID back from a row without reading the cells.
            row.Tag = model;
            // i advances after each assignment, so the cell order below must match the grid's
            // column order; adding a column means adding a line at the same position.
            int i = 0;
            row.Cells[i++].Value = model.CName;
            row.Cells[i++].Value = model.Ccontact;
            row.Cells[i++].Value = model.CTel;
            row.Cells[i++].Value = model.CFax;
            row.Cells[i++].Value = model.CAddress;
            row.Cells[i++].Value = model.CCountry;
            row.Cells[i++].Value = model.CPostCode;
            row.Cells[i++].Value = model.CFaRen;
            row.Cells[i++].Value = model.CBank;
            row.Cells[i++].Value = model.CBankAccount;
            // The time is stored as formatted text to the minute, so the cell holds a string and
            // drops seconds.
            row.Cells[i++].Value = model.Ctime.ToString("yyyy-MM-dd HH:mm");
        }

        private void tsbAdd_Click(object sender, EventArgs e)
        {
            // A null model makes ShowForm skip the database re-read and open ClientForm in add
            // mode.
            ShowForm(null);
        }

        private void tsbView_Click(object sender, EventArgs e)
        {
            if (bgvSource.CurrentRow != null)
            {
                ShowForm(bgvSource.CurrentRow.Tag as ClientModel);
            }
            else
            {
                MessageBox.Show("请选择您要修改的客户", "修改提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void tsbDelete_Click(object sender, EventArgs e)
        {
            if (bgvSource.CurrentRow == null)
            {
                MessageBox.Show("请选择您要删除的客户", "删除提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            ClientModel model = bgvSource.CurrentRow.Tag as ClientModel;
            // 报价单按 QCID 属于客户，仍有报价单的客户不能删除
            int count = QuoteDA.GetQuoteCountByCId(model.CID);
            if (count > 0)
            {
                MessageBox.Show("该客户已有" + count + "个报价单，不能删除！\n\n请先删除该客户的报价单。", "删除提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Button2 makes No the default, so pressing Enter on this prompt does not delete.
            if (MessageBox.Show("您确定要删除该客户吗？\n\n删除将不可恢复~", "删除提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                if (ClientDA.DeleteClientByCID(model.CID))
                {
                    MessageBox.Show("删除成功", "删除提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // Only this grid row is removed; the list is not reloaded, so the other rows
                    // and the current search stay as they are.
                    bgvSource.Rows.Remove(bgvSource.CurrentRow);
                }
                else
                {
                    MessageBox.Show("删除失败，请重试！", "删除提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        private void tsbSearch_Click(object sender, EventArgs e)
        {
            GetData();
        }

        private void bgvSource_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The buttons follow the selection after each click; after GetData clears the
            // selection, they stay disabled until a cell is clicked.
            tsbView.Enabled = bgvSource.SelectedRows.Count > 0;
            tsbDelete.Enabled = bgvSource.SelectedRows.Count > 0;
        }

        private void bgvSource_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 when the column header is double-clicked, and there is no client row
            // to open then.
            if (e.RowIndex == -1)
            {
                return;
            }
            ShowForm(bgvSource.Rows[e.RowIndex].Tag as ClientModel);
        }

        /// <summary>
        /// 打开新增/修改客户窗口；修改前从数据库重新读取该客户
        /// </summary>
        private void ShowForm(ClientModel model)
        {
            if (model != null)
            {
                // Re-reading by CID makes the form edit the values currently in the database
                // rather than what the grid showed, and it catches a client that has been deleted
                // since the list was loaded.
                model = ClientDA.GetClientByCID(model.CID);
                if (model == null)
                {
                    MessageBox.Show("抱歉,没有找到该客户,请确认是否已被删除!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            ClientForm frm = new ClientForm(model);
            // The handlers are attached before ShowDialog, and ClientForm raises them while it is
            // still open, so the grid is patched before the dialog returns.
            frm.OnClientAdd += new ClientChanged(AddData);
            frm.OnClientUpdate += new ClientChanged(updateData);
            frm.ShowDialog();
        }

        private void AddData(object sender, ClientModel model)
        {
            DataGridViewRow row = new DataGridViewRow();
            // CreateCells gives the row one cell per grid column, so BindRow can index into them
            // after the insert.
            row.CreateCells(bgvSource);
            // 新客户排在最前，与列表的排序一致
            bgvSource.Rows.Insert(0, row);
            BindRow(model, bgvSource.Rows[0]);
        }

        private void updateData(object sender, ClientModel model)
        {
            // Every row whose Tag has the same CID is rebound; the cast expects each row's Tag to
            // be a ClientModel set by BindRow.
            for (int i = 0; i < bgvSource.Rows.Count; i++)
            {
                if (model.CID == (bgvSource.Rows[i].Tag as ClientModel).CID)
                {
                    BindRow(model, bgvSource.Rows[i]);
                }
            }
        }
    }
}
