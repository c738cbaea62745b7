// Stand-in for the third-party Infragistics WinForms suite, built on System.Windows.Forms with only the members the code uses.
namespace Infragistics.Win.UltraWinGrid
{
    using System;
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// The filters of a band by column key (case-insensitive). A row passes when the filters of
    /// the columns that have conditions pass, joined by LogicalOperator (And by default).
    /// </summary>
    public class ColumnFiltersCollection : IEnumerable<ColumnFilter>
    {
        private readonly UltraGridBand band;
        private readonly Dictionary<string, ColumnFilter> filters = new Dictionary<string, ColumnFilter>(StringComparer.OrdinalIgnoreCase);
        private FilterLogicalOperator logicalOperator;

        internal ColumnFiltersCollection(UltraGridBand band)
        {
            this.band = band;
        }

        public FilterLogicalOperator LogicalOperator
        {
            get { return logicalOperator; }
            set { logicalOperator = value; Changed(); }
        }

        public int Count
        {
            get { return filters.Count; }
        }

        public ColumnFilter this[string key]
        {
            get
            {
                ColumnFilter filter;
                if (!filters.TryGetValue(key, out filter))
                {
                    // The column must exist, as with a column lookup.
                    var column = band.Columns[key];
                    filter = new ColumnFilter(this, column);
                    filters[key] = filter;
                }

                return filter;
            }
        }

        public ColumnFilter this[UltraGridColumn column]
        {
            get { return this[column.Key]; }
        }

        public void ClearAllFilters()
        {
            foreach (var filter in filters.Values)
            {
                filter.FilterConditions.ClearSilently();
            }

            Changed();
        }

        public IEnumerator<ColumnFilter> GetEnumerator()
        {
            return filters.Values.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        internal bool MeetsCriteria(UltraGridRow row)
        {
            bool any = false;
            foreach (var filter in filters.Values)
            {
                if (filter.FilterConditions.Count == 0)
                {
                    continue;
                }

                bool ok = filter.MeetsCriteria(row);
                if (logicalOperator == FilterLogicalOperator.Or)
                {
                    if (ok)
                    {
                        return true;
                    }

                    any = true;
                }
                else if (!ok)
                {
                    return false;
                }
            }

            return logicalOperator == FilterLogicalOperator.Or ? !any : true;
        }

        internal void Changed()
        {
            band.Grid.OnFiltersChanged();
        }
    }
}
