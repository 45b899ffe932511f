/*
 * Lists every custom column from CustomColumnDA in a grid and lets the user add, rename, delete
 * and reorder them, saving each change straight away. Each grid row's Tag holds its
 * CustomColumnModel; the handlers read that model through SelectedColumn, change it in place, save
 * it, and then rebind the row. The edit and move buttons start disabled and are switched on by a
 * cell click once a row is selected. The name box is shared: adding reads it, and a click on a row
 * fills it for renaming.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Dorvenix.BaoJiaTong.CodeHelper;
using Dorvenix.BaoJiaTong.CommonLib;
using Dorvenix.BaoJiaTong.DAL;
using Dorvenix.BaoJiaTong.Model;

namespace Dorvenix.BaoJiaTong.QuoteMng
{
    /// <summary>
    /// 管理报价单列表的自定义列。MainForm 按 COrder 的顺序为 GT_CustomColumns 的每一行显示一列，
    /// 不看其他标志，所以删除列就是真正删除，连同它的数据一起删除。
    /// </summary>
    public partial class QuoteCustomColumnMng : Form
    {
        public QuoteCustomColumnMng()
        {
            InitializeComponent();
        }

        private void QuoteCustomColumnMng_Load(object sender, EventArgs e)
        {
            GetData();
        }

        /// <summary>
        /// 获取所有自定义列
        /// </summary>
        private void GetData()
        {
            List<CustomColumnModel> source = CustomColumnDA.GetCustomColumns();
            // The grid is rebuilt from scratch: rows are added in one call, then filled by index
            // in the order the list was returned.
            bgvSource.Rows.Clear();
            if (source.Count > 0)
            {
                bgvSource.Rows.Add(source.Count);
                for (int i = 0; i < source.Count; i++)
                {
                    BindRow(source[i], bgvSource.Rows[i]);
                }
            }
            // Leaves no row selected, so every handler that uses SelectedColumn does nothing or
            // shows a prompt until the user clicks a row.
            bgvSource.ClearSelection();
        }

        private void BindRow(CustomColumnModel model, DataGridViewRow row)
        {
            row.Tag = model;
            row.Cells[0].Value = model.CName;
        }

        /// <summary>
        /// The selected row's column, or null. The selection is asked rather than CurrentRow,
        /// because ClearSelection leaves a current row with nothing selected.
        /// </summary>
        private CustomColumnModel SelectedColumn()
        {
            if (bgvSource.SelectedRows.Count == 0)
            {
                return null;
            }
            // Returns null when nothing is selected; callers check for null before using the
            // model.
            return bgvSource.SelectedRows[0].Tag as CustomColumnModel;
        }

        /// <summary>
        /// 添加
        /// </summary>
        private void tsbAdd_Click(object sender, EventArgs e)
        {
            string name = txtName.Text.Trim();
            if (name.Length == 0)
            {
                MessageBoxHelper.ShowSaveTips("请输入列名！");
                txtName.Focus();
                return;
            }
            // A new column goes after the last one.
            int order = 0;
            // Takes the largest COrder in the grid, counting columns added while the form is open.
            // With orders 1, 2 and 5 the new column gets 6; with an empty grid it gets 1.
            foreach (DataGridViewRow row in bgvSource.Rows)
            {
                order = Math.Max(order, (row.Tag as CustomColumnModel).COrder);
            }
            var model = new CustomColumnModel
                            {
                                CName = name,
                                COrder = order + 1,
                                CIsShow = true,
                                CType = (int)CustomColumnType.文本
                            };
            if (!CustomColumnDA.AddCustomColumn(model))
            {
                MessageBoxHelper.ShowSaveTips("信息保存失败,请重试!");
                return;
            }
            // The new model takes the highest id after the insert as its CID, so later rename,
            // move or delete calls on this row target a real record.
            model.CID = CustomColumnDA.GetMaxID();
            // Rows.Add() returns the new row's index; the row goes at the bottom and is not
            // selected.
            BindRow(model, bgvSource.Rows[bgvSource.Rows.Add()]);
            txtName.Text = "";
        }

        /// <summary>
        /// 修改列名
        /// </summary>
        private void tsbUpdate_Click(object sender, EventArgs e)
        {
            var model = SelectedColumn();
            if (model == null)
            {
                MessageBox.Show("请选择您要修改的列", "修改提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            string name = txtName.Text.Trim();
            if (name.Length == 0)
            {
                MessageBoxHelper.ShowSaveTips("请输入列名！");
                txtName.Focus();
                return;
            }
            // The name is set on the shared model before saving and put back if the save fails, so
            // the model stays in line with the grid and the database.
            string oldName = model.CName;
            model.CName = name;
            if (CustomColumnDA.UpdateCustomColumn(model))
            {
                BindRow(model, bgvSource.SelectedRows[0]);
            }
            else
            {
                model.CName = oldName;
                MessageBoxHelper.ShowSaveTips("信息保存失败,请重试!");
            }
        }

        /// <summary>
        /// 删除列及其数据
        /// </summary>
        private void tsbDelete_Click(object sender, EventArgs e)
        {
            var model = SelectedColumn();
            if (model == null)
            {
                MessageBox.Show("请选择您要删除的列", "删除提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // The count is read before asking and shown in the prompt. No is the default button,
            // so pressing Enter cancels.
            int count = CustomValueDA.GetCustomValueCountByCCID(model.CID);
            if (MessageBox.Show("您确定要删除列“" + model.CName + "”吗？\n\n该列已有" + count + "条数据，删除后将一并删除！\n\n您确定继续吗？",
                                "删除提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                MessageBoxDefaultButton.Button2) != DialogResult.Yes)
            {
                return;
            }
            // Values are removed only after the column itself has been deleted.
            if (CustomColumnDA.DeleteCustomColumnByCID(model.CID))
            {
                // Its result is false when the column had no values, so it is not read.
                CustomValueDA.DeleteCustomValueByCCID(model.CID);
                bgvSource.Rows.Remove(bgvSource.SelectedRows[0]);
                MessageBox.Show("删除成功", "删除提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                MessageBox.Show("删除失败，请重试！", "删除提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void tsbUp_Click(object sender, EventArgs e)
        {
            MoveRow(-1);
        }

        private void tsbDown_Click(object sender, EventArgs e)
        {
            MoveRow(1);
        }

        /// <summary>
        /// 上移/下移：与相邻的列交换 COrder
        /// </summary>
        private void MoveRow(int step)
        {
            if (SelectedColumn() == null)
            {
                return;
            }
            int index = bgvSource.SelectedRows[0].Index;
            int other = index + step;
            // Moving the first row up or the last row down does nothing.
            if (other < 0 || other >= bgvSource.Rows.Count)
            {
                return;
            }
            var model = bgvSource.Rows[index].Tag as CustomColumnModel;
            var otherModel = bgvSource.Rows[other].Tag as CustomColumnModel;
            // Swaps the two COrder values; for example, 3 and 4 become 4 and 3.
            int order = model.COrder;
            model.COrder = otherModel.COrder;
            otherModel.COrder = order;
            // If the first update fails, the second is not tried. On any failure the grid is
            // reloaded from the database so it shows the stored orders.
            if (!CustomColumnDA.UpdateCustomColumn(model) || !CustomColumnDA.UpdateCustomColumn(otherModel))
            {
                MessageBoxHelper.ShowSaveTips("信息保存失败,请重试!");
                GetData();
                return;
            }
            // The two models are rebound to each other's rows instead of moving the rows.
            BindRow(model, bgvSource.Rows[other]);
            BindRow(otherModel, bgvSource.Rows[index]);
            // The selection follows the moved column, so repeated clicks keep moving the same
            // column.
            bgvSource.CurrentCell = bgvSource.Rows[other].Cells[0];
            bgvSource.Rows[other].Selected = true;
        }

        private void bgvSource_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // All four buttons depend only on whether a row is selected, not on its position.
            var model = SelectedColumn();
            tsbUpdate.Enabled = model != null;
            tsbDelete.Enabled = model != null;
            tsbUp.Enabled = model != null;
            tsbDown.Enabled = model != null;
            if (model != null)
            {
                txtName.Text = model.CName;
            }
        }

        private void QuoteCustomColumnMng_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so Esc closes the form even while the name box has focus.
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
    }
}
