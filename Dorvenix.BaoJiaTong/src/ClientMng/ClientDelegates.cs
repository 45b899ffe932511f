/*
 * Event delegates carrying a client model that changed or was selected.
 */
namespace Dorvenix.BaoJiaTong.ClientMng {
    
    
    public delegate void ClientChanged(object sender, Model.ClientModel oClient);
    
    public delegate void ClientSelectionChanged(object sender, Model.ClientModel oClient);
}
