using Welvidor.WPFAPI.ViewModels.Utils;

namespace Welvidor.WPFAPI.ViewModels.Interfaces
{
    /// <summary>
    /// Saves and finds VMStates by VM ID.
    /// </summary>
    public interface IVMStateProvider
    {
        bool HasStateForVm(string vmId);

        bool GetRestorableState(IRestorableVM vm, string vmId, out string restoredVersion, out VMState state);

        bool SaveState(IRestorableVM vm, string vmId, VMState state);
    }
}
