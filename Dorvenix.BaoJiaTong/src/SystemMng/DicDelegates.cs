/*
 * Delegate for events that pass along a changed dictionary model.
 */
namespace Dorvenix.BaoJiaTong.SystemMng {
    
    
    public delegate void DicChanged(object sender, Model.DicModel oDic);
}
