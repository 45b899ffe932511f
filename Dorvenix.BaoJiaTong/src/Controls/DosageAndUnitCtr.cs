using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Dorvenix.BaoJiaTong.CodeHelper;
using Dorvenix.BaoJiaTong.DAL;
using Dorvenix.BaoJiaTong.Model;

namespace Dorvenix.BaoJiaTong.Controls
{
    /// <summary>
    /// 计量单位控制
    /// </summary>
    public partial class DosageAndUnitCtr : UserControl
    {
        /// <summary>
        /// 委托事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="text"></param>
        public delegate void DosageChanged(object sender, string text);

        /// <summary>
        /// 改变文本事件
        /// </summary>
        public event DosageChanged OnChangedText;

        /// <summary>
        /// 构造函数
        /// </summary>
        public DosageAndUnitCtr()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 计量控制载入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DosageAndUnitCtr_Load(object sender, EventArgs e)
        {
            // Units come from dictionary type 1. DisplayMember and ValueMember are set before
            // DataSource so the binding uses them; an empty list leaves the box empty.
            List<DicModel> unitList = DicInfoDA.GetAllDicByType((int)DicEnumnType.用量单位);

            if (unitList.Count > 0)
            {
                this.cbDosage.DisplayMember = "DName";
                this.cbDosage.ValueMember = "Did";
                this.cbDosage.DataSource = unitList;
            }
        }

        /// <summary>
        /// 控制文本
        /// </summary>
        private string dosageUnitText;
        /// <summary>
        /// Expects "amount unit" split at spaces, e.g. "1.5 m" gives amount "1.5" and unit "m";
        /// parts after the second are ignored. The change event raised by setting the amount
        /// carries the unit shown before temp[1] is applied; a different unit raises it again
        /// with that unit.
        /// </summary>
        public string  DosageUnitText
        {
            set
            {
                dosageUnitText = value;
                string[] temp = value.Split(' ');

                this.txtDosage.Text = temp[0];
                if (temp.Length > 1)
                {
                    this.cbDosage.Text = temp[1];
                }

                // Focus and select the amount so the user can type over it.
                this.txtDosage.Focus();
                this.txtDosage.SelectAll();
            }
            get
            {
                return dosageUnitText;
            }
        }


        /// <summary>
        /// 获取文本
        /// </summary>
        private string getDosageUnitText;
        /// <summary>
        /// Each assignment raises OnChangedText, even when the value is unchanged.
        /// </summary>
        public string GetDosageUnitText
        {
            get
            {
                return getDosageUnitText;
            }
            set
            {
                getDosageUnitText = value;

                if (OnChangedText != null)
                {
                    OnChangedText(this, getDosageUnitText);

                }
            }
        }

        /// <summary>
        /// 改变数值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtDosage_TextChanged(object sender, EventArgs e)
        {
            // Also wired to the unit box's SelectedIndexChanged, which comes after the box shows
            // the new unit, so a picked or set unit rebuilds "amount unit" too.
            GetDosageUnitText = this.txtDosage.Text + " " + this.cbDosage.Text;
        }

        /// <summary>
        /// 单位改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbDosage_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 选择单位
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbDosage_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }
    }
}
