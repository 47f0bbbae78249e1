using System;

namespace Welvidor.WPFAPI.ViewModels.Utils
{
    /// <summary>
    /// Event arguments for events such as ItemExpanded, ItemCollapsed...
    /// </summary>
    public class TreeItemVMEventArgs : EventArgs
    {
        public TreeItemVMEventArgs(TreeItemVM ti)
        {
            Item = ti;
        }
        /// <summary>
        /// Settable, so one handler can replace the item seen by later handlers.
        /// </summary>
        public TreeItemVM Item { get; set; }
    }
}
