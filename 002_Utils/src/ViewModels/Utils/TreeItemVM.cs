namespace Welvidor.WPFAPI.ViewModels
{
    /// <summary>
    /// An item of a tree view-model, as TreeItemVMEventArgs carries it.
    /// </summary>
    public class TreeItemVM : VMBase
    {
    }
}
