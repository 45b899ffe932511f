/*
 * Lets the user choose which fabric and accessory cost fields appear when a quote is printed, and
 * saves the unchecked ones to the system config file. Each checkbox's Name is the stored key. Load
 * unchecks the boxes whose names appear in the '|'-separated QuoteNoPrintColumn setting, and
 * saving rebuilds that string from the unchecked boxes. Renaming a checkbox therefore drops its
 * saved setting without any error.
 */
using System;
using System.Windows.Forms;

namespace Dorvenix.BaoJiaTong.SystemMng
{
    public partial class SetQuotePrintColumn : Form
    {
        public SetQuotePrintColumn()
        {
            InitializeComponent();
        }

        private void SetQuotePrintColumn_Load(object sender, EventArgs e)
        {
            #region 加载要打印的列
            // Every box starts checked from the designer, so an empty setting means everything
            // prints; only the names listed here get unchecked.
            if (Program.SysConfig.QuoteNoPrintColumn.Trim().Length > 0)
            {
                string[] quoteNoPrintColumn = Program.SysConfig.QuoteNoPrintColumn.Split('|');
                foreach (Control control in this.gbFabric.Controls)
                {
                    if (control is CheckBox)
                    {
                        for (int i = 0; i < quoteNoPrintColumn.Length; i++)
                        {
                            if (control.Name == quoteNoPrintColumn[i])
                            {
                                CheckBox chkBox = (CheckBox)control;
                                chkBox.Checked = false;
                                break;
                            }
                        }
                    }
                }

                foreach (Control control in this.gbAccessory.Controls)
                {
                    if (control is CheckBox)
                    {
                        for (int i = 0; i < quoteNoPrintColumn.Length; i++)
                        {
                            if (control.Name == quoteNoPrintColumn[i])
                            {
                                CheckBox chkBox = (CheckBox)control;
                                chkBox.Checked = false;
                                break;
                            }
                        }
                    }
                }
            }
            #endregion
        }

        private void SetQuotePrintColumn_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these keys reach the form even while a checkbox has focus.
            // Enter saves through the button handler, which ignores its arguments.
            if(e.KeyCode==Keys.Escape)
            {
                Close();
            }
            if(e.KeyCode==Keys.Return)
            {
                btnSave_Click(null, null);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Example: unchecking FabricLoss and AccessoryPrice gives
            // "FabricLoss|AccessoryPrice|". The trailing separator leaves an empty last entry
            // after Split, which matches no checkbox. With every box checked, the string stays
            // empty.
            string noPrintColumn = string.Empty;

            foreach(Control control in this.gbFabric.Controls)
            {
                if(control is CheckBox)
                {
                    CheckBox chkBox = (CheckBox)control;
                    if (!chkBox.Checked)
                    {
                        noPrintColumn += chkBox.Name + "|";
                    }                 
                }
            }

            foreach (Control control in this.gbAccessory.Controls)
            {
                if (control is CheckBox)
                {
                    CheckBox chkBox = (CheckBox)control;
                    if (!chkBox.Checked)
                    {
                        noPrintColumn += chkBox.Name + "|";
                    }
                }
            }

            Program.SysConfig.QuoteNoPrintColumn = noPrintColumn;
            // Writes straight to SysConfig.xml in the executable's directory, so the choice is
            // kept across runs.
            Program.SysConfig.Save(Application.StartupPath + @"\SysConfig.xml");

            this.llbInfo.Visible = true;
        }
    }
}
