/*
 * Tests the settings page (SystemConfigCtr) by setting the program's static SysConfig through
 * reflection, building the page, hosting it in a form and driving its controls by name. One test
 * saves options and reads them back from SysConfig.xml in the startup folder, restoring any
 * earlier file afterwards. The others add, rename and delete units, checked through DicInfoDA and
 * a fabric QuoteItemForm, and take a fabric template through its admin and detail windows, checked
 * through TemplateDA and XMLHelper. `messages` holds the message texts shown, in order, and these
 * are compared at the end of each test.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Dorvenix.BaoJiaTong.BLL;
using Dorvenix.BaoJiaTong.CodeHelper;
using Dorvenix.BaoJiaTong.DAL;
using Dorvenix.BaoJiaTong.Model;
using Dorvenix.BaoJiaTong.QuoteMng;
using Dorvenix.BaoJiaTong.SystemMng;
using Xunit;

namespace BaoJiaTong.Tests
{
    /// <summary>
    /// The settings page: SysConfig settings, units and item templates.
    /// </summary>
    public partial class ClientSettingsTests
    {
        // Program.SysConfig (Program is internal to the program).
        private static void SetProgram(string field, object value)
        {
            // GetField(name) without flags searches only public fields, which is enough here
            // because SysConfig is a public static field, and the null target is correct for a
            // static field.
            typeof(SystemConfigCtr).Assembly.GetType("Dorvenix.BaoJiaTong.Program").GetField(field).SetValue(null, value);
        }

        private static SystemConfigCtr NewSettingsPage(SysConfig config)
        {
            // The config is set before the page is constructed, so the page is built against this
            // instance.
            SetProgram("SysConfig", config);
            return new SystemConfigCtr();
        }

        [Fact]
        public void SettingsAreSavedToSysConfigXmlAndReadBack()
        {
            string file = Application.StartupPath + @"\SysConfig.xml";
            // The existing file is kept so the finally block can put it back, or just delete the
            // test's file if there was none.
            string before = File.Exists(file) ? File.ReadAllText(file) : null;
            SysConfig config = new SysConfig();
            try
            {
                using (Form form = Host(NewSettingsPage(config), "Config"))
                {
                    Find<CheckBox>(form, "chkIsMinimize").Checked = true;
                    Find<NumericUpDown>(form, "numDataTime").Value = 3;
                    Find<NumericUpDown>(form, "numMoneyTail").Value = 3;
                    Assert.Equal(0, WithDialogs(() => Click(form, "tsbSave"), Answer("OK")));
                }
                Assert.Equal(new[] { "保存成功" }, messages);
                // The page writes into the very instance it was given, not only into the file.
                Assert.True(config.IsMinimize);
                SysConfig saved = SysConfig.FromFile(file);
                // MoneyTail 3 reads back as the format string "f3". DataBackupPath was never set,
                // so "D:\BaoJiaTong\" is the value a new SysConfig carries.
                Assert.Equal(new object[] { true, 3, "f3", "D:\\BaoJiaTong\\" }, new object[] { saved.IsMinimize, saved.getDataTime, saved.GetMoneyTail(), saved.DataBackupPath });
                // A second page built from the saved config shows the same values, which proves
                // the round trip through the file.
                using (Form form = Host(NewSettingsPage(saved), "Config"))
                {
                    Assert.True(Find<CheckBox>(form, "chkIsMinimize").Checked);
                    Assert.Equal(new[] { 3m, 3m }, new[] { Find<NumericUpDown>(form, "numDataTime").Value, Find<NumericUpDown>(form, "numMoneyTail").Value });
                }
            }
            finally
            {
                File.Delete(file);
                if (before != null)
                {
                    File.WriteAllText(file, before);
                }
            }
        }

        [Fact]
        public void UnitsAreAddedRenamedDeletedAndOfferedToCostLines()
        {
            TestDatabase.Create();
            using (Form form = Host(NewSettingsPage(new SysConfig()), "Config"))
            {
                TextBox name = Find<TextBox>(form, "txtUnit");
                ListBox list = Find<ListBox>(form, "lstUnit");
                // Adding with an empty name only shows "请输入单位名称" and adds no unit.
                Assert.Equal(0, WithDialogs(() => Click(form, "btnUnitAdd"), Answer("OK")));
                foreach (string unit in new[] { "米", "码", "件" })
                {
                    name.Text = unit;
                    Click(form, "btnUnitAdd");
                }
                // Index 1 is "码", which gets renamed, and index 2 below is "件", which gets deleted
                // after Yes.
                list.SelectedIndex = 1;
                name.Text = "码(yd)";
                Click(form, "btnUnitUpdate");
                list.SelectedIndex = 2;
                Assert.Equal(0, WithDialogs(() => Click(form, "btnUnitDelete"), Answer("Yes")));
                Assert.Equal(new[] { "请输入单位名称", "您确定要删除单位“件”吗？" }, messages);
                Assert.Equal(new[] { "米", "码(yd)" }, list.Items.Cast<DicModel>().Select(d => d.DName));
            }
            // Type 1 in DicInfoDA holds the units, in stored order.
            var units = DicInfoDA.GetAllDicByType(1);
            Assert.Equal(new[] { "米", "码(yd)" }, units.Select(d => d.DName));
            // DOrder grows in the order the units were added.
            Assert.True(units[0].DOrder < units[1].DOrder);
            using (QuoteItemForm item = new QuoteItemForm(null, QuoteItemType.面料类))
            {
                // Show raises the form's Load event before the combo box is read.
                item.Show();
                Assert.Equal(new[] { "米", "码(yd)" }, Find<ComboBox>(item, "cbDosage").Items.Cast<DicModel>().Select(d => d.DName));
            }
        }

        [Fact]
        public void FabricTemplateIsAddedEditedAndDeleted()
        {
            TestDatabase.Create();
            TemplateModel added = null, edited = null;
            string[] addedLines = null, editedLines = null;
            string amount = null;
            Action<Form> line1 = Fill("txtName", "全棉府绸", "txtDosage", "1.6", "txtPrice", "25.5", "txtLoss", "3", "tsbSaveAndClose");
            Action<Form> line2 = Fill("txtName", "涤纶里布", "txtDosage", "0.8", "txtPrice", "9.8", "tsbSaveAndClose");
            // MoenyTail "3" gives amounts with three decimals.
            using (Form form = Host(NewSettingsPage(new SysConfig { MoenyTail = "3" }), "Config"))
            {
                Assert.Equal(0, WithDialogs(() => Click(form, "btnFabricTemplate"),
                    admin => Click(admin, "tsbFabricAdd"),
                    Fill("txtName", "衬衫面料", "tsbFabricAdd"), line1,
                    detail => Click(detail, "tsbFabricAdd"), line2,
                    detail =>
                    {
                        amount = (string)Find<DataGridView>(detail, "bgvFabric").Rows[0].Cells["cJinE"].Value;
                        Click(detail, "tsbSaveAndClose");
                    },
                    Answer("OK"),
                    admin =>
                    {
                        added = TemplateDA.GetAllTemplateByType((int)QuoteItemType.面料类).Single();
                        addedLines = added.QuoteList.Select(i => i.Name).ToArray();
                        Select(Find<DataGridView>(admin, "bgvSource"), 0);
                        Click(admin, "tsbFabricUpdate");
                    },
                    Fill("txtName", "衬衫面料(春季)", "tsbSaveAndClose"), Answer("OK"),
                    admin =>
                    {
                        edited = TemplateDA.GetAllTemplateByType((int)QuoteItemType.面料类).Single();
                        editedLines = edited.QuoteList.Select(i => i.Name).ToArray();
                        Select(Find<DataGridView>(admin, "bgvSource"), 0);
                        Click(admin, "tsbFabricDelete");
                    },
                    Answer("Yes"), Answer("OK"), admin => admin.Close()));
            }
            Assert.Equal(new[] { "保存成功", "保存成功", "您确定要删除该模板吗？\n\n删除将不可恢复~", "删除成功" }, messages);
            // The first line's amount is dosage × price × (1 + loss%): 1.6 × 25.5 = 40.8, and 40.8
            // × 1.03 = 42.024, shown with three decimals.
            Assert.Equal("42.024", amount);
            Assert.Equal("衬衫面料", added.TName);
            Assert.Equal(new[] { "全棉府绸", "涤纶里布" }, addedLines);
            // Editing renames the template but keeps its TID, and the lines stay the same.
            Assert.Equal(new object[] { added.TID, "衬衫面料(春季)" }, new object[] { edited.TID, edited.TName });
            Assert.Equal(addedLines, editedLines);
            Assert.Empty(TemplateDA.GetAllTemplateByType((int)QuoteItemType.面料类));
            // After the delete, no fabric template is left and the deleted template's XML reads
            // back as "".
            Assert.Equal("", XMLHelper.GetTemplateXML(added.TID));
        }
    }
}
