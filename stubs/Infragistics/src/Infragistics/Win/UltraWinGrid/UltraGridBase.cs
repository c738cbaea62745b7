// Stand-in for the third-party Infragistics WinForms suite, built on System.Windows.Forms with only the members the code uses.
namespace Infragistics.Win.UltraWinGrid
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// What grids and combos share: binding to a data source (DataTable, DataSet's first table,
    /// lists and any IEnumerable), the band with its columns, the rows with their cells, sorting,
    /// filters, the active row and the selection. UltraGrid and UltraCombo show it.
    /// </summary>
    public abstract class UltraGridBase : Control, ISupportInitialize
    {
        private readonly UltraGridLayout layout;
        private readonly RowsCollection rows;
        private readonly Selected selected;
        private object dataSource;
        private IList list;
        private IBindingList bindingList;
        private UltraGridRow activeRow;
        private UltraGridCell activeCell;
        private int updateCount;
        private int initDepth;
        private bool viewDirty;
        private bool refreshPosted;
        private bool ignoreListChanged;
        private RowScrollRegion rowScrollRegion;
        private ColScrollRegion colScrollRegion;

        protected UltraGridBase()
        {
            layout = new UltraGridLayout(this);
            rows = new RowsCollection(this);
            selected = new Selected(OnSelectedRowsChanged);
            UpdateMode = UpdateMode.OnRowChangeOrLostFocus;
        }

        public event InitializeLayoutEventHandler InitializeLayout;

        public event InitializeRowEventHandler InitializeRow;

        /// <summary>Raised before a column's filter list drops down (the stand-in has no filter drop-down of its own).</summary>
        public event BeforeRowFilterDropDownEventHandler BeforeRowFilterDropDown;

        public UltraGridLayout DisplayLayout
        {
            get { return layout; }
        }

        public RowsCollection Rows
        {
            get { return rows; }
        }

        public Selected Selected
        {
            get { return selected; }
        }

        public UpdateMode UpdateMode { get; set; }

        /// <summary>
        /// The data: a DataTable, a DataSet (its first table), a list, or any IEnumerable. Setting it
        /// builds the columns and rows and raises InitializeLayout, then InitializeRow per row.
        /// </summary>
        public object DataSource
        {
            get
            {
                return dataSource;
            }

            set
            {
                dataSource = value;
                Bind();
            }
        }

        public virtual UltraGridRow ActiveRow
        {
            get
            {
                return activeRow;
            }

            set
            {
                SetActiveRow(value, false);
            }
        }

        public virtual UltraGridCell ActiveCell
        {
            get
            {
                return activeCell;
            }

            set
            {
                SetActiveCell(value, false);
            }
        }

        public RowScrollRegion ActiveRowScrollRegion
        {
            get { return rowScrollRegion ?? (rowScrollRegion = new RowScrollRegion(this)); }
        }

        public ColScrollRegion ActiveColScrollRegion
        {
            get { return colScrollRegion ?? (colScrollRegion = new ColScrollRegion(this)); }
        }

        /// <summary>Raised while binding and when rows are re-initialised (Rows.Refresh).</summary>
        internal bool Initializing
        {
            get { return initDepth > 0; }
        }

        /// <summary>True while a refresh of the view is due.</summary>
        internal bool ViewPending
        {
            get { return viewDirty; }
        }

        /// <summary>Changes whenever sort, filters, hidden rows or values change; caches compare it.</summary>
        internal int Version { get; private set; }

        internal DefaultableBoolean CaptionVisible { get; set; }

        internal AutoFitStyle AutoFitStyle { get; set; }

        internal virtual bool IsInEditMode
        {
            get { return false; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public void BeginUpdate()
        {
            updateCount++;
        }

        public void EndUpdate()
        {
            if (updateCount > 0 && --updateCount == 0)
            {
                EnsureView();
            }
        }

        public virtual bool PerformAction(UltraGridAction action)
        {
            return PerformAction(action, false, false);
        }

        /// <summary>
        /// Only six actions do anything in this stub: CommitRow, FirstRowInGrid, LastRowInGrid,
        /// NextRow, PrevRow and DeleteRows. Every other action, ExitEditMode and EnterEditMode
        /// among them, returns false and changes nothing, and the shift and control arguments are
        /// ignored. The Infragistics grid carries out each UltraGridAction whenever the grid's
        /// state allows it.
        /// </summary>
        public virtual bool PerformAction(UltraGridAction action, bool shift, bool control)
        {
            switch (action)
            {
                case UltraGridAction.CommitRow:
                    return activeRow != null && CommitRow(activeRow);
                case UltraGridAction.FirstRowInGrid:
                    return MoveActive(0, true);
                case UltraGridAction.LastRowInGrid:
                    return MoveActive(rows.VisibleRowCount - 1, true);
                case UltraGridAction.NextRow:
                    return MoveActive(activeRow == null ? 0 : activeRow.VisibleIndex + 1, false);
                case UltraGridAction.PrevRow:
                    return MoveActive(activeRow == null ? 0 : activeRow.VisibleIndex - 1, false);
                case UltraGridAction.DeleteRows:
                    // Selected rows are deleted at once here, with no BeforeRowsDeleted or
                    // AfterRowsDeleted event and no confirmation prompt. The Infragistics grid
                    // raises those events and, by default, asks the user to confirm the deletion.
                    foreach (var row in selected.Rows.ToArray())
                    {
                        DeleteRow(row);
                    }

                    return true;
            }

            return false;
        }

        /// <summary>Commits the pending edit and every changed row.</summary>
        public bool UpdateData()
        {
            PerformAction(UltraGridAction.ExitEditMode);
            foreach (var row in rows.ToArray())
            {
                if (row.Dirty)
                {
                    CommitRow(row);
                }
            }

            return true;
        }

        protected virtual void OnInitializeLayout(InitializeLayoutEventArgs e)
        {
            if (InitializeLayout != null)
            {
                InitializeLayout(this, e);
            }
        }

        protected virtual void OnInitializeRow(InitializeRowEventArgs e)
        {
            if (InitializeRow != null)
            {
                InitializeRow(this, e);
            }
        }

        protected virtual void OnBeforeRowFilterDropDown(BeforeRowFilterDropDownEventArgs e)
        {
            if (BeforeRowFilterDropDown != null)
            {
                BeforeRowFilterDropDown(this, e);
            }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            viewDirty = true;
            EnsureView();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Unhook();
            }

            base.Dispose(disposing);
        }

        internal void OnLayoutChanged()
        {
            RequestView();
        }

        internal void OnFiltersChanged()
        {
            Version++;
            RequestView();
        }

        internal void OnRowsChanged()
        {
            Version++;
            RequestView();
        }

        /// <summary>Sorts the rows by the band's sorted columns (stable; unsorted keeps the data order).</summary>
        internal void SortRows()
        {
            var sorted = layout.Bands[0].SortedColumns.ToArray();
            var all = rows.AllRows().ToList();
            all.Sort((a, b) =>
            {
                foreach (var column in sorted)
                {
                    int c = UltraGridRow.CompareValues(a.GetValue(column), b.GetValue(column));
                    if (c != 0)
                    {
                        return column.SortIndicator == SortIndicator.Descending ? -c : c;
                    }
                }

                return a.ListIndex.CompareTo(b.ListIndex);
            });
            rows.SetRows(all);
            OnRowsChanged();
        }

        internal virtual void SetRowSelected(UltraGridRow row, bool value)
        {
            var type = layout.Override.SelectTypeRow;
            if (value && (type == SelectType.Single || type == SelectType.SingleAutoDrag))
            {
                selected.Rows.Set(new[] { row });
            }
            else if (value)
            {
                selected.Rows.Add(row);
            }
            else
            {
                selected.Rows.Remove(row);
            }
        }

        /// <summary>Writes a cell value and raises the update events (not while rows are being initialised).</summary>
        internal void SetCellValue(UltraGridCell cell, object value, bool byUser)
        {
            cell.Row.SetValue(cell.Column, value);
            AfterCellValueSet(cell);
        }

        /// <summary>What follows a written value: caches, AfterCellUpdate and the row commit the UpdateMode asks for.</summary>
        internal void AfterCellValueSet(UltraGridCell cell)
        {
            Version++;
            if (!Initializing)
            {
                cell.Row.Dirty = true;
                RaiseAfterCellUpdate(cell);
                if (UpdateMode == UpdateMode.OnCellChange || UpdateMode == UpdateMode.OnCellChangeOrLostFocus)
                {
                    CommitRow(cell.Row);
                }
            }

            RequestView();
        }

        internal bool CommitRow(UltraGridRow row)
        {
            if (IsInEditMode && activeRow == row)
            {
                PerformAction(UltraGridAction.ExitEditMode);
            }

            if (row.Dirty)
            {
                row.Dirty = false;
                RaiseAfterRowUpdate(row);
            }

            return true;
        }

        /// <summary>Removes the row and its item from the data source.</summary>
        internal bool DeleteRow(UltraGridRow row)
        {
            ignoreListChanged = true;
            try
            {
                var view = row.ListObject as DataRowView;
                if (view != null)
                {
                    view.Row.Delete();
                }
                else if (list != null && list == dataSourceList && !list.IsFixedSize && !list.IsReadOnly)
                {
                    list.Remove(row.ListObject);
                }
            }
            finally
            {
                ignoreListChanged = false;
            }

            DropRow(row);
            OnRowsChanged();
            return true;
        }

        internal void RefreshRows(RefreshRow action)
        {
            switch (action)
            {
                case RefreshRow.ReloadData:
                    ReloadRows(true);
                    break;
                case RefreshRow.FireInitializeRow:
                    if (bindingList == null || !bindingList.SupportsChangeNotification)
                    {
                        // A source that reports no changes (a plain List<T>) is read again here.
                        ReloadRows(true);
                        OnRowsChanged();
                        break;
                    }

                    FireInitializeRows(rows.AllRows().ToArray(), true);
                    OnRowsChanged();
                    break;
                default:
                    InvalidateView();
                    break;
            }
        }

        internal void RefreshOneRow(UltraGridRow row, RefreshRow action)
        {
            if (action == RefreshRow.FireInitializeRow)
            {
                FireInitializeRows(new[] { row }, true);
            }

            OnRowsChanged();
        }

        internal void SetActiveRow(UltraGridRow row, bool byUser)
        {
            if (row == activeRow)
            {
                return;
            }

            var old = activeRow;
            if (old != null && old.Dirty && UpdateMode != UpdateMode.OnUpdate)
            {
                CommitRow(old);
            }

            activeRow = row;
            if (activeCell != null && activeCell.Row != row)
            {
                activeCell = null;
            }

            if (!byUser)
            {
                SyncActiveToView();
            }
        }

        internal void SetActiveCell(UltraGridCell cell, bool byUser)
        {
            if (cell == activeCell)
            {
                return;
            }

            if (cell != null)
            {
                var e = new CancelableCellEventArgs(cell);
                RaiseBeforeCellActivate(e);
                if (e.Cancel)
                {
                    if (byUser)
                    {
                        SyncActiveToView();
                    }

                    return;
                }

                SetActiveRow(cell.Row, byUser);
            }

            activeCell = cell;
            if (!byUser)
            {
                SyncActiveToView();
            }

            if (cell != null)
            {
                RaiseAfterCellActivate();
            }
        }

        /// <summary>Called when the rows were (re)built from the data source.</summary>
        internal virtual void OnDataBound()
        {
        }

        internal virtual void RaiseAfterCellUpdate(UltraGridCell cell)
        {
        }

        internal virtual void RaiseAfterRowUpdate(UltraGridRow row)
        {
        }

        internal virtual void RaiseBeforeCellActivate(CancelableCellEventArgs e)
        {
        }

        internal virtual void RaiseAfterCellActivate()
        {
        }

        internal virtual void OnSelectedRowsChanged()
        {
        }

        internal virtual void SyncActiveToView()
        {
        }

        /// <summary>Brings the shown control up to date with the rows and columns.</summary>
        internal virtual void RefreshView()
        {
        }

        internal virtual void InvalidateView()
        {
        }

        internal virtual string GetEditText()
        {
            return null;
        }

        internal virtual TextBox GetEditTextBox(UltraGridCell cell)
        {
            return null;
        }

        internal virtual bool IsCellDroppedDown()
        {
            return false;
        }

        internal virtual void SetCellDroppedDown(UltraGridCell cell, bool value)
        {
        }

        internal virtual void ScrollRowIntoView(UltraGridRow row)
        {
        }

        internal virtual void ScrollRows(RowScrollAction action)
        {
        }

        internal virtual void ScrollColumns(ColScrollAction action)
        {
        }

        internal virtual UIElement HitTest(UIElement gridElement, System.Drawing.Point point)
        {
            return null;
        }

        internal UIElement GetUIElement()
        {
            return new GridUIElement(this);
        }

        /// <summary>Refreshes the view now if anything changed since the last refresh.</summary>
        internal void EnsureView()
        {
            if (viewDirty && updateCount == 0 && !Initializing)
            {
                viewDirty = false;
                RefreshView();
            }
        }

        private IList dataSourceList;

        private void RequestView()
        {
            viewDirty = true;
            if (updateCount > 0 || Initializing)
            {
                return;
            }

            if (IsHandleCreated && !refreshPosted)
            {
                refreshPosted = true;
                BeginInvoke(new MethodInvoker(() =>
                {
                    refreshPosted = false;
                    EnsureView();
                }));
            }
        }

        private bool MoveActive(int visibleIndex, bool clamp)
        {
            var v = rows.VisibleRows();
            if (clamp)
            {
                visibleIndex = Math.Max(0, Math.Min(visibleIndex, v.Count - 1));
            }

            if (visibleIndex < 0 || visibleIndex >= v.Count)
            {
                return false;
            }

            ActiveRow = v[visibleIndex];
            return true;
        }

        private void Bind()
        {
            Unhook();
            var band = layout.Bands[0];
            band.Reset();
            selected.Rows.Set(new UltraGridRow[0]);
            selected.Cells.Clear();
            selected.Columns.Clear();
            activeRow = null;
            activeCell = null;
            rows.SetRows(new UltraGridRow[0]);

            PropertyDescriptorCollection props;
            list = ResolveList(dataSource, out props);
            if (list == null)
            {
                OnRowsChanged();
                OnDataBound();
                EnsureView();
                return;
            }

            foreach (PropertyDescriptor pd in props)
            {
                // A property whose type is a list, or a list source, is skipped, so child data
                // never appears. The Infragistics grid turns such properties into child bands
                // under the row.
                if (IsChildList(pd.PropertyType) || band.Columns.Exists(pd.Name))
                {
                    continue;
                }

                band.Columns.Add(new UltraGridColumn(band, pd.Name, pd));
            }

            var newRows = new List<UltraGridRow>();
            for (int i = 0; i < list.Count; i++)
            {
                newRows.Add(new UltraGridRow(band, list[i], i));
            }

            rows.SetRows(newRows);
            Version++;
            initDepth++;
            try
            {
                OnInitializeLayout(new InitializeLayoutEventArgs(layout));
            }
            finally
            {
                initDepth--;
            }

            FireInitializeRows(newRows, false);
            SortRows();
            Hook();
            OnDataBound();
            viewDirty = true;
            EnsureView();
        }

        /// <summary>Reads the data source again, keeping the rows of items still there.</summary>
        private void ReloadRows(bool initializeAll)
        {
            if (list == null)
            {
                return;
            }

            if (!(dataSource is IList) && !(dataSource is IListSource))
            {
                PropertyDescriptorCollection props;
                list = ResolveList(dataSource, out props);
            }

            var band = layout.Bands[0];
            var old = new Dictionary<object, UltraGridRow>();
            foreach (var row in rows.AllRows())
            {
                old[Identity(row.ListObject)] = row;
            }

            var newRows = new List<UltraGridRow>();
            var added = new List<UltraGridRow>();
            for (int i = 0; i < list.Count; i++)
            {
                object item = list[i];
                UltraGridRow row;
                if (old.TryGetValue(Identity(item), out row))
                {
                    old.Remove(Identity(item));
                    row.ListObject = item;
                    row.ListIndex = i;
                }
                else
                {
                    row = new UltraGridRow(band, item, i);
                    added.Add(row);
                }

                newRows.Add(row);
            }

            rows.SetRows(newRows);
            foreach (var gone in old.Values)
            {
                DropRow(gone);
            }

            Version++;
            FireInitializeRows(initializeAll ? newRows : added, initializeAll);
            SortRows();
            OnDataBound();
        }

        private void FireInitializeRows(IEnumerable<UltraGridRow> toInit, bool reInitialize)
        {
            initDepth++;
            try
            {
                foreach (var row in toInit)
                {
                    OnInitializeRow(new InitializeRowEventArgs(row, reInitialize));
                }
            }
            finally
            {
                initDepth--;
            }

            Version++;
        }

        private void DropRow(UltraGridRow row)
        {
            rows.Remove(row);
            selected.Rows.RemoveSilently(row);
            if (activeRow == row)
            {
                activeRow = null;
                activeCell = null;
            }
        }

        private static object Identity(object item)
        {
            var view = item as DataRowView;
            return view != null ? view.Row : item ?? DBNull.Value;
        }

        private static bool IsChildList(Type type)
        {
            if (type == typeof(string) || type == typeof(byte[]))
            {
                return false;
            }

            return typeof(IList).IsAssignableFrom(type) || typeof(IListSource).IsAssignableFrom(type);
        }

        /// <summary>The list of items to show and their properties (the columns).</summary>
        private IList ResolveList(object source, out PropertyDescriptorCollection props)
        {
            props = PropertyDescriptorCollection.Empty;
            dataSourceList = null;
            if (source == null)
            {
                return null;
            }

            var dataSet = source as DataSet;
            if (dataSet != null)
            {
                if (dataSet.Tables.Count == 0)
                {
                    return null;
                }

                // Only the first table of a DataSet is bound here, and its relations are dropped
                // along with the child-list properties. The Infragistics grid shows a DataSet's
                // related tables as child bands.
                source = dataSet.Tables[0];
            }

            var table = source as DataTable;
            if (table != null)
            {
                source = table.DefaultView;
            }
            else if (source is IListSource)
            {
                source = ((IListSource)source).GetList();
            }

            var result = source as IList;
            if (result != null)
            {
                dataSourceList = result;
                props = ListBindingHelper.GetListItemProperties(result);
                return result;
            }

            var enumerable = source as IEnumerable;
            var items = new List<object>();
            if (enumerable != null)
            {
                foreach (var item in enumerable)
                {
                    items.Add(item);
                }
            }
            else
            {
                items.Add(source);
            }

            Type itemType = null;
            if (enumerable != null)
            {
                var generic = source.GetType().GetInterfaces().FirstOrDefault(t => t.IsGenericType && t.GetGenericTypeDefinition() == typeof(IEnumerable<>));
                if (generic != null)
                {
                    itemType = generic.GetGenericArguments()[0];
                }
            }

            if ((itemType == null || itemType == typeof(object)) && items.Count > 0 && items[0] != null)
            {
                itemType = items[0].GetType();
            }

            props = itemType == null ? PropertyDescriptorCollection.Empty : TypeDescriptor.GetProperties(itemType, new Attribute[] { BrowsableAttribute.Yes });
            return items;
        }

        private void Hook()
        {
            bindingList = list as IBindingList;
            if (bindingList != null && bindingList.SupportsChangeNotification)
            {
                bindingList.ListChanged += OnListChanged;
            }
        }

        private void Unhook()
        {
            if (bindingList != null)
            {
                bindingList.ListChanged -= OnListChanged;
                bindingList = null;
            }
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (ignoreListChanged || Initializing)
            {
                return;
            }

            switch (e.ListChangedType)
            {
                case ListChangedType.ItemChanged:
                    Version++;
                    RequestView();
                    break;
                case ListChangedType.PropertyDescriptorAdded:
                case ListChangedType.PropertyDescriptorDeleted:
                case ListChangedType.PropertyDescriptorChanged:
                    break;
                default:
                    ReloadRows(false);
                    break;
            }
        }

        /// <summary>The element of the whole grid; ElementFromPoint asks the grid what lies under a point.</summary>
        private class GridUIElement : UIElement
        {
            private readonly UltraGridBase grid;

            public GridUIElement(UltraGridBase grid)
                : base(null, grid, grid, grid.ClientRectangle)
            {
                this.grid = grid;
            }

            public override UIElement ElementFromPoint(System.Drawing.Point point)
            {
                if (!Rect.Contains(point))
                {
                    return null;
                }

                return grid.HitTest(this, point) ?? this;
            }
        }
    }
}
