using System.Diagnostics.CodeAnalysis;
using System.Windows.Data;

namespace Welvidor.WPFAPI.Utils
{
    /// <summary>
    /// Extends ListCollectionView with methods designed for elimination of refreshing issues.
    /// </summary>
    public static class ListCollectionViewExtension
    {
        /// <summary>
        /// Safely refreshes ListCollectionView.
        /// </summary>
        public static void RefreshSafe(this ListCollectionView listView)
        {
            // A null view is ignored.
            if (listView != null)
            {
                // Refresh throws while an AddNew or EditItem transaction is open, so pending
                // additions and edits are committed, not canceled, before refreshing.
                if (listView.IsAddingNew)
                {
                    listView.CommitNew();
                    listView.CommitNew();
                }
                if (listView.IsEditingItem)
                {
                    listView.CommitEdit();
                    listView.CommitEdit();
                }
                listView.Refresh();
            }
        }
    }
}
