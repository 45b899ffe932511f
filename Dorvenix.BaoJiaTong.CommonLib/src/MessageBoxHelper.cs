/*
 * Wraps MessageBox so every tip shows only an OK button and the information icon; the one-argument
 * overloads only supply a fixed caption.
 */
using System.Windows.Forms;

namespace Dorvenix.BaoJiaTong.CommonLib
{
    /// <summary>
    /// 统一的提示框：只有"确定"按钮，标题和图标与程序自己的 MessageBox 调用一致。
    /// </summary>
    public static class MessageBoxHelper
    {
        public static DialogResult ShowTips(string message)
        {
            return ShowTips(message, "系统提示");
        }

        public static DialogResult ShowTips(string message, string caption)
        {
            // The result is always OK unless the box is closed some other way.
            return MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        public static DialogResult ShowSaveTips(string message)
        {
            return ShowTips(message, "保存提示");
        }
    }
}
