/*
 * Delegate for events that pass along a changed remark model.
 */
namespace Dorvenix.BaoJiaTong.Controls {
    
    
    public delegate void RemarkChanged(object sender, Model.RemarkModel oRemark);
}
