/*
 * Edits one quote cost line (a QuoteItem) of a given kind in a small dialog. On load it binds the
 * dosage-unit list, relabels and rearranges controls for the kind, and fills the fields when an
 * existing item was passed in. Any change to loss, dosage or price recomputes the read-only amount
 * box. Saving validates the input, records the entered texts as autocomplete suggestions, and then
 * either builds a new item and raises onItemAdd, or writes into the held item and raises
 * onItemUpdate. After a first add the form keeps the new item, so later saves update it until
 * "save and add" clears it.
 */
using Dorvenix.BaoJiaTong.BLL;
using Dorvenix.BaoJiaTong.CodeHelper;
using Dorvenix.BaoJiaTong.CommonLib;
using Dorvenix.BaoJiaTong.DAL;
using Dorvenix.BaoJiaTong.Model;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Dorvenix.BaoJiaTong.QuoteMng
{
    /// <summary>
    /// Subscribers receive the form as sender and the item that was just created or changed.
    /// </summary>
    public delegate void QuoteItemChanged(object sender, QuoteItem item);

    public partial class QuoteItemForm : Form
    {
        /// <summary>
        /// Format string used for dosage, price and amount text. It is read once from the system
        /// configuration when the form is constructed.
        /// </summary>
        private string moneyTail = Program.SysConfig.GetMoneyTail();

        /// <summary>
        /// Chooses labels, visible controls, autocomplete categories and validation wording. The
        /// constructor overwrites this default.
        /// </summary>
        private QuoteItemType type = QuoteItemType.面料类;

        /// <summary>
        /// A null item means a new line is being added. Otherwise Save edits the given object in
        /// place.
        /// </summary>
        public QuoteItemForm(QuoteItem item, QuoteItemType type)
        {
            InitializeComponent();
            this.item = item;
            this.type = type;
            // Must exist before InitTextBoxRemind runs, because that method uses it.
            remind = new RemindTextBox();
            //初始化文本框智能提醒
            this.InitTextBoxRemind();
        }

        void InitTextBoxRemind()
        {
            // Only 面料类 and 辅料类 attach sources to all four text boxes. 加工类 attaches one to the name
            // only, and other kinds attach none.
            if (type == QuoteItemType.面料类)
            {
                remind.InitAutoCompleteCustomSource(txtName, (int)RemindTypeEnum.面料名称);
                remind.InitAutoCompleteCustomSource(txtSupplier, (int)RemindTypeEnum.面料供应商);
                remind.InitAutoCompleteCustomSource(txtGuiGe, (int)RemindTypeEnum.面料规格);
                remind.InitAutoCompleteCustomSource(txtLocation, (int)RemindTypeEnum.面料位置);
                return;
            }
            if (type == QuoteItemType.辅料类)
            {
                remind.InitAutoCompleteCustomSource(txtName, (int)RemindTypeEnum.辅料名称);
                remind.InitAutoCompleteCustomSource(txtSupplier, (int)RemindTypeEnum.辅料供应商);
                remind.InitAutoCompleteCustomSource(txtGuiGe, (int)RemindTypeEnum.辅料规格);
                remind.InitAutoCompleteCustomSource(txtLocation, (int)RemindTypeEnum.辅料位置);
                return;
            }
            if (type == QuoteItemType.加工类)
            {
                remind.InitAutoCompleteCustomSource(txtName, (int)RemindTypeEnum.加工名称);
                return;
            }
        }

        private void QuoteItemForm_Load(object sender, EventArgs e)
        {
            // GetDic must run before LoadItem, so that setting cbDosage.SelectedValue can find
            // DosageId among the bound units. SetTitle's "new" title is then replaced by the item
            // name in LoadItem.
            this.GetDic();
            this.SetTitle();
            if (item != null)
            {
                LoadItem();
            }
        }

        /// <summary>
        /// 绑定下拉列表
        /// </summary>
        void GetDic()
        {
            List<DicModel> units = DicInfoDA.GetAllDicByType((int)DicEnumnType.用量单位);
            // With no units the DataSource is left unset. SelectedValue is then null, and
            // Convert.ToInt32 turns that into 0 in Save.
            if (units.Count > 0)
            {
                cbDosage.DisplayMember = "DName";
                cbDosage.ValueMember = "Did";
                cbDosage.DataSource = units;
            }
        }

        /// <summary>
        /// 加载要修改的项目
        /// </summary>
        void LoadItem()
        {
            this.Text = item.Name;
            txtSupplier.Text = item.Supplier;
            txtName.Text = item.Name;
            txtGuiGe.Text = item.Guige;
            // Each of these assignments fires txtDosage_TextChanged, so txtMoney is recomputed
            // from the loaded values rather than taken from the stored amount.
            txtLoss.Text = item.Loss.ToString("f2");
            txtDosage.Text = item.Dosage.ToString(moneyTail);
            cbDosage.SelectedValue = item.DosageId;
            txtPrice.Text = item.Price.ToString(moneyTail);
            txtLocation.Text = item.Location;
        }

        private void tsbSave_Click(object sender, EventArgs e)
        {
            Save();
        }

        /// <summary>
        /// Returns false only when validation fails. The toolbar handlers rely on this to skip
        /// clearing or closing.
        /// </summary>
        bool Save()
        {
            if (!this.CheckUserInput()) { return false; }

            //记忆文本框内容
            if (type == QuoteItemType.面料类)
            {
                remind.Remind(txtName.Text.Trim(), (int)RemindTypeEnum.面料名称);
                remind.Remind(txtSupplier.Text.Trim(), (int)RemindTypeEnum.面料供应商);
                remind.Remind(txtGuiGe.Text.Trim(), (int)RemindTypeEnum.面料规格);
                remind.Remind(txtLocation.Text.Trim(), (int)RemindTypeEnum.面料位置);
                // Reloading the sources right after Remind lets the just-saved values appear as
                // suggestions straight away.
                this.InitTextBoxRemind();
            }
            else if (type == QuoteItemType.辅料类)
            {
                remind.Remind(txtName.Text.Trim(), (int)RemindTypeEnum.辅料名称);
                remind.Remind(txtSupplier.Text.Trim(), (int)RemindTypeEnum.辅料供应商);
                remind.Remind(txtGuiGe.Text.Trim(), (int)RemindTypeEnum.辅料规格);
                remind.Remind(txtLocation.Text.Trim(), (int)RemindTypeEnum.辅料位置);
                this.InitTextBoxRemind();
            }
            else if (type == QuoteItemType.加工类)
            {
                remind.Remind(txtName.Text.Trim(), (int)RemindTypeEnum.加工名称);
                this.InitTextBoxRemind();
            }

            // Moeny is copied from the text the change handler last wrote into txtMoney; it is not
            // recalculated here.
            if (item == null)
            {
                QuoteItem ni = new QuoteItem();
                ni.Name = txtName.Text.Trim();
                ni.Location = txtLocation.Text.Trim();
                ni.Guige = txtGuiGe.Text.Trim();
                ni.Dosage = UtilityFun.StringConvertDouble(txtDosage.Text);
                ni.DosageId = Convert.ToInt32(cbDosage.SelectedValue);
                ni.DosageText = cbDosage.Text;
                ni.Price = UtilityFun.StringConvertDecimal(txtPrice.Text);
                ni.Moeny = UtilityFun.StringConvertDecimal(txtMoney.Text);
                ni.Supplier = txtSupplier.Text.Trim();
                ni.Loss = UtilityFun.StringConvertDouble(txtLoss.Text);
                // Keeping the new object means a second Save in the same form raises onItemUpdate
                // for it instead of adding a duplicate.
                item = ni;
                if (onItemAdd != null)
                {
                    onItemAdd(this, ni);
                }
                this.Text = txtName.Text.Trim();
                return true;
            }
            // The caller's object is mutated directly, so whoever holds it sees the new values
            // even without handling onItemUpdate.
            item.Name = txtName.Text.Trim();
            item.Location = txtLocation.Text.Trim();
            item.Guige = txtGuiGe.Text.Trim();
            item.Dosage = UtilityFun.StringConvertDouble(txtDosage.Text);
            item.DosageId = Convert.ToInt32(cbDosage.SelectedValue);
            item.DosageText = cbDosage.Text;
            item.Price = UtilityFun.StringConvertDecimal(txtPrice.Text);
            item.Moeny = UtilityFun.StringConvertDecimal(txtMoney.Text);
            item.Supplier = txtSupplier.Text.Trim();
            item.Loss = UtilityFun.StringConvertDouble(txtLoss.Text);
            if (onItemUpdate != null)
            {
                onItemUpdate(this, item);
            }
            this.Text = txtName.Text.Trim();
            return true;
        }

        /// <summary>
        /// 根据不同的项设置窗口标题
        /// </summary>
        void SetTitle()
        {
            // 面料类 keeps the designer labels. 加工类 and 成本合计 show only the name and a widened price
            // box relabelled 金额, both moved up next to each other.
            switch (type)
            {
                case QuoteItemType.面料类:
                    this.Text = "新增面料成本";
                    break;
                case QuoteItemType.辅料类:
                    this.Text = "新增辅料成本";
                    lblName.Text = "辅料名称：";
                    lblDosage.Text = "用量：";
                    break;
                case QuoteItemType.加工类:
                    this.Text = "新增加工成本";
                    lblName.Text = "名称：";
                    lblPrice.Text = "金额：";
                    lblName.Location = new Point(39, 50);
                    txtName.Location = new Point(83, 45);
                    lblPrice.Location = new Point(39, 144);
                    txtPrice.Location = new Point(83, 140);
                    HideControl();
                    break;
                case QuoteItemType.成本合计:
                    this.Text = "新增成本合计";
                    lblName.Text = "名称：";
                    lblPrice.Text = "金额：";
                    lblName.Location = new Point(39, 50);
                    txtName.Location = new Point(83, 45);
                    lblPrice.Location = new Point(39, 144);
                    txtPrice.Location = new Point(83, 140);
                    HideControl();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 加工项时隐藏掉其他控件
        /// </summary>
        void HideControl()
        {
            // The price box is widened because it becomes the only value field left beside the
            // name.
            txtPrice.Width = 310;
            this.lblMoeny.Visible = false;
            this.txtMoney.Visible = false;
            this.lblDosage.Visible = false;
            this.txtDosage.Visible = false;
            this.cbDosage.Visible = false;
            this.lblGuiGe.Visible = false;
            this.txtGuiGe.Visible = false;
            this.lblSupplier.Visible = false;
            this.txtSupplier.Visible = false;
            this.lblLoss.Visible = false;
            this.txtLoss.Visible = false;
            this.lblPercent.Visible = false;
            lblLocation.Visible = false;
            txtLocation.Visible = false;
        }

        /// <summary>
        /// 检查用户输入的数据是否匹配
        /// </summary>
        /// <returns></returns>
        bool CheckUserInput()
        {
            if (txtName.Text.Trim().Length == 0)
            {
                MessageBox.Show("请输入名称", "保存提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtName.Focus();
                return false;
            }



            // Dosage is validated even when HideControl has hidden it. In that case the user
            // cannot correct it through the form.
            if (!UtilityFun.IsDecimal(txtDosage.Text))
            {
                MessageBox.Show("用量格式不正确，如： 10 \n请修改！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtDosage.Focus();
                txtDosage.SelectAll();
                return false;
            }

            // The message wording follows the relabelled price field for the kinds where
            // HideControl applies.
            string tx = "单价";
            if (type == QuoteItemType.加工类 || type == QuoteItemType.成本合计)
            {
                tx = "金额";
            }

            if (txtPrice.Text.Trim().Length == 0)
            {
                MessageBox.Show("请输入" + tx + "，没有" + tx + "请输入 0", "保存提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtPrice.Focus();
                return false;
            }

            if (!UtilityFun.IsDecimal(txtPrice.Text))
            {
                MessageBox.Show(tx + "格式不正确，如： 10.8 \n请修改！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtPrice.Focus();
                txtPrice.SelectAll();
                return false;
            }

            // An empty loss is accepted. In the amount calculation it counts as zero loss.
            if (txtLoss.Text.Trim().Length != 0 && !UtilityFun.IsDecimal(txtLoss.Text))
            {
                MessageBox.Show("损耗格式不正确，如： 10.8 \n请修改！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtLoss.Focus();
                txtLoss.SelectAll();
                return false;
            }
            return true;
        }

        private void tsbSaveAndAdd_Click(object sender, EventArgs e)
        {
            if (!this.Save()) { return; }
            // Supplier, location and unit are not cleared, so they carry over to the next line.
            // Resetting the numbers to "0" also refires the amount calculation.
            txtGuiGe.Text = "";
            txtName.Text = "";

            txtDosage.Text = "0";
            txtMoney.Text = "0";
            txtPrice.Text = "0";
            txtLoss.Text = "0";
            this.SetTitle();
            // Cleared after SetTitle so that the next Save builds a new item instead of
            // overwriting the one just added.
            item = null;
        }

        private void tsbSaveAndClose_Click(object sender, EventArgs e)
        {
            if (!this.Save()) { return; }
            this.Close();
        }

        /// <summary>
        /// 根据用量、损耗、单价计算金额
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtDosage_TextChanged(object sender, EventArgs e)
        {
            // Empty or non-numeric inputs fall back to these defaults: loss factor 1, dosage 0,
            // price 0. Example: loss 2, dosage 1.5, price 10 gives 1.02 × 1.5 × 10 = 15.3,
            // formatted with moneyTail.
            decimal tloss = 1;
            decimal tdosage = 0;
            decimal tprice = 0;
            if (txtLoss.Text.Trim().Length != 0 && UtilityFun.IsDecimal(txtLoss.Text))
            {
                //损耗2%的记录时，1+0.02=1.02
                tloss = UtilityFun.StringConvertDecimal(txtLoss.Text) / 100 + 1;
            }
            if (txtDosage.Text.Trim().Length != 0 && UtilityFun.IsDecimal(txtDosage.Text))
            {
                tdosage = UtilityFun.StringConvertDecimal(txtDosage.Text);
            }
            if (txtPrice.Text.Trim().Length != 0 && UtilityFun.IsDecimal(txtPrice.Text))
            {
                tprice = UtilityFun.StringConvertDecimal(txtPrice.Text);
            }
            // Loss is applied as a percentage on top of dosage before pricing.
            txtMoney.Text = (tdosage * tloss * tprice).ToString(moneyTail);
        }

        /// <summary>
        /// The designer sets KeyPreview, so the form sees these keys before the focused control
        /// does.
        /// </summary>
        private void QuoteItemForm_KeyDown(object sender, KeyEventArgs e)
        {
            //回车=正常保存
            if (e.KeyCode == Keys.Return)
            {
                // Null arguments are harmless here because the click handler ignores them.
                this.tsbSave_Click(null, null);
            }
            //esc退出
            if (e.KeyCode == Keys.Escape)
            {
                // Escape closes without saving. Values already raised through the events stay with
                // their subscribers.
                this.Close();
            }
        }

        /// <summary>
        /// Raised once per successful Save that creates a new item.
        /// </summary>
        public event QuoteItemChanged onItemAdd;

        public event QuoteItemChanged onItemUpdate;

        /// <summary>
        /// Null while adding. It is set by the constructor or by the first Save that adds.
        /// </summary>
        QuoteItem item;

        /// <summary>
        /// Loads suggestion lists into the text boxes and stores newly entered values per category.
        /// </summary>
        RemindTextBox remind;
    }
}
