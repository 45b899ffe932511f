/*
 * Event arguments that carry a message and a percent value; the constructor sets both, replacing
 * the empty-string and zero defaults.
 */
using System;

namespace Dorvenix.BaoJiaTong.Controls
{
    //定义个事件参数，  
    //如果不满足当前需求，自己可以从EventArgs中继承以后在添加更多    
    //的参数, 非常方便.  
    public class UploadProgressEventArgs : EventArgs
    {
        public string Msg = string.Empty;
        public int Percent = 0;
        public UploadProgressEventArgs(string sMsg, int nPercent)
        {
            this.Msg = sMsg;
            this.Percent = nPercent;
        }
    }   
}
