/*
 * Edits one quote-item template: a name, a remark and an ordered list of QuoteItem rows shown in
 * the grid. On load it either fills the form from an existing template, reading and parsing its
 * XML by template ID, or titles a new template by its type. Each grid row keeps its QuoteItem in
 * Tag; BindMian turns that item into display cells, and the modal QuoteItemForm calls back
 * AddFabrice or UpdateFabrice to add or refresh rows. Save rebuilds the template from the text
 * boxes and the row Tags in display order, adds or updates it through TemplateDA, raises
 * OnTemplateAdd or OnTemplateUpdate, and writes the item list to XML through XMLHelper. The
 * context-menu handlers reorder rows, and that order is the order Save stores.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Dorvenix.BaoJiaTong.DAL;
using Dorvenix.BaoJiaTong.Model;
using Dorvenix.BaoJiaTong.CodeHelper;
using Dorvenix.BaoJiaTong.CommonLib.Controls;

namespace Dorvenix.BaoJiaTong.QuoteMng
{
    public partial class QuoteItemTemplateDetail : Form
    {
        /// <summary>
        /// Chooses which columns are visible and how BindMian computes the amount; the constructor
        /// always overwrites this default.
        /// </summary>
        QuoteItemType type = QuoteItemType.面料类;
        /// <summary>
        /// A null templateInfo means a new template; a non-null one is edited in place, and its TID
        /// locates its XML data.
        /// </summary>
        public QuoteItemTemplateDetail(TemplateModel templateInfo, QuoteItemType type)
        {
            InitializeComponent();
            this.templateInfo = templateInfo;
            this.type = type;
        }
        private void QuoteTemplateDetail_Load(object sender, EventArgs e)
        {
            if (templateInfo != null)
            {
                LoadInfo();
            }
            else
            {
                if (type == QuoteItemType.面料类)
                {
                    this.Text = "新增面料模板";
                }
                else if (type == QuoteItemType.辅料类)
                {
                    this.Text = "新增辅料模板";
                }
                else if (type == QuoteItemType.加工类)
                {
                    this.Text = "新增加工/其他 模板";
                }
            }
            // For 加工类 the spec, supplier, loss, dosage and price columns are hidden, leaving name,
            // location and amount (序号 is hidden by the designer); BindMian still fills the hidden
            // cells.
            if (type == QuoteItemType.加工类)
            {
                this.bgvFabric.Columns["cGuiGe"].Visible = false;
                this.bgvFabric.Columns["cGongYingShang"].Visible = false;
                this.bgvFabric.Columns["cSunHao"].Visible = false;
                this.bgvFabric.Columns["cYongLiang"].Visible = false;
                this.bgvFabric.Columns["cDanJia"].Visible = false;
            }
        }

        /// <summary>
        /// Fills the text boxes and title from the model, then loads the item list; the grid is
        /// only rebuilt when the XML text is found and parses.
        /// </summary>
        private void LoadInfo()
        {
            txtName.Text = templateInfo.TName;
            txtRemark.Text = templateInfo.TRemark;
            this.Text = templateInfo.TName;
            string xml = XMLHelper.GetTemplateXML(templateInfo.TID);
            // An empty string from GetTemplateXML is treated as a missing data file; the grid is
            // left empty and TemplateXML is not replaced.
            if (xml == "")
            {
                MessageBox.Show("抱歉,没有找到该模板数据文件,请确认是否已被您删除了!\n\n若被您误删了,您需要重新保存数据即可!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            try
            {
                // A parse failure shows the same message as a missing file and also leaves
                // TemplateXML untouched.
                templateInfo.TemplateXML = TemplateXML.FromXML(xml);
            }
            catch (Exception)
            {
                MessageBox.Show("抱歉,没有找到该模板数据文件,请确认是否已被您删除了!\n\n若被您误删了,您需要重新保存数据即可!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            List<QuoteItem> items = templateInfo.TemplateXML.itemList;
            bgvFabric.Rows.Clear();
            if (items.Count > 0)
            {
                // Adds Count empty rows at once; AllowUserToAddRows is false, so there is no
                // placeholder row and row i maps to items[i].
                bgvFabric.Rows.Add(items.Count);
                for (int i = 0; i < items.Count; i++)
                {
                    BindMian(items[i], bgvFabric.Rows[i]);
                }
            }
            // Starts with nothing selected, so the update and delete buttons stay disabled until a
            // cell is clicked.
            bgvFabric.ClearSelection();
        }

        private void tsbSave_Click(object sender, EventArgs e)
        {
            Save();
        }
        /// <summary>
        /// 添加/保存模板数据信息
        /// </summary>
        private bool Save()
        {
            if (txtName.Text.Trim().Length == 0)
            {
                MessageBox.Show("请输入模板名称", "保存提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtName.Focus();
                return false;
            }
            // A new model is built on every save instead of editing templateInfo in place.
            TemplateModel info = new TemplateModel();
            info.TName = txtName.Text.Trim();
            info.TRemark = txtRemark.Text.Trim();
            info.TTime = DateTime.Now;
            info.TType = (int)type;
            List<QuoteItem> items = new List<QuoteItem>();
            // Items are collected from row Tags in the grid's current order, so reordering through
            // the context menu changes the saved order.
            for (int i = 0; i < bgvFabric.Rows.Count; i++)
            {
                var item = bgvFabric.Rows[i].Tag as QuoteItem;
                items.Add(item);
            }
            info.TemplateXML.itemList = items;
            // New template: after AddTemplate, the ID is read back with GetMaxID and templateInfo
            // is set, so a second Save from this form takes the update branch.
            if (templateInfo == null)
            {
                if (TemplateDA.AddTemplate(info))
                {
                    MessageBox.Show("保存成功", "保存提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.Text = txtName.Text.Trim();
                    info.TID = TemplateDA.GetMaxID();
                    templateInfo = info;
                    if (OnTemplateAdd != null)
                    {
                        OnTemplateAdd(this, info);
                    }
                    this.Tag = "Template_" + templateInfo.TID;
                    // The XML file is keyed by the new TID, so it is written only after the ID is
                    // known and after OnTemplateAdd has been raised.
                    XMLHelper.SaveTemplateXML(templateInfo.TID, templateInfo.TemplateXML.GetXML());
                    return true;
                }
                else
                {
                    MessageBox.Show("保存失败,请重试~", "保存提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
            }
            else
            {
                info.TName = txtName.Text.Trim();
                info.TRemark = txtRemark.Text.Trim();
                // The original TTime and TID are carried over so the existing record is
                // overwritten rather than a new one created.
                info.TTime = templateInfo.TTime;
                info.TID = templateInfo.TID;
                if (TemplateDA.UpdateTemplate(info))
                {
                    this.templateInfo = info;
                    MessageBox.Show("保存成功", "保存提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    if (OnTemplateUpdate != null)
                    {
                        OnTemplateUpdate(this, templateInfo);
                    }
                    // The XML file is rewritten only after UpdateTemplate succeeds.
                    XMLHelper.SaveTemplateXML(templateInfo.TID, templateInfo.TemplateXML.GetXML());
                    this.Text = txtName.Text.Trim();
                    return true;
                }
                else
                {
                    MessageBox.Show("保存失败,请重试~", "保存提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
            }
        }

        private void tsbSaveAndClose_Click(object sender, EventArgs e)
        {
            if (Save())
            {
                this.Close();
            }
        }

        /// <summary>
        /// Stores the item in row.Tag, which Save and UpdateFabrice read back, then fills cells
        /// from index 1 because cell 0 is the hidden 序号 column; the order must match the designer's
        /// columns: name, location, spec, supplier, loss, dosage, price, amount.
        /// </summary>
        private void BindMian(QuoteItem model, DataGridViewRow row)
        {
            row.Tag = model;
            int j = 1;
            row.Cells[j++].Value = model.Name;
            row.Cells[j++].Value = model.Location;
            row.Cells[j++].Value = model.Guige;
            row.Cells[j++].Value = model.Supplier;
            // Numbers use the format string returned by SysConfig.GetMoneyTail.
            row.Cells[j++].Value = model.Loss.ToString(Program.SysConfig.GetMoneyTail());
            // DosageText is appended directly after the formatted dosage.
            row.Cells[j++].Value = model.Dosage.ToString(Program.SysConfig.GetMoneyTail()) + model.DosageText;
            row.Cells[j++].Value = model.Price.ToString(Program.SysConfig.GetMoneyTail());
            // 加工类 shows the price itself as the amount; other types show dosage × (1 + loss/100) ×
            // price, e.g. dosage 3, loss 0, price 10 gives 30.
            if (type == QuoteItemType.加工类)
            {
                row.Cells[j++].Value = model.Price.ToString(Program.SysConfig.GetMoneyTail());
            }
            else
            {
                row.Cells[j++].Value = (Convert.ToDecimal(model.Dosage) * Convert.ToDecimal(1 + model.Loss / 100) * model.Price).ToString(Program.SysConfig.GetMoneyTail());
            }
        }


        /// <summary>
        /// Raised by Save after a successful insert or update, with this form and the saved model.
        /// </summary>
        public event TemplateChanged OnTemplateAdd;
        public event TemplateChanged OnTemplateUpdate;
        /// <summary>
        /// Stays null for a new template until its first successful save.
        /// </summary>
        private TemplateModel templateInfo;


        /// <summary>
        /// Handler for QuoteItemForm.onItemAdd: appends a row built from the grid's columns, binds
        /// the item and leaves only the new row selected.
        /// </summary>
        private void AddFabrice(object sender, QuoteItem item)
        {
            DataGridViewRow row = new DataGridViewRow();
            row.CreateCells(bgvFabric);
            bgvFabric.Rows.Insert(bgvFabric.Rows.Count, row);
            BindMian(item, bgvFabric.Rows[bgvFabric.Rows.Count - 1]);
            bgvFabric.ClearSelection();
            bgvFabric.Rows[bgvFabric.Rows.Count - 1].Selected = true;
        }

        /// <summary>
        /// Handler for onItemUpdate: re-renders every row whose Tag compares equal to the item
        /// under ==; rows are not added or moved.
        /// </summary>
        private void UpdateFabrice(object sender, QuoteItem item)
        {
            for (int i = 0; i < bgvFabric.Rows.Count; i++)
            {
                if (item == bgvFabric.Rows[i].Tag as QuoteItem)
                {
                    BindMian(item, bgvFabric.Rows[i]);
                }
            }
        }
        /// <summary>
        /// Opens the editor with no item and this template's type; both handlers are attached
        /// because the dialog may raise either, and ShowDialog blocks until it closes.
        /// </summary>
        private void tsbFabricAdd_Click(object sender, EventArgs e)
        {
            QuoteItemForm frm = new QuoteItemForm(null, type);
            frm.onItemAdd += new QuoteItemChanged(AddFabrice);
            frm.onItemUpdate += new QuoteItemChanged(UpdateFabrice);
            frm.ShowDialog();
        }
        /// <summary>
        /// Edits the current row's item through the same dialog and callbacks as adding.
        /// </summary>
        private void tsbFabricUpdate_Click(object sender, EventArgs e)
        {
            if (bgvFabric.CurrentRow != null)
            {
                QuoteItem info = bgvFabric.CurrentRow.Tag as QuoteItem;
                QuoteItemForm frm = new QuoteItemForm(info, type);
                frm.onItemAdd += new QuoteItemChanged(AddFabrice);
                frm.onItemUpdate += new QuoteItemChanged(UpdateFabrice);
                frm.ShowDialog();
            }
            else
            {
                MessageBox.Show("请选择您要修改/查看的信息", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Removes the row from the grid only; nothing is stored until Save runs.
        /// </summary>
        private void tsbFabricDelete_Click(object sender, EventArgs e)
        {
            if (bgvFabric.CurrentRow != null)
            {
                if (MessageBox.Show("您确定删除吗？", "删除提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    MessageBox.Show("删除成功", "删除提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    bgvFabric.Rows.Remove(bgvFabric.CurrentRow);
                }
            }
            else
            {
                MessageBox.Show("请选择您要删除的信息", "删除提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Enables or disables update and delete from the selection at the moment of the click.
        /// </summary>
        private void bgvFabric_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.bgvFabric.SelectedRows.Count == 0)
            {
                tsbFabricUpdate.Enabled = false;
                tsbFabricDelete.Enabled = false;
            }
            else
            {
                tsbFabricUpdate.Enabled = true;
                tsbFabricDelete.Enabled = true;
            }
        }

        private void bgvFabric_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking a column header gives RowIndex -1, which is ignored.
            if (e.RowIndex == -1)
                return;
            QuoteItem info = bgvFabric.Rows[e.RowIndex].Tag as QuoteItem;
            QuoteItemForm frm = new QuoteItemForm(info, type);
            frm.onItemAdd += new QuoteItemChanged(AddFabrice);
            frm.onItemUpdate += new QuoteItemChanged(UpdateFabrice);
            frm.ShowDialog();
        }

        /// <summary>
        /// KeyPreview is on, so these keys reach the form before the grid and the text boxes;
        /// Delete acts on the grid only while the grid is the active control.
        /// </summary>
        private void QuoteItemTemplateDetail_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes without saving; Enter runs the same path as the save button and keeps
            // the form open.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            if (e.KeyCode == Keys.Enter)
            {
                this.tsbSave_Click(null, null);
            }
            if (e.KeyCode == Keys.Delete && ActiveControl == bgvFabric)
            {
                if (bgvFabric.CurrentRow != null)
                {
                    if (MessageBox.Show("您确定删除吗？", "删除提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MessageBox.Show("删除成功", "删除提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        bgvFabric.Rows.Remove(bgvFabric.CurrentRow);
                        bgvFabric.ClearSelection();
                    }
                    else
                    {
                        // Marking the key handled on cancel keeps the grid from acting on it.
                        e.Handled = true;
                    }
                }
                else
                {
                    MessageBox.Show("请选择您要删除的信息", "删除提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }
        #region 排序

        /// <summary>
        /// The grid comes from the context menu's SourceControl, and bgv_CellMouseDown has already
        /// made the right-clicked row current. The row is removed and reinserted one place lower,
        /// with its index taken before removal: of 5 rows, row 2 is reinserted at index 3 and
        /// selected there.
        /// </summary>
        private void tsmDown_Click(object sender, EventArgs e)
        {
            BaseGridView myGrid = cmsRightHand.SourceControl as BaseGridView;
            if (myGrid.Rows.Count == 0)
                return;
            int index = myGrid.CurrentRow.Index;
            if (index < myGrid.Rows.Count - 1)
            {
                DataGridViewRow currentRow = myGrid.CurrentRow;
                myGrid.Rows.Remove(myGrid.CurrentRow);
                myGrid.Rows.Insert(index + 1, currentRow);
                myGrid.ClearSelection();
                myGrid.Rows[index + 1].Selected = true;
            }
            else
            {
                MessageBox.Show("您要移动的行已是最后一行了", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// Same remove-and-reinsert move one place higher: row 2 of 5 is reinserted at index 1.
        /// </summary>
        private void tsmUp_Click(object sender, EventArgs e)
        {
            BaseGridView myGrid = cmsRightHand.SourceControl as BaseGridView;
            if (myGrid.Rows.Count == 0)
                return;
            int index = myGrid.CurrentRow.Index;
            if (index > 0)
            {

                DataGridViewRow currentRow = myGrid.CurrentRow;
                myGrid.Rows.Remove(myGrid.CurrentRow);
                myGrid.Rows.Insert(index - 1, currentRow);
                myGrid.ClearSelection();
                myGrid.Rows[index - 1].Selected = true;
            }
            else
            {
                MessageBox.Show("您要移动的行已是第一行了", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 使右键按钮生效
        /// </summary>
        private void bgv_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only a right-click on a data row is handled; it selects and makes current the
            // clicked cell so the reorder items act on that row.
            if (e.Button == MouseButtons.Right)
            {
                if (e.RowIndex == -1)
                    return;
                BaseGridView bgv = sender as BaseGridView;
                bgv.ClearSelection();
                bgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
                bgv.CurrentCell = bgv.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }

        /// <summary>
        /// 置底
        /// </summary>
        private void tsmBottom_Click(object sender, EventArgs e)
        {
            // After Remove the count drops by one, so inserting at Rows.Count appends: of 5 rows,
            // row 1 is removed, leaving 4, and reinserted at index 4, the last position.
            BaseGridView myGrid = cmsRightHand.SourceControl as BaseGridView;
            if (myGrid.Rows.Count == 0)
                return;
            int index = myGrid.CurrentRow.Index;
            if (index < myGrid.Rows.Count - 1)
            {
                DataGridViewRow currentRow = myGrid.CurrentRow;
                myGrid.Rows.Remove(myGrid.CurrentRow);
                myGrid.Rows.Insert(myGrid.Rows.Count, currentRow);
                myGrid.ClearSelection();
                myGrid.Rows[myGrid.Rows.Count - 1].Selected = true;
            }
            else
            {
                MessageBox.Show("您要移动的行已是最后一行了", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 置顶
        /// </summary>
        private void tsmTop_Click(object sender, EventArgs e)
        {
            // The current row is reinserted at index 0 and selected; row 0 itself only gets the
            // "already first" message.
            BaseGridView myGrid = cmsRightHand.SourceControl as BaseGridView;
            if (myGrid.Rows.Count == 0)
                return;
            int index = myGrid.CurrentRow.Index;
            if (index > 0)
            {
                DataGridViewRow currentRow = myGrid.CurrentRow;
                myGrid.Rows.Remove(myGrid.CurrentRow);
                myGrid.Rows.Insert(0, currentRow);
                myGrid.ClearSelection();
                myGrid.Rows[0].Selected = true;
            }
            else
            {
                MessageBox.Show("您要移动的行已是第一行了", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion
    }
}
