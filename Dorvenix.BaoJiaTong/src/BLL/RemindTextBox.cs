/*
 * Fills a WinForms TextBox's custom autocomplete list with names that RemindLogic returns for a
 * given type, and records entered names so later calls can suggest them. Remind either adds a new
 * entry with count zero or raises the count of the existing entry with the same name and type.
 */
using System;
using System.Windows.Forms;


namespace Dorvenix.BaoJiaTong.BLL
{
    /// <summary>
    /// 自动提供功能类
    /// </summary>
    public class RemindTextBox
    {

        private String[] remindNames;

        /// <summary>
        /// 初始化自动完成函数
        /// </summary>
        public void InitAutoCompleteCustomSource(TextBox textBox,int mtype)
        {

            remindNames = ReadRemindNames( mtype);
            // A null or empty result skips the assignment, so the box keeps whatever autocomplete
            // source it already had.
            if (remindNames!=null&&remindNames.Length>0)
            {
                AutoCompleteStringCollection autoList = new AutoCompleteStringCollection();
                for (int i = 0; i < remindNames.Length; i++)
                {
                    autoList.Add(remindNames[i]);
                }
                textBox.AutoCompleteCustomSource = autoList;//赋值
            }
            

        }

        /// <summary>
        /// 读取作为AutoCompleteCustomSource的数据
        /// </summary>
        private String[] ReadRemindNames(int mtype )
        {
           try
           {
               // Any exception from the lookup becomes null, which the caller treats as nothing to
               // suggest.
               return RemindLogic.GetListString(mtype).ToArray();
           }
           catch (Exception)
           {
               
               return null;
           }

        }


        /// <summary>
        /// 添加为提示集
        /// </summary>
        public void Remind(String str ,int mtype )
        {
            // Whitespace-only input is ignored, but a kept name is stored untrimmed, spaces
            // included.
            if (str.Trim().Length==0)
            {
                return;
            }
            Model.RemindModel remind = RemindLogic.GetRemindByNameAndType(str, mtype);
            // The name-and-type lookup decides between inserting and counting, so this method
            // never adds a second entry for a pair it finds.
            if (remind==null)
            {
                RemindLogic.ADD(new Model.RemindModel() { MName = str, MType = mtype ,MCount=0});
            }
            else
            {
                RemindLogic.UpdateRemindCount(remind.Mid);
            }
        }




    }
}
