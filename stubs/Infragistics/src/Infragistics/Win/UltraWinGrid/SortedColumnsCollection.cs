// Stand-in for the third-party Infragistics WinForms suite, built on System.Windows.Forms with only the members the code uses.
namespace Infragistics.Win.UltraWinGrid
{
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>The columns the rows are sorted by, first one first.</summary>
    public class SortedColumnsCollection : IEnumerable<UltraGridColumn>
    {
        private readonly UltraGridBand band;
        private readonly List<UltraGridColumn> columns = new List<UltraGridColumn>();
        private bool clearing;

        internal SortedColumnsCollection(UltraGridBand band)
        {
            this.band = band;
        }

        public int Count
        {
            get { return columns.Count; }
        }

        public UltraGridColumn this[int index]
        {
            get { return columns[index]; }
        }

        public int Add(UltraGridColumn column, bool descending)
        {
            column.SortIndicator = descending ? SortIndicator.Descending : SortIndicator.Ascending;
            return columns.IndexOf(column);
        }

        /// <summary>Unsorts every column; the rows keep their current order.</summary>
        public void Clear()
        {
            clearing = true;
            foreach (var c in columns.ToArray())
            {
                c.SortIndicator = SortIndicator.None;
            }

            clearing = false;
            columns.Clear();
        }

        /// <summary>
        /// This stub ignores regroup and only sorts the rows again, while in Infragistics a true
        /// value also regroups the rows by their group-by columns.
        /// </summary>
        public void RefreshSort(bool regroup)
        {
            band.Grid.SortRows();
        }

        public IEnumerator<UltraGridColumn> GetEnumerator()
        {
            return columns.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        internal void OnIndicatorChanged(UltraGridColumn column)
        {
            bool sorted = column.SortIndicator == SortIndicator.Ascending || column.SortIndicator == SortIndicator.Descending;
            if (sorted && !columns.Contains(column))
            {
                columns.Add(column);
            }
            else if (!sorted)
            {
                columns.Remove(column);
            }

            if (!clearing && sorted)
            {
                band.Grid.SortRows();
            }
            else
            {
                band.Grid.OnLayoutChanged();
            }
        }
    }
}
