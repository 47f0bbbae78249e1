namespace Welvidor.WPFAPI.ViewModels.Interfaces
{
    /// <summary>
    /// A view-model whose state an IVMStateProvider saves and restores.
    /// </summary>
    public interface IRestorableVM
    {
    }
}
