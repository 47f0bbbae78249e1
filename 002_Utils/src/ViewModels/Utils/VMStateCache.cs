using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Welvidor.WPFAPI.ViewModels.Interfaces;
using Welvidor.WPFAPI.Utils.Interfaces;
using Welvidor.WPFAPI.ViewModels;
using Welvidor.WPFAPI.SimpleServices;

namespace Welvidor.WPFAPI.ViewModels.Utils
{
    /// <summary>
    /// Stores VMStates into cache.
    /// </summary>
    /// <remarks>
    /// Currently this provider stores states by VM ID into cache.
    /// </remarks>
    public class VMStateCache : IVMStateProvider
    {
        #region Attributes
        /// <summary>
        /// States live in memory only, keyed by VM ID; the vm argument is never used for lookup.
        /// </summary>
        private readonly Dictionary<string, VMState> vmStates = new Dictionary<string, VMState>();
        #endregion

        #region Methods

        /// <summary>
        /// Determines if too specific state exists in the cache.
        /// </summary>
        public bool HasStateForVm(string vmId)
        {
            if (String.IsNullOrEmpty(vmId))
            {
                return false;
            }

            return vmStates.ContainsKey(vmId);
        }

        /// <summary>
        /// Tries to find state for given VM ID.
        /// </summary>
        public bool GetRestorableState(IRestorableVM vm, string vmId, out string restoredVersion, out VMState state)
        {
            // No version is tracked, so restoredVersion is always empty. A null vmId throws here,
            // unlike in HasStateForVm.
            restoredVersion = string.Empty;
            if (vmStates.TryGetValue(vmId, out state))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Stores new state for given VM ID.
        /// </summary>
        public bool SaveState(IRestorableVM vm, string vmId, VMState state)
        {
            // A null state is ignored yet still reported as success; an existing state for the ID
            // is replaced.
            if (state != null)
            {
                if (vmStates.ContainsKey(vmId))
                {
                    vmStates[vmId] = state;
                }
                else
                {
                    vmStates.Add(vmId, state);
                }
            }
            return true;
        }
        #endregion
    }
}
