// Stand-in for the third-party Infragistics WinForms suite, built on System.Windows.Forms with only the members the code uses.
namespace Infragistics.Win.UltraWinGrid
{
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// The rows of the band in their current (sorted) order. The shown rows are those neither
    /// hidden nor filtered out (when the filter action hides them).
    /// </summary>
    public class RowsCollection : IEnumerable<UltraGridRow>
    {
        private readonly UltraGridBase grid;
        private readonly List<UltraGridRow> rows = new List<UltraGridRow>();
        private List<UltraGridRow> visible;
        private int visibleVersion = -1;

        internal RowsCollection(UltraGridBase grid)
        {
            this.grid = grid;
        }

        public int Count
        {
            get { return rows.Count; }
        }

        public UltraGridRow this[int index]
        {
            get { return rows[index]; }
        }

        /// <summary>
        /// This stub always gives the layout's first band, while an Infragistics rows collection
        /// belongs to its own band, so the rows of a child band give that child band.
        /// </summary>
        public UltraGridBand Band
        {
            get { return grid.DisplayLayout.Bands[0]; }
        }

        public ColumnFiltersCollection ColumnFilters
        {
            get { return Band.ColumnFilters; }
        }

        public int VisibleRowCount
        {
            get { return VisibleRows().Count; }
        }

        public UltraGridRow GetRowAtVisibleIndex(int visibleIndex)
        {
            var v = VisibleRows();
            return visibleIndex >= 0 && visibleIndex < v.Count ? v[visibleIndex] : null;
        }

        /// <summary>ReloadData reads the data source again; FireInitializeRow raises InitializeRow for every row; RefreshDisplay repaints.</summary>
        public void Refresh(RefreshRow action)
        {
            grid.RefreshRows(action);
        }

        /// <summary>
        /// This stub ignores recursive and refreshes only the grid's rows, while in Infragistics a
        /// true value also refreshes the rows of the descendant bands.
        /// </summary>
        public void Refresh(RefreshRow action, bool recursive)
        {
            grid.RefreshRows(action);
        }

        public IEnumerator<UltraGridRow> GetEnumerator()
        {
            return rows.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        internal int IndexOf(UltraGridRow row)
        {
            int i = row.CachedIndex;
            return i >= 0 && i < rows.Count && rows[i] == row ? i : rows.IndexOf(row);
        }

        internal int VisibleIndexOf(UltraGridRow row)
        {
            var v = VisibleRows();
            int i = row.CachedVisibleIndex;
            return i >= 0 && i < v.Count && v[i] == row ? i : -1;
        }

        internal List<UltraGridRow> AllRows()
        {
            return rows;
        }

        internal void SetRows(IEnumerable<UltraGridRow> newRows)
        {
            rows.Clear();
            rows.AddRange(newRows);
            Reindex();
        }

        internal void Remove(UltraGridRow row)
        {
            rows.Remove(row);
            Reindex();
        }

        private void Reindex()
        {
            for (int i = 0; i < rows.Count; i++)
            {
                rows[i].CachedIndex = i;
            }
        }

        internal List<UltraGridRow> VisibleRows()
        {
            if (visible == null || visibleVersion != grid.Version)
            {
                bool hideFiltered = grid.DisplayLayout.Override.RowFilterAction != RowFilterAction.AppearancesOnly
                    && grid.DisplayLayout.Override.RowFilterAction != RowFilterAction.DisableFilteredOutRows;
                visible = new List<UltraGridRow>(rows.Count);
                foreach (var row in rows)
                {
                    row.CachedVisibleIndex = -1;
                    if (!row.Hidden && !(hideFiltered && row.IsFilteredOut))
                    {
                        row.CachedVisibleIndex = visible.Count;
                        visible.Add(row);
                    }
                }

                visibleVersion = grid.Version;
            }

            return visible;
        }
    }
}
