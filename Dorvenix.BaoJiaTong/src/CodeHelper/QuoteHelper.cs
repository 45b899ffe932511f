/*
 * Decides whether a quote column is printed. It compares the column name with each entry of the
 * '|'-separated QuoteNoPrintColumn setting; a match returns false and anything else returns true.
 */
using System;


namespace Dorvenix.BaoJiaTong.CodeHelper
{
    public class QuoteHelper
    {
        /// <summary>
        /// 判断是否打印
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public static bool ColumnIfPrintByName(string name)
        {
            // The comparison is exact and case-sensitive. With the setting "Price|Remark", the
            // name "Remark" returns false and "remark" returns true.
            string[] nameprint = Program.SysConfig.QuoteNoPrintColumn.Split('|');
            for (int i = 0; i < nameprint.Length; i++)
            {
                if (name == nameprint[i])
                { 
                    return false; 
                }
            }
            return true;
        }
    }
}
