/*
 * Event arguments that carry nothing beyond EventArgs; the constructor sets no state.
 */
using System;

namespace Dorvenix.BaoJiaTong.Controls
{
    /// <summary>
    /// 填充Attachmentlist的事件参数（见 AttachmentListEvent）
    /// </summary>
    public class AttachmentListEventArgs : EventArgs
    {
        public AttachmentListEventArgs()
        {
        }
    }
}
