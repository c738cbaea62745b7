// Stand-in for the third-party Infragistics WinForms suite, built on System.Windows.Forms with only the members the code uses.
namespace Infragistics.Win.UltraWinGrid
{
    using System;
    using System.Collections.Generic;
    using System.Data;

    /// <summary>A row of the grid, showing one item of the data source (ListObject).</summary>
    public class UltraGridRow
    {
        private readonly UltraGridBand band;
        private readonly Dictionary<UltraGridColumn, UltraGridCell> cells = new Dictionary<UltraGridColumn, UltraGridCell>();
        private readonly Dictionary<string, object> unboundValues = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        private bool hidden;
        private Appearance appearance;
        private int filterVersion = -1;
        private bool filteredOut;
        private int height = 20;

        internal UltraGridRow(UltraGridBand band, object listObject, int listIndex)
        {
            this.band = band;
            ListObject = listObject;
            ListIndex = listIndex;
            Cells = new CellsCollection(this);
            ChildBands = new ChildBandsCollection();
        }

        /// <summary>The item of the data source (a DataRowView for tables).</summary>
        public object ListObject { get; internal set; }

        public UltraGridBand Band
        {
            get { return band; }
        }

        public CellsCollection Cells { get; private set; }

        public ChildBandsCollection ChildBands { get; private set; }

        /// <summary>The position among the rows in their current (sorted) order.</summary>
        public int Index
        {
            get { return Grid.Rows.IndexOf(this); }
        }

        public bool Hidden
        {
            get
            {
                return hidden;
            }

            set
            {
                if (hidden != value)
                {
                    hidden = value;
                    Grid.OnRowsChanged();
                }
            }
        }

        /// <summary>True when the band's column filters reject this row.</summary>
        public bool IsFilteredOut
        {
            get
            {
                if (filterVersion != Grid.Version)
                {
                    filteredOut = !band.ColumnFilters.MeetsCriteria(this);
                    filterVersion = Grid.Version;
                }

                return filteredOut;
            }
        }

        public bool Selected
        {
            get { return Grid.Selected.Rows.Contains(this); }
            set { Grid.SetRowSelected(this, value); }
        }

        /// <summary>Activates the row when set to true.</summary>
        public bool Activated
        {
            get { return Grid.ActiveRow == this; }
            set { if (value) { Activate(); } }
        }

        public Activation Activation { get; set; }

        public Appearance Appearance
        {
            get { return appearance ?? (appearance = new Appearance()); }
            set { appearance = value; }
        }

        public int Height
        {
            get { return height; }
            set { height = value; Grid.InvalidateView(); }
        }

        /// <summary>The place among the shown rows, or -1 when the row is not shown.</summary>
        public int VisibleIndex
        {
            get { return Grid.Rows.VisibleIndexOf(this); }
        }

        public bool IsActiveRow
        {
            get { return Grid.ActiveRow == this; }
        }

        internal int ListIndex { get; set; }

        internal int CachedIndex { get; set; }

        internal int CachedVisibleIndex { get; set; }

        internal bool HasAppearance
        {
            get { return appearance != null; }
        }

        internal bool Dirty { get; set; }

        internal UltraGridBase Grid
        {
            get { return band.Grid; }
        }

        public void Activate()
        {
            Grid.ActiveRow = this;
        }

        /// <summary>Commits pending changes of the row (AfterRowUpdate).</summary>
        public bool Update()
        {
            return Grid.CommitRow(this);
        }

        /// <summary>Deletes the row and its item from the data source.</summary>
        public bool Delete(bool displayPrompt)
        {
            return Grid.DeleteRow(this);
        }

        public bool Delete()
        {
            return Delete(true);
        }

        public void PerformAutoSize()
        {
        }

        public void Refresh(RefreshRow action)
        {
            Grid.RefreshOneRow(this, action);
        }

        internal UltraGridCell GetCell(UltraGridColumn column)
        {
            UltraGridCell cell;
            if (!cells.TryGetValue(column, out cell))
            {
                cell = new UltraGridCell(this, column);
                cells[column] = cell;
            }

            return cell;
        }

        /// <summary>The value of a column in this row, read from the data or the unbound store.</summary>
        internal object GetValue(UltraGridColumn column)
        {
            if (!column.IsBound)
            {
                object v;
                if (unboundValues.TryGetValue(column.Key, out v))
                {
                    return v;
                }

                // A cell never set holds the column's default: DefaultCellValue, else the empty
                // value of a value-typed DataType (an unbound bool column reads false).
                if (column.DefaultCellValue == null && column.DataType.IsValueType && System.Nullable.GetUnderlyingType(column.DataType) == null)
                {
                    return Activator.CreateInstance(column.DataType);
                }

                return column.DefaultCellValue;
            }

            var view = ListObject as DataRowView;
            if (view != null)
            {
                var row = view.Row;
                if (row.RowState == DataRowState.Deleted || row.RowState == DataRowState.Detached)
                {
                    return DBNull.Value;
                }

                return row[column.Descriptor.Name];
            }

            return ListObject == null ? null : column.Descriptor.GetValue(ListObject);
        }

        /// <summary>Writes a value back to the data (converted to the field's type) or to the unbound store.</summary>
        internal void SetValue(UltraGridColumn column, object value)
        {
            if (!column.IsBound)
            {
                unboundValues[column.Key] = value;
                return;
            }

            var view = ListObject as DataRowView;
            if (view != null)
            {
                var dc = view.Row.Table.Columns[column.Descriptor.Name];
                view.Row[dc] = ConvertTo(value, dc.DataType) ?? DBNull.Value;
                return;
            }

            column.Descriptor.SetValue(ListObject, ConvertTo(value, column.Descriptor.PropertyType));
        }

        /// <summary>Converts a value to a type; null and DBNull give null.</summary>
        internal static object ConvertTo(object value, Type type)
        {
            if (value == null || value is DBNull)
            {
                return null;
            }

            Type target = System.Nullable.GetUnderlyingType(type) ?? type;
            if (target.IsInstanceOfType(value))
            {
                return value;
            }

            if (target.IsEnum)
            {
                return value is string ? Enum.Parse(target, (string)value, true) : Enum.ToObject(target, value);
            }

            if (value is string && target != typeof(string))
            {
                if (((string)value).Length == 0)
                {
                    return null;
                }

                var converter = System.ComponentModel.TypeDescriptor.GetConverter(target);
                return converter.ConvertFromString(null, System.Globalization.CultureInfo.CurrentCulture, (string)value);
            }

            if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(target))
            {
                return Convert.ChangeType(value, target, System.Globalization.CultureInfo.CurrentCulture);
            }

            return value;
        }

        /// <summary>Orders two cell values: empty first, numbers by value, texts without regard to case.</summary>
        internal static int CompareValues(object a, object b)
        {
            bool an = a == null || a is DBNull;
            bool bn = b == null || b is DBNull;
            if (an || bn)
            {
                return an && bn ? 0 : an ? -1 : 1;
            }

            try
            {
                if (ValueList.IsNumeric(a) && ValueList.IsNumeric(b))
                {
                    return Convert.ToDouble(a).CompareTo(Convert.ToDouble(b));
                }

                if (a is string || b is string)
                {
                    return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCultureIgnoreCase);
                }

                if (a.GetType() == b.GetType() && a is IComparable)
                {
                    return ((IComparable)a).CompareTo(b);
                }

                if (a is IComparable)
                {
                    return ((IComparable)a).CompareTo(ConvertTo(b, a.GetType()));
                }
            }
            catch (Exception)
            {
            }

            return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCultureIgnoreCase);
        }
    }
}
