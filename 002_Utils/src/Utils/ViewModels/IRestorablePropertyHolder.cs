using System.Collections.Generic;

namespace Welvidor.WPFAPI.ViewModels.Interfaces
{
    /// <summary>
    /// A value with several properties that are restored one by one.
    /// </summary>
    public interface IRestorablePropertyHolder
    {
        /// <summary>
        /// Gets the names of the restorable properties.
        /// </summary>
        IEnumerable<string> RestorableProperties { get; }
    }
}
