/*
 * Loads three settings from Program.SysConfig into controls on load, and tsbSave writes them back
 * and saves them to SysConfig.xml in the startup folder. lstUnit is filled from DicInfoDA with the
 * dictionary entries of the 用量单位 type. The add and delete buttons first call the database and
 * change lstUnit only when that call returns true. txtUnit is shared: selecting an item copies its
 * name there, and both add and rename read it. The remaining buttons open modal dialogs for
 * company settings and for the templates of one quote item type each.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Dorvenix.BaoJiaTong.CodeHelper;
using Dorvenix.BaoJiaTong.CommonLib.Controls;
using Dorvenix.BaoJiaTong.DAL;
using Dorvenix.BaoJiaTong.Model;
using Dorvenix.BaoJiaTong.QuoteMng;

namespace Dorvenix.BaoJiaTong.SystemMng
{
    /// <summary>
    /// 系统设置页：MainForm 的"设置"按钮把它作为 TestTabCtrl 的一页打开。
    /// 设置保存到 SysConfig.xml；用量单位、企业信息和模板的修改即时写入数据库。
    /// </summary>
    public partial class SystemConfigCtr : BasePageControl
    {
        public SystemConfigCtr()
        {
            InitializeComponent();
        }

        private void SystemConfigCtr_Load(object sender, EventArgs e)
        {
            chkIsMinimize.Checked = Program.SysConfig.IsMinimize;
            numDataTime.Value = Program.SysConfig.getDataTime;
            // MoenyTail is held as text, so int.Parse throws on anything that is not a whole
            // number, and a value outside numMoneyTail's Minimum to Maximum makes the Value setter
            // throw.
            numMoneyTail.Value = int.Parse(Program.SysConfig.MoenyTail);
            GetUnits();
        }

        /// <summary>
        /// 保存设置：报价列表的月数在下次启动时生效，已打开的窗口保留原来的小数位数
        /// </summary>
        private void tsbSave_Click(object sender, EventArgs e)
        {
            Program.SysConfig.IsMinimize = chkIsMinimize.Checked;
            // The (int) casts drop any fraction of the control's decimal, and the digit count is
            // stored back as text, so 2 becomes "2".
            Program.SysConfig.getDataTime = (int)numDataTime.Value;
            Program.SysConfig.MoenyTail = ((int)numMoneyTail.Value).ToString();
            Program.SysConfig.Save(Application.StartupPath + @"\SysConfig.xml");
            MessageBox.Show("保存成功", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        #region 用量单位

        /// <summary>
        /// 获取用量单位（按 DOrder 排序，第一个是默认单位）
        /// </summary>
        private void GetUnits()
        {
            List<DicModel> units = DicInfoDA.GetAllDicByType((int)DicEnumnType.用量单位);
            // Clearing first keeps a second call from listing every unit twice.
            lstUnit.Items.Clear();
            foreach (DicModel model in units)
            {
                lstUnit.Items.Add(model);
            }
        }

        private void lstUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lstUnit.SelectedItem != null)
            {
                // Copies the selected name into txtUnit, where it can be edited and then sent with
                // the rename button.
                txtUnit.Text = (lstUnit.SelectedItem as DicModel).DName;
            }
        }

        private void btnUnitAdd_Click(object sender, EventArgs e)
        {
            // Trim makes a name of only spaces count as empty, and the same trimmed text is what
            // gets stored.
            if (txtUnit.Text.Trim().Length == 0)
            {
                MessageBox.Show("请输入单位名称", "保存提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtUnit.Focus();
                return;
            }
            // 新单位排在最后
            DicModel model = new DicModel();
            model.DType = (int)DicEnumnType.用量单位;
            model.DName = txtUnit.Text.Trim();
            // DOrder is the result of GetMaxID() plus one, so a result of 12 gives DOrder 13.
            model.DOrder = DicInfoDA.GetMaxID() + 1;
            model.DRemark = "";
            if (DicInfoDA.AddDic(model))
            {
                // Did is read back from GetMaxID() after the insert; rename and delete later send
                // this Did to the database for the new item.
                model.Did = DicInfoDA.GetMaxID();
                lstUnit.Items.Add(model);
                txtUnit.Text = "";
            }
            else
            {
                MessageBox.Show("保存失败,请重试~", "保存提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void btnUnitUpdate_Click(object sender, EventArgs e)
        {
            DicModel model = lstUnit.SelectedItem as DicModel;
            if (model == null)
            {
                MessageBox.Show("请选择您要修改的单位", "修改提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (txtUnit.Text.Trim().Length == 0)
            {
                MessageBox.Show("请输入单位名称", "保存提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtUnit.Focus();
                return;
            }
            model.DName = txtUnit.Text.Trim();
            if (DicInfoDA.UpdateDic(model))
            {
                // 重新放入列表，显示新名称
                lstUnit.Items[lstUnit.SelectedIndex] = model;
            }
            else
            {
                MessageBox.Show("保存失败,请重试~", "保存提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void btnUnitDelete_Click(object sender, EventArgs e)
        {
            DicModel model = lstUnit.SelectedItem as DicModel;
            if (model == null)
            {
                MessageBox.Show("请选择您要删除的单位", "删除提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Button2 (No) is the default, so pressing Enter on the prompt does not delete.
            if (MessageBox.Show("您确定要删除单位“" + model.DName + "”吗？", "删除提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                if (DicInfoDA.DeleteDic(model.Did))
                {
                    // The item is removed by reference, which is the same object that was
                    // selected.
                    lstUnit.Items.Remove(model);
                    txtUnit.Text = "";
                }
                else
                {
                    MessageBox.Show("删除失败，请重试！", "删除提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        #endregion

        private void btnCompany_Click(object sender, EventArgs e)
        {
            // ShowDialog does not dispose the form when it closes, so the using block disposes it
            // once the dialog returns.
            using (CompanySetForm form = new CompanySetForm("config"))
            {
                form.ShowDialog();
            }
        }

        private void btnFabricTemplate_Click(object sender, EventArgs e)
        {
            // Each template button only picks the QuoteItemType passed to ShowTemplates.
            ShowTemplates(QuoteItemType.面料类);
        }

        private void btnAccessoryTemplate_Click(object sender, EventArgs e)
        {
            ShowTemplates(QuoteItemType.辅料类);
        }

        private void btnProcessTemplate_Click(object sender, EventArgs e)
        {
            ShowTemplates(QuoteItemType.加工类);
        }

        /// <summary>
        /// 模板管理窗口；详情窗口由它非模态打开
        /// </summary>
        private void ShowTemplates(QuoteItemType type)
        {
            using (QuoteItemTemplateAdmin form = new QuoteItemTemplateAdmin(type))
            {
                form.ShowDialog();
            }
        }
    }
}
