/*
 * A window that lists the saved templates of one quote-item kind and lets the user add, view or
 * edit, delete, or apply one of them. On load, every template of the kind is read through
 * TemplateDA and shown as one grid row. The row's Tag keeps its TemplateModel, and every later
 * action reads the model back from that Tag. Adding and viewing open a non-modal
 * QuoteItemTemplateDetail window, or bring forward one that is already open for the same template.
 * That window's add and update events then insert or rebind rows here. Applying a template raises
 * OnSelectionTemplate with the model and closes this form with DialogResult.Yes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Dorvenix.BaoJiaTong.CodeHelper;
using Dorvenix.BaoJiaTong.Model;
using Dorvenix.BaoJiaTong.DAL;

namespace Dorvenix.BaoJiaTong.QuoteMng
{
    public partial class QuoteItemTemplateAdmin : Form
    {
        /// <summary>
        /// 类型
        /// </summary>
        private QuoteItemType type = QuoteItemType.面料类;

        /// <summary>
        /// The stored type is used both to query the templates and to open detail windows of the
        /// same kind.
        /// </summary>
        public QuoteItemTemplateAdmin(QuoteItemType type)
        {
            InitializeComponent();

            this.type = type;

            // Only these three kinds get their own title; any other value keeps the designer's
            // title "报价模板管理".
            if (type == QuoteItemType.面料类)
            {
                this.Text = "面料模板管理";
            }
            else if (type == QuoteItemType.辅料类)
            {
                this.Text = "辅料模板管理";
            }
            else if (type == QuoteItemType.加工类)
            {
                this.Text = "加工/其他 模板管理";
            }
        }


        #region 选择模板事件

        /// <summary>
        /// 选择模板后发生事件
        /// </summary>
        public event SelectionTemplateChanged OnSelectionTemplate;

        #endregion

        /// <summary>
        /// 窗体载入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void QuoteItemTemplateAdmin_Load(object sender, EventArgs e)
        {
            GetData();
        }

        /// <summary>
        /// 获取当前类型的所有模板信息
        /// </summary>
        private void GetData()
        {
            // Asks for the templates by the enum's integer value.
            List<TemplateModel> source = TemplateDA.GetAllTemplateByType((int)type);

            // Clearing first means Rows.Add(count) creates exactly rows 0..count-1, so index i in
            // the list matches row i. For example, 3 templates give rows 0, 1 and 2. An empty list
            // leaves the grid empty.
            this.bgvSource.Rows.Clear();
            if (source.Count > 0)
            {
                bgvSource.Rows.Add(source.Count);

                for (int i = 0; i < source.Count; i++)
                {
                    BindRow(source[i], bgvSource.Rows[i]);
                }
            }

            // With nothing selected, the update and delete buttons stay disabled, as set in the
            // designer, until a cell click enables them.
            bgvSource.ClearSelection();
        }

        /// <summary>
        /// 将数据与行绑定
        /// </summary>
        /// <param name="model"></param>
        /// <param name="row"></param>
        private void BindRow(TemplateModel model, DataGridViewRow row)
        {
            // Every handler reads the model back from this Tag, so each row must pass through
            // BindRow.
            row.Tag = model;

            // Cells are filled in column order: name goes to Column1, then remark to Column2.
            int offset = 0;

            row.Cells[offset++].Value = model.TName;
            row.Cells[offset++].Value = model.TRemark;
        }

        /// <summary>
        /// 添加模板数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbFabricAdd_Click(object sender, EventArgs e)
        {
            // A null model makes the detail window tag "Template_0", so at most one new-template
            // window can be open at a time.
            ShowForm(null, "add");
        }

        /// <summary>
        /// 修改数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbFabricUpdate_Click(object sender, EventArgs e)
        {
            // This checks CurrentRow, while applying a template checks SelectedRows.
            if (bgvSource.CurrentRow != null)
            {
                TemplateModel model = bgvSource.CurrentRow.Tag as TemplateModel;
                ShowForm(model, "look");
            }
            else
            {
                MessageBox.Show("请选择您要查看的信息", "查看提示", MessageBoxButtons.OK,
                                       MessageBoxIcon.Information);
            }
        }


        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbFabricDelete_Click(object sender, EventArgs e)
        {
            if (bgvSource.CurrentRow != null)
            {
                TemplateModel model = bgvSource.CurrentRow.Tag as TemplateModel;
                // Button2 is the default, so pressing Enter at the prompt answers No.
                if (MessageBox.Show("您确定要删除该模板吗？\n\n删除将不可恢复~", "删除提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // The grid row is removed only after the database delete succeeds.
                    if (TemplateDA.DeleteTemplateByTID(model.TID))
                    {
                        MessageBox.Show("删除成功", "删除提示", MessageBoxButtons.OK,
                                        MessageBoxIcon.Information);
                        bgvSource.Rows.Remove(bgvSource.CurrentRow);

                        // The template file is deleted after the record. If this step fails, the
                        // record and the row are already gone and the user is only told to remove
                        // the file by hand.
                        try
                        {
                            XMLHelper.DeleteTemplateXML(model.TID);
                        }
                        catch (Exception)
                        {
                            MessageBox.Show("数据删除成功,但文件删除失败,请手动删除!", "删除提示", MessageBoxButtons.OK,
                                        MessageBoxIcon.Information);
                        }
                    }
                    else
                    {
                        MessageBox.Show("删除失败，请重试！", "删除提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            else
            {
                MessageBox.Show("请选择您要删除的信息", "删除提示", MessageBoxButtons.OK,
                                       MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// 选择模板
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolBtnChoose_Click(object sender, EventArgs e)
        {

            // MultiSelect is off, so at most one row is selected and index 0 is that row.
            if (bgvSource.SelectedRows.Count == 0)
            {
                MessageBox.Show("请选择一个模板", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            TemplateModel model = bgvSource.SelectedRows[0].Tag as TemplateModel;

            if (model == null)
            {
                MessageBox.Show("请选择一个模板", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // If nothing is subscribed to OnSelectionTemplate, answering Yes does nothing and the
            // form stays open.
            if (MessageBox.Show("使用该模板将会覆盖现有信息,您确定要使用该模板吗?", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (OnSelectionTemplate != null)
                {
                    OnSelectionTemplate(this, model);
                    DialogResult = DialogResult.Yes;
                    this.Close();
                }
            }
        }

        /// <summary>
        /// 行改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bgvSource_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The grid selects whole rows, so clicking a cell selects its row and enables both
            // buttons.
            if (bgvSource.SelectedRows.Count == 0)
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

        /// <summary>
        /// 双击某一行,显示模态窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bgvSource_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the column header row, which has no template.
            if (e.RowIndex == -1)
            {
                return;
            }

            //修改
            TemplateModel model = bgvSource.Rows[e.RowIndex].Tag as TemplateModel;
            ShowForm(model, "look");
        }

        /// <summary>
        /// 显示数据
        /// </summary>
        /// <param name="model"></param>
        /// <param name="action"></param>
        private void ShowForm(TemplateModel model, string action)
        {
            // The tag "Template_<TID>" identifies the detail window for each template. For
            // example, TID 7 gives "Template_7".
            bool isActivate = false; //是否被激活
            string formTag = "";  //窗体标识

            if (model == null)
            {
                formTag = "Template_0";
            }
            else
            {
                formTag = "Template_" + model.TID;
            }

            foreach (Form activateForm in Application.OpenForms)
            {
                // This sets an empty Tag on any open form that has none, so ToString can be called
                // on it.
                if (activateForm.Tag == null)
                {
                    activateForm.Tag = "";  //必须手动,赋值为空字符
                }

                // Every open form with a matching tag is restored and activated, and then no new
                // window is created.
                if (activateForm.Tag.ToString() == formTag)
                {
                    isActivate = true;
                    activateForm.WindowState = FormWindowState.Normal;
                    activateForm.Activate();
                }
            }

            if (!isActivate)
            {
                // The window is shown non-modally. Its add and update events call back into this
                // form to keep the grid in step.
                QuoteItemTemplateDetail frm = new QuoteItemTemplateDetail(model, type);
                frm.Tag = formTag;
                frm.OnTemplateAdd += new TemplateChanged(AddData);
                frm.OnTemplateUpdate += new TemplateChanged(updateData);
                frm.Show();
            }


        }

        /// <summary>
        /// 添加后执行
        /// </summary>
        /// <param name="model"></param>
        private void AddData(object sender, TemplateModel model)
        {
            // CreateCells builds the cells from the grid's columns. The new row goes to the top
            // and is then bound.
            DataGridViewRow row = new DataGridViewRow();
            row.CreateCells(bgvSource);
            bgvSource.Rows.Insert(0, row);
            BindRow(model, bgvSource.Rows[0]);
        }

        /// <summary>
        /// 修改后执行
        /// </summary>
        /// <param name="model"></param>
        private void updateData(object sender, TemplateModel model)
        {
            // Each row's Tag was set to a TemplateModel by BindRow. Every row whose TID matches is
            // rebound with the new values.
            for (int i = 0; i < bgvSource.Rows.Count; i++)
            {
                if (model.TID == (bgvSource.Rows[i].Tag as TemplateModel).TID)
                {
                    BindRow(model, bgvSource.Rows[i]);
                }
            }
        }

        /// <summary>
        /// 按esc退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void QuoteItemTemplateAdmin_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form receives these keys even while the grid has focus.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            // Delete is only marked handled here; it does not remove a template.
            if (e.KeyCode == Keys.Delete)
            {
                e.Handled = true;
            }
        }

    }
}
