/*
 * Checks that DataGridSortComparer orders objects by the property it names, using the comparer and
 * direction it is given.
 */
using System.Collections;
using System.ComponentModel;
using System.Linq;
using Welvidor.WPFAPI.Utils;
using Xunit;

namespace Welvidor.WPFAPI.Tests
{
    public class DataGridSortComparerTests
    {
        public class Row
        {
            public int Value { get; set; }
        }

        [Fact]
        public void SortsByTheNamedPropertyInBothDirections()
        {
            ArrayList rows = new ArrayList { new Row { Value = 2 }, new Row { Value = 3 }, new Row { Value = 1 } };

            // Rows with values 2, 3, 1, compared on Value with Comparer.Default, sort to 1, 2, 3;
            // the Descending comparer reverses that to 3, 2, 1.
            rows.Sort(new DataGridSortComparer(Comparer.Default, ListSortDirection.Ascending, "Value"));
            Assert.Equal(new[] { 1, 2, 3 }, rows.Cast<Row>().Select(r => r.Value));

            rows.Sort(new DataGridSortComparer(Comparer.Default, ListSortDirection.Descending, "Value"));
            Assert.Equal(new[] { 3, 2, 1 }, rows.Cast<Row>().Select(r => r.Value));
        }
    }
}
