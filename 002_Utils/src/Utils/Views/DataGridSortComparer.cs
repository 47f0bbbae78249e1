using System.Collections;
using System.ComponentModel;
using System.Reflection;

namespace Welvidor.WPFAPI.Utils
{
    /// <summary>
    /// Allows comparing of items for item sorting in ListCollectionView.
    /// </summary>
    public class DataGridSortComparer : IComparer
    {
        /// <summary>
        /// The comparer.
        /// </summary>
        private IComparer comparer;

        /// <summary>
        /// The sort direction.
        /// </summary>
        private ListSortDirection sortDirection;

        /// <summary>
        /// The property name.
        /// </summary>
        private string propertyName;

        /// <summary>
        /// The property.
        /// </summary>
        private PropertyInfo property = null;

        public DataGridSortComparer(IComparer comparer, ListSortDirection sortDirection, string propertyName)
        {
            this.comparer = comparer;
            this.sortDirection = sortDirection;
            this.propertyName = propertyName;
        }

        /// <summary>
        /// Compares objects for sorting.
        /// </summary>
        public int Compare(object x, object y)
        {
            // The property is looked up once, from the type of the first item compared, and reused
            // for all later pairs, so every item must be of that type or derive from it.
            PropertyInfo pi = property ?? (this.property = x.GetType().GetProperty(propertyName));
            object first = pi.GetValue(x);
            object second = pi.GetValue(y);

            // The supplied comparer must handle the property's value type and null values.
            int result = comparer.Compare(first, second);

            // Descending only flips the sign, e.g. 3 becomes -3.
            if (sortDirection == ListSortDirection.Descending)
            {
                result = -result;
            }

            return result;
        }
    }
}
