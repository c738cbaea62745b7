// Stand-in for the third-party Infragistics WinForms suite, built on System.Windows.Forms with only the members the code uses.
namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>A level of the bound data: its columns, sort and filters.</summary>
    public class UltraGridBand
    {
        private bool colHeadersVisible = true;

        /// <summary>A band as the designer writes it; only ColHeadersVisible is carried over.</summary>
        public UltraGridBand(string key, int parentIndex)
        {
            Key = key;
        }

        internal UltraGridBand(UltraGridLayout layout)
        {
            Layout = layout;
            Key = string.Empty;
            Header = new HeaderBase();
            Summaries = new SummarySettingsCollection(this);
            Reset();
        }

        public string Key { get; private set; }

        public int Index
        {
            get { return 0; }
        }

        public UltraGridLayout Layout { get; private set; }

        public UltraGridOverride Override
        {
            get { return Layout.Override; }
        }

        public HeaderBase Header { get; private set; }

        public ColumnsCollection Columns { get; private set; }

        public ColumnFiltersCollection ColumnFilters { get; private set; }

        public SortedColumnsCollection SortedColumns { get; private set; }

        public SummarySettingsCollection Summaries { get; private set; }

        public bool ColHeadersVisible
        {
            get
            {
                return colHeadersVisible;
            }

            set
            {
                colHeadersVisible = value;
                if (Layout != null)
                {
                    Layout.Grid.OnLayoutChanged();
                }
            }
        }

        internal UltraGridBase Grid
        {
            get { return Layout.Grid; }
        }

        /// <summary>Starts over for new data: no columns, filters or sort.</summary>
        internal void Reset()
        {
            Columns = new ColumnsCollection(this);
            ColumnFilters = new ColumnFiltersCollection(this);
            SortedColumns = new SortedColumnsCollection(this);
        }
    }
}
