// Stand-in for the third-party Infragistics WinForms suite, built on System.Windows.Forms with only the members the code uses.
namespace Infragistics.Win.UltraWinGrid
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using Appearance = Infragistics.Win.Appearance;

    /// <summary>
    /// The grid control. It shows the rows of UltraGridBase in an inner DataGridView (virtual
    /// mode) and raises the grid's events; mouse, keyboard and drag input arrive on this control.
    /// </summary>
    public class UltraGrid : UltraGridBase
    {
        private static readonly Image NoImage = new Bitmap(1, 1);
        private readonly GridView view;
        private readonly Label caption;
        private List<UltraGridColumn> shown = new List<UltraGridColumn>();
        private List<UltraGridRow> shownRows = new List<UltraGridRow>();
        private string shownSignature;
        private bool syncing;
        private Control editingControl;
        private UltraGridCell editingCell;
        private int inputDepth;
        private bool fitting;
        private bool selectionDirty;

        public UltraGrid()
        {
            view = new GridView(this);
            caption = new Label { Dock = DockStyle.Top, Height = 20, Visible = false, TextAlign = ContentAlignment.MiddleCenter, BackColor = SystemColors.ActiveCaption, ForeColor = SystemColors.ActiveCaptionText };
            Controls.Add(view);
            Controls.Add(caption);
            Size = new Size(150, 100);

            view.CellValueNeeded += OnCellValueNeeded;
            view.CellValuePushed += OnCellValuePushed;
            view.CellFormatting += OnCellFormatting;
            view.CellPainting += OnCellPainting;
            view.CellBeginEdit += OnCellBeginEdit;
            view.CellEndEdit += OnCellEndEdit;
            view.EditingControlShowing += OnEditingControlShowing;
            view.CurrentCellDirtyStateChanged += OnCurrentCellDirtyStateChanged;
            view.CurrentCellChanged += OnCurrentCellChanged;
            view.SelectionChanged += OnViewSelectionChanged;
            view.CellContentClick += OnCellContentClick;
            view.CellDoubleClick += OnCellDoubleClick;
            view.ColumnHeaderMouseClick += OnColumnHeaderMouseClick;
            view.CellToolTipTextNeeded += OnCellToolTipTextNeeded;
            view.CellMouseEnter += (s, e) => RaiseElementEvent(e.RowIndex, e.ColumnIndex, true);
            view.CellMouseLeave += (s, e) => RaiseElementEvent(e.RowIndex, e.ColumnIndex, false);
            view.DataError += (s, e) => { e.ThrowException = false; };
            view.Leave += OnViewLeave;
            view.Resize += (s, e) => FitColumns();
            view.ColumnWidthChanged += (s, e) =>
            {
                // A width the user dragged is kept by the column.
                var column = ColumnAt(e.Column.Index);
                if (!syncing && !fitting && column != null && e.Column.Width != column.Width)
                {
                    column.Width = e.Column.Width;
                }
            };
            view.RowsAdded += (s, e) => FitColumns();
            view.RowsRemoved += (s, e) => FitColumns();
        }

        public event AfterSelectChangeEventHandler AfterSelectChange;

        public event BeforeSelectChangeEventHandler BeforeSelectChange;

        public event DoubleClickRowEventHandler DoubleClickRow;

        public event CancelEventHandler SelectionDrag;

        public event CellEventHandler AfterCellUpdate;

        public event CellEventHandler CellChange;

        public event CellEventHandler AfterCellListCloseUp;

        public event CellEventHandler ClickCellButton;

        public event RowEventHandler AfterRowUpdate;

        public event CellDataErrorEventHandler CellDataError;

        public event AfterRowFilterChangedEventHandler AfterRowFilterChanged;

        public event BeforeRowFilterChangedEventHandler BeforeRowFilterChanged;

        public event BandEventHandler AfterSortChange;

        public event UIElementEventHandler MouseEnterElement;

        public event UIElementEventHandler MouseLeaveElement;

        public override bool AllowDrop
        {
            get { return base.AllowDrop; }
            set { base.AllowDrop = value; view.AllowDrop = value; }
        }

        internal override bool IsInEditMode
        {
            get { return view.IsCurrentCellInEditMode; }
        }

        public override bool PerformAction(UltraGridAction action, bool shift, bool control)
        {
            switch (action)
            {
                case UltraGridAction.ExitEditMode:
                    if (!view.IsCurrentCellInEditMode)
                    {
                        return false;
                    }

                    return view.EndEdit();
                case UltraGridAction.EnterEditMode:
                case UltraGridAction.EditCell:
                // EnterEditModeAndDropdown only enters edit mode in this stub and leaves the
                // cell's list closed, while in Infragistics it also drops the list down.
                case UltraGridAction.EnterEditModeAndDropdown:
                    EnsureView();
                    if (ActiveCell == null || !ActiveCell.CanEdit)
                    {
                        return false;
                    }

                    SyncActiveToView();
                    return view.CurrentCell != null && view.BeginEdit(true);
                case UltraGridAction.UndoCell:
                    return view.CancelEdit();
                case UltraGridAction.ToggleCheckRow:
                case UltraGridAction.ToggleRowSel:
                    if (ActiveRow == null)
                    {
                        return false;
                    }

                    ActiveRow.Selected = !ActiveRow.Selected;
                    return true;
                case UltraGridAction.ToggleDropdown:
                    if (ActiveCell == null)
                    {
                        return false;
                    }

                    ActiveCell.DroppedDown = !ActiveCell.DroppedDown;
                    return true;
            }

            return base.PerformAction(action, shift, control);
        }

        protected virtual void OnAfterSelectChange(AfterSelectChangeEventArgs e)
        {
            if (AfterSelectChange != null)
            {
                AfterSelectChange(this, e);
            }
        }

        protected virtual void OnBeforeSelectChange(BeforeSelectChangeEventArgs e)
        {
            if (BeforeSelectChange != null)
            {
                BeforeSelectChange(this, e);
            }
        }

        protected virtual void OnDoubleClickRow(DoubleClickRowEventArgs e)
        {
            if (DoubleClickRow != null)
            {
                DoubleClickRow(this, e);
            }
        }

        protected virtual void OnSelectionDrag(CancelEventArgs e)
        {
            if (SelectionDrag != null)
            {
                SelectionDrag(this, e);
            }
        }

        protected virtual void OnAfterCellUpdate(CellEventArgs e)
        {
            if (AfterCellUpdate != null)
            {
                AfterCellUpdate(this, e);
            }
        }

        protected virtual void OnCellChange(CellEventArgs e)
        {
            if (CellChange != null)
            {
                CellChange(this, e);
            }
        }

        protected virtual void OnAfterCellListCloseUp(CellEventArgs e)
        {
            if (AfterCellListCloseUp != null)
            {
                AfterCellListCloseUp(this, e);
            }
        }

        protected virtual void OnClickCellButton(CellEventArgs e)
        {
            if (ClickCellButton != null)
            {
                ClickCellButton(this, e);
            }
        }

        protected virtual void OnAfterRowUpdate(RowEventArgs e)
        {
            if (AfterRowUpdate != null)
            {
                AfterRowUpdate(this, e);
            }
        }

        protected virtual void OnCellDataError(CellDataErrorEventArgs e)
        {
            if (CellDataError != null)
            {
                CellDataError(this, e);
            }
        }

        protected virtual void OnAfterRowFilterChanged(AfterRowFilterChangedEventArgs e)
        {
            if (AfterRowFilterChanged != null)
            {
                AfterRowFilterChanged(this, e);
            }
        }

        protected virtual void OnBeforeRowFilterChanged(BeforeRowFilterChangedEventArgs e)
        {
            if (BeforeRowFilterChanged != null)
            {
                BeforeRowFilterChanged(this, e);
            }
        }

        protected virtual void OnAfterSortChange(BandEventArgs e)
        {
            if (AfterSortChange != null)
            {
                AfterSortChange(this, e);
            }
        }

        /// <summary>
        /// In this stub the body is empty and no AfterCellActivate event is declared, while in
        /// Infragistics this step raises AfterCellActivate once a cell has become active.
        /// </summary>
        protected virtual void OnAfterCellActivate()
        {
        }

        /// <summary>
        /// In this stub the body is empty and no BeforeCellActivate event is declared, so no
        /// handler sees or cancels the activation, while in Infragistics this step raises the
        /// cancelable BeforeCellActivate.
        /// </summary>
        protected virtual void OnBeforeCellActivate(CancelableCellEventArgs e)
        {
        }

        /// <summary>
        /// In this stub the body is empty and no AfterExitEditMode event is declared, while in
        /// Infragistics this step raises AfterExitEditMode once a cell leaves edit mode.
        /// </summary>
        protected virtual void OnAfterExitEditMode()
        {
        }

        protected virtual void OnMouseEnterElement(UIElementEventArgs e)
        {
            if (MouseEnterElement != null)
            {
                MouseEnterElement(this, e);
            }
        }

        protected virtual void OnMouseLeaveElement(UIElementEventArgs e)
        {
            if (MouseLeaveElement != null)
            {
                MouseLeaveElement(this, e);
            }
        }

        /// <summary>The grid handles its keys after the KeyDown event (unless a handler set Handled); Enter, see GridView.ProcessDialogKey.</summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled && e.KeyCode != Keys.Enter)
            {
                BeginUserInput();
                try
                {
                    view.BaseKeyDown(e);
                }
                finally
                {
                    EndUserInput();
                }
            }
        }

        /// <summary>The grid scrolls after the MouseWheel event.</summary>
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            view.BaseMouseWheel(new MouseEventArgs(e.Button, e.Clicks, e.X - view.Left, e.Y - view.Top, e.Delta));
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            view.Focus();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            UpdateCaption();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            caption.Font = Font;
        }

        protected override void OnContextMenuStripChanged(EventArgs e)
        {
            base.OnContextMenuStripChanged(e);
            view.ContextMenuStrip = ContextMenuStrip;
        }

        protected override void OnContextMenuChanged(EventArgs e)
        {
            base.OnContextMenuChanged(e);
            view.ContextMenu = ContextMenu;
        }

        internal void ForwardKeyDown(KeyEventArgs e)
        {
            OnKeyDown(e);
        }

        internal void ForwardKeyUp(KeyEventArgs e)
        {
            OnKeyUp(e);
        }

        internal void ForwardMouse(GridView.MouseKind kind, MouseEventArgs e, Control from)
        {
            var p = PointToClient(from.PointToScreen(e.Location));
            var args = new MouseEventArgs(e.Button, e.Clicks, p.X, p.Y, e.Delta);
            switch (kind)
            {
                case GridView.MouseKind.Down:
                    OnMouseDown(args);
                    break;
                case GridView.MouseKind.Up:
                    OnMouseUp(args);
                    break;
                case GridView.MouseKind.Move:
                    OnMouseMove(args);
                    break;
                case GridView.MouseKind.Wheel:
                    OnMouseWheel(args);
                    break;
            }
        }

        internal void ForwardEvent(GridView.MouseKind kind, EventArgs e)
        {
            switch (kind)
            {
                case GridView.MouseKind.Enter:
                    OnMouseEnter(e);
                    break;
                case GridView.MouseKind.Leave:
                    OnMouseLeave(e);
                    break;
                case GridView.MouseKind.Click:
                    OnClick(e);
                    break;
                case GridView.MouseKind.DoubleClick:
                    OnDoubleClick(e);
                    break;
                case GridView.MouseKind.DragLeave:
                    OnDragLeave(e);
                    break;
            }
        }

        internal void ForwardDrag(GridView.MouseKind kind, DragEventArgs e)
        {
            switch (kind)
            {
                case GridView.MouseKind.Enter:
                    OnDragEnter(e);
                    break;
                case GridView.MouseKind.Move:
                    OnDragOver(e);
                    break;
                case GridView.MouseKind.Up:
                    OnDragDrop(e);
                    break;
            }
        }

        /// <summary>Raises SelectionDrag when the user drags from a selected row; true when a handler took it.</summary>
        internal bool RaiseSelectionDrag(Point viewPoint)
        {
            var hit = view.HitTest(viewPoint.X, viewPoint.Y);
            var row = RowAt(hit.RowIndex);
            if (row == null || !row.Selected)
            {
                return false;
            }

            var e = new CancelEventArgs();
            OnSelectionDrag(e);
            return !e.Cancel && SelectionDrag != null;
        }

        internal override void RaiseAfterCellUpdate(UltraGridCell cell)
        {
            OnAfterCellUpdate(new CellEventArgs(cell));
        }

        internal override void RaiseAfterRowUpdate(UltraGridRow row)
        {
            OnAfterRowUpdate(new RowEventArgs(row));
        }

        internal override void RaiseBeforeCellActivate(CancelableCellEventArgs e)
        {
            OnBeforeCellActivate(e);
        }

        internal override void RaiseAfterCellActivate()
        {
            OnAfterCellActivate();
        }

        /// <summary>A row selected or unselected in code raises BeforeSelectChange (cancelable) and AfterSelectChange, as a click does.</summary>
        internal override void SetRowSelected(UltraGridRow row, bool value)
        {
            if (row.Selected == value)
            {
                return;
            }

            var type = DisplayLayout.Override.SelectTypeRow;
            var next = new Selected(null);
            if (value && (type == SelectType.Single || type == SelectType.SingleAutoDrag))
            {
                next.Rows.Set(new[] { row });
            }
            else
            {
                next.Rows.Set(value ? Selected.Rows.Concat(new[] { row }) : Selected.Rows.Where(r => r != row));
            }

            var before = new BeforeSelectChangeEventArgs(typeof(UltraGridRow), next);
            OnBeforeSelectChange(before);
            if (before.Cancel)
            {
                return;
            }

            base.SetRowSelected(row, value);
            OnAfterSelectChange(new AfterSelectChangeEventArgs(typeof(UltraGridRow)));
        }

        internal override void OnSelectedRowsChanged()
        {
            if (!syncing && IsHandleCreated)
            {
                SyncSelectionToView();
            }
        }

        internal override void InvalidateView()
        {
            view.Invalidate();
        }

        internal override string GetEditText()
        {
            if (!view.IsCurrentCellInEditMode || view.CurrentCell == null)
            {
                return null;
            }

            object v = view.CurrentCell.EditedFormattedValue;
            return v == null ? string.Empty : v.ToString();
        }

        internal override TextBox GetEditTextBox(UltraGridCell cell)
        {
            return cell == editingCell ? editingControl as TextBox : null;
        }

        internal override bool IsCellDroppedDown()
        {
            var combo = editingControl as ComboBox;
            return combo != null && combo.DroppedDown;
        }

        internal override void SetCellDroppedDown(UltraGridCell cell, bool value)
        {
            if (cell != ActiveCell || cell.ValueList == null || !IsHandleCreated)
            {
                return;
            }

            BeginInvoke(new MethodInvoker(() =>
            {
                if (value && !view.IsCurrentCellInEditMode && cell.CanEdit)
                {
                    view.BeginEdit(false);
                }

                var combo = editingControl as ComboBox;
                if (combo != null)
                {
                    combo.DroppedDown = value;
                }
            }));
        }

        internal override void ScrollRowIntoView(UltraGridRow row)
        {
            EnsureView();
            int i = shownRows.IndexOf(row);
            if (i >= 0 && i < view.RowCount && !view.Rows[i].Displayed)
            {
                try
                {
                    view.FirstDisplayedScrollingRowIndex = i;
                }
                catch (InvalidOperationException)
                {
                }
            }
        }

        /// <summary>
        /// In this stub only First, Top, Last and Bottom move the view, and LineUp, LineDown,
        /// PageUp and PageDown do nothing, while in Infragistics those scroll by a row or a page.
        /// </summary>
        internal override void ScrollRows(RowScrollAction action)
        {
            EnsureView();
            if (view.RowCount == 0)
            {
                return;
            }

            try
            {
                if (action == RowScrollAction.First || action == RowScrollAction.Top)
                {
                    view.FirstDisplayedScrollingRowIndex = 0;
                }
                else if (action == RowScrollAction.Last || action == RowScrollAction.Bottom)
                {
                    view.FirstDisplayedScrollingRowIndex = view.RowCount - 1;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// In this stub only LeftEdge and First scroll, back to the first column, and every other
        /// action is ignored, while Infragistics scrolls the columns for those actions too.
        /// </summary>
        internal override void ScrollColumns(ColScrollAction action)
        {
            try
            {
                if ((action == ColScrollAction.LeftEdge || action == ColScrollAction.First) && view.ColumnCount > 0)
                {
                    view.HorizontalScrollingOffset = 0;
                }
            }
            catch (Exception)
            {
            }
        }

        internal override UIElement HitTest(UIElement gridElement, Point point)
        {
            EnsureView();
            var hit = view.HitTest(point.X - view.Left, point.Y - view.Top);
            switch (hit.Type)
            {
                case DataGridViewHitTestType.Cell:
                case DataGridViewHitTestType.RowHeader:
                    var row = RowAt(hit.RowIndex);
                    if (row == null)
                    {
                        return null;
                    }

                    var column = hit.Type == DataGridViewHitTestType.Cell ? ColumnAt(hit.ColumnIndex) : null;
                    var rect = view.GetCellDisplayRectangle(hit.ColumnIndex, hit.RowIndex, false);
                    rect.Offset(view.Left, view.Top);
                    return new CellUIElement(gridElement, row, column, rect);
                case DataGridViewHitTestType.ColumnHeader:
                    var header = view.GetCellDisplayRectangle(hit.ColumnIndex, -1, false);
                    header.Offset(view.Left, view.Top);
                    var headerColumn = ColumnAt(hit.ColumnIndex);
                    return headerColumn == null ? null : new HeaderUIElement(gridElement, headerColumn.Header, header);
            }

            return null;
        }

        /// <summary>Brings the view up to date: columns in display order, the shown rows, selection and the active row.</summary>
        internal override void RefreshView()
        {
            syncing = true;
            try
            {
                // This stub shows only the first band, so child bands and their rows never appear,
                // while Infragistics shows child bands nested under their parent rows.
                var band = DisplayLayout.Bands[0];
                var columns = band.Columns.InDisplayOrder().Where(c => !c.Hidden).ToList();
                string signature = string.Join("|", columns.Select(c => c.Key + ":" + KindOf(c, null)).ToArray());
                if (signature != shownSignature)
                {
                    if (view.IsCurrentCellInEditMode)
                    {
                        view.CancelEdit();
                    }

                    view.Rows.Clear();

                    // The horizontal scroll of the old columns would outlast them and fail the next paint.
                    ScrollViewToLeft();

                    view.Columns.Clear();
                    foreach (var c in columns)
                    {
                        view.Columns.Add(CreateViewColumn(c));
                    }

                    shownSignature = signature;
                }

                shown = columns;
                for (int i = 0; i < columns.Count; i++)
                {
                    var c = columns[i];
                    var vc = view.Columns[i];
                    vc.HeaderText = c.Header.Caption;
                    vc.MinimumWidth = Math.Max(2, c.MinWidth);
                    vc.Width = c.Width;
                    vc.HeaderCell.SortGlyphDirection = c.SortIndicator == SortIndicator.Ascending ? SortOrder.Ascending : c.SortIndicator == SortIndicator.Descending ? SortOrder.Descending : SortOrder.None;
                    var combo = vc as DataGridViewComboBoxColumn;
                    if (combo != null)
                    {
                        combo.Items.Clear();
                        if (c.ValueList != null)
                        {
                            combo.Items.AddRange(c.ValueList.GetTexts());
                        }
                    }

                }

                FitColumns();
                if (view.HorizontalScrollingOffset != 0 && view.Columns.Cast<DataGridViewColumn>().Sum(c => c.Width) + (view.RowHeadersVisible ? view.RowHeadersWidth : 0) <= view.ClientSize.Width)
                {
                    // Columns that come to fit: Mono's view hides the bar but would still show them from the scrolled one on.
                    ScrollViewToLeft();
                }

                var visibleRows = Rows.VisibleRows();
                if (view.IsCurrentCellInEditMode && view.CurrentCell != null
                    && (editingCell == null || visibleRows.IndexOf(editingCell.Row) != view.CurrentCell.RowIndex))
                {
                    // The edited row moves (sort, filter): the edit ends as in IG.
                    view.EndEdit();
                }

                shownRows = new List<UltraGridRow>(visibleRows);
                int count = columns.Count == 0 ? 0 : shownRows.Count;
                if (view.RowCount != count)
                {
                    // Dropping many rows one by one is slow in the view; it is faster to start over.
                    if (count < view.RowCount && view.RowCount - count > 100)
                    {
                        view.Rows.Clear();
                    }

                    view.RowCount = count;
                }

                ApplyCellKinds(columns);
                view.ColumnHeadersVisible = band.ColHeadersVisible;
                var look = DisplayLayout.Appearance;
                view.BackgroundColor = look != null && !look.BackColor.IsEmpty ? look.BackColor : SystemColors.Window;
                var header = DisplayLayout.Override.HeaderAppearance;
                if (header != null && !header.BackColor.IsEmpty)
                {
                    view.EnableHeadersVisualStyles = false;
                    var headerStyle = view.ColumnHeadersDefaultCellStyle;
                    header.ApplyTo(headerStyle, Font);
                }

                view.RowHeadersVisible = DisplayLayout.Override.RowSelectors == DefaultableBoolean.True;
                var selectType = DisplayLayout.Override.SelectTypeRow;
                view.MultiSelect = selectType == SelectType.Default || selectType == SelectType.Extended || selectType == SelectType.ExtendedAutoDrag;
                view.ReadOnly = false;
                UpdateCaption();
                SyncActiveToView();
                SyncSelectionToView();
                view.Invalidate();
            }
            finally
            {
                syncing = false;
            }
        }

        /// <summary>Scrolls the view back to its first column (Mono's view keeps its first shown column in a field of its own).</summary>
        private void ScrollViewToLeft()
        {
            view.HorizontalScrollingOffset = 0;
            view.Controls.OfType<HScrollBar>().ToList().ForEach(bar => bar.Value = 0);
            typeof(DataGridView).GetField("first_col_index", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)?.SetValue(view, 0);
        }

        /// <summary>AutoFitStyle: ExtendLastColumn widens the last column to the grid's width, ResizeAllColumns spreads the width.</summary>
        private void FitColumns()
        {
            fitting = true;
            try
            {
                FitColumnsNow();
            }
            finally
            {
                fitting = false;
            }
        }

        private void FitColumnsNow()
        {
            int n = view.ColumnCount;
            if (n == 0 || n != shown.Count || AutoFitStyle == AutoFitStyle.None)
            {
                return;
            }

            int available = view.ClientSize.Width - (view.RowHeadersVisible ? view.RowHeadersWidth : 0) - 2;
            if (view.Controls.OfType<VScrollBar>().Any(s => s.Visible))
            {
                available -= SystemInformation.VerticalScrollBarWidth;
            }

            if (AutoFitStyle == AutoFitStyle.ExtendLastColumn)
            {
                int others = 0;
                for (int i = 0; i < n - 1; i++)
                {
                    others += view.Columns[i].Width;
                }

                view.Columns[n - 1].Width = Math.Max(shown[n - 1].Width, available - others);
            }
            else
            {
                int total = shown.Sum(c => c.Width);
                for (int i = 0; i < n && total > 0 && available > n * 4; i++)
                {
                    view.Columns[i].Width = Math.Max(view.Columns[i].MinimumWidth, shown[i].Width * available / total);
                }
            }
        }

        internal override void SyncActiveToView()
        {
            if (!IsHandleCreated || Initializing)
            {
                return;
            }

            EnsureView();
            if (ViewPending)
            {
                return;
            }

            bool was = syncing;
            syncing = true;
            try
            {
                int r = ActiveRow == null ? -1 : shownRows.IndexOf(ActiveRow);
                if (r < 0 || r >= view.RowCount || view.ColumnCount == 0)
                {
                    if (view.CurrentCell != null && ActiveRow == null)
                    {
                        view.CurrentCell = null;
                    }

                    return;
                }

                int c = ActiveCell != null ? shown.IndexOf(ActiveCell.Column) : -1;
                if (c < 0)
                {
                    c = view.CurrentCell != null ? view.CurrentCell.ColumnIndex : 0;
                }

                if (view.CurrentCell == null || view.CurrentCell.RowIndex != r || view.CurrentCell.ColumnIndex != c)
                {
                    view.CurrentCell = view[c, r];
                    SyncSelectionToView();
                }
            }
            catch (InvalidOperationException)
            {
            }
            finally
            {
                syncing = was;
            }
        }

        private void SyncSelectionToView()
        {
            bool was = syncing;
            syncing = true;
            try
            {
                view.ClearSelection();
                foreach (var row in Selected.Rows)
                {
                    int i = shownRows.IndexOf(row);
                    if (i >= 0 && i < view.RowCount)
                    {
                        view.Rows[i].Selected = true;
                    }
                }
            }
            finally
            {
                syncing = was;
            }
        }

        private void UpdateCaption()
        {
            caption.Text = Text;
            caption.Visible = CaptionVisible == DefaultableBoolean.True || (CaptionVisible == DefaultableBoolean.Default && !string.IsNullOrEmpty(Text));
        }

        private UltraGridRow RowAt(int index)
        {
            return index >= 0 && index < shownRows.Count ? shownRows[index] : null;
        }

        private UltraGridColumn ColumnAt(int index)
        {
            return index >= 0 && index < shown.Count ? shown[index] : null;
        }

        private UltraGridCell CellAt(int row, int column)
        {
            var r = RowAt(row);
            var c = ColumnAt(column);
            return r != null && c != null ? r.Cells[c] : null;
        }

        /// <summary>How a column (or one cell of it) is shown: text, check box, button, picture or drop-down.</summary>
        private static string KindOf(UltraGridColumn column, UltraGridCell cell)
        {
            var style = cell != null ? cell.Style : column.Style;
            var list = cell != null ? cell.ValueList : column.ValueList;
            if (style == ColumnStyle.Button || style == ColumnStyle.EditButton)
            {
                return "button";
            }

            if (list != null || style == ColumnStyle.DropDownList || style == ColumnStyle.DropDown || style == ColumnStyle.DropDownValidate)
            {
                return "list";
            }

            if (style == ColumnStyle.CheckBox || style == ColumnStyle.CheckBoxWithoutCaption || style == ColumnStyle.TriStateCheckBox
                || (style == ColumnStyle.Default && (column.DataType == typeof(bool) || column.DataType == typeof(bool?))))
            {
                return "check";
            }

            if (typeof(Image).IsAssignableFrom(column.DataType))
            {
                return "image";
            }

            return "text";
        }

        private static DataGridViewColumn CreateViewColumn(UltraGridColumn c)
        {
            DataGridViewColumn vc;
            switch (KindOf(c, null))
            {
                case "button":
                    vc = new DataGridViewButtonColumn();
                    break;
                case "list":
                    vc = new DataGridViewComboBoxColumn { DisplayStyle = DataGridViewComboBoxDisplayStyle.DropDownButton, FlatStyle = FlatStyle.Flat };
                    break;
                case "check":
                    vc = new DataGridViewCheckBoxColumn();
                    vc.ValueType = typeof(bool);
                    break;
                case "image":
                    vc = new DataGridViewImageColumn();
                    vc.DefaultCellStyle.NullValue = null;
                    vc.ReadOnly = true;
                    break;
                default:
                    vc = new DataGridViewTextBoxColumn();
                    vc.ValueType = typeof(string);
                    break;
            }

            vc.Name = c.Key;
            vc.SortMode = DataGridViewColumnSortMode.Programmatic;
            vc.Tag = c;
            return vc;
        }

        /// <summary>
        /// Cells whose own style or value list differ from their column's get a view cell of their
        /// kind (check box, button, drop-down with the cell's list); the others use the column's.
        /// </summary>
        private void ApplyCellKinds(List<UltraGridColumn> columns)
        {
            // Above 2000 shown rows this stub skips each cell's own style and value list, so every
            // cell is drawn as its column's kind, while Infragistics applies a cell's own style at
            // any row count.
            if (shownRows.Count > 2000)
            {
                return;
            }

            for (int c = 0; c < columns.Count; c++)
            {
                string columnKind = KindOf(columns[c], null);
                for (int r = 0; r < view.RowCount; r++)
                {
                    var cell = shownRows[r].Cells[columns[c]];
                    string kind = KindOf(columns[c], cell);
                    var shared = view.Rows.SharedRow(r);
                    var current = shared.Index < 0 ? null : shared.Cells[c];
                    bool ownList = kind == "list" && cell.ValueList != null && cell.ValueList != columns[c].ValueList;
                    if (kind == columnKind && !ownList && (current == null || current.GetType() == view.Columns[c].CellTemplate.GetType()))
                    {
                        continue;
                    }

                    var viewRow = view.Rows[r];
                    DataGridViewCell wanted = kind == columnKind ? (DataGridViewCell)view.Columns[c].CellTemplate.Clone() : CreateViewCell(kind);
                    if (viewRow.Cells[c].GetType() != wanted.GetType())
                    {
                        viewRow.Cells[c] = wanted;
                    }

                    var combo = viewRow.Cells[c] as DataGridViewComboBoxCell;
                    if (combo != null && ownList)
                    {
                        combo.Items.Clear();
                        combo.Items.AddRange(cell.ValueList.GetTexts());
                    }
                }
            }
        }

        private static DataGridViewCell CreateViewCell(string kind)
        {
            switch (kind)
            {
                case "button":
                    return new DataGridViewButtonCell();
                case "list":
                    return new DataGridViewComboBoxCell { DisplayStyle = DataGridViewComboBoxDisplayStyle.DropDownButton, FlatStyle = FlatStyle.Flat };
                case "check":
                    return new DataGridViewCheckBoxCell();
                case "image":
                    return new DataGridViewImageCell { ValueIsIcon = false };
            }

            return new DataGridViewTextBoxCell();
        }

        private void OnCellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            var cell = CellAt(e.RowIndex, e.ColumnIndex);
            if (cell == null)
            {
                return;
            }

            var shared = view.Rows.SharedRow(e.RowIndex);
            var vc = shared.Index >= 0 ? shared.Cells[e.ColumnIndex] : view.Columns[e.ColumnIndex].CellTemplate;
            object value = cell.Value;
            if (vc is DataGridViewCheckBoxCell)
            {
                bool b = false;
                try
                {
                    b = value != null && !(value is DBNull) && Convert.ToBoolean(value);
                }
                catch (Exception)
                {
                }

                e.Value = b;
            }
            else if (vc is DataGridViewImageCell)
            {
                // No image shows an empty cell (Mono's image cell would draw its error glyph for null).
                e.Value = value as Image ?? cell.Appearance.Image as Image ?? NoImage;
            }
            else
            {
                // The cell's own text, not Text: while the view opens the editor the cell counts as
                // in edit mode, and Text would hand back the still empty editor.
                e.Value = cell.GetText(cell.Value);
            }
        }

        private void OnCellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            var cell = CellAt(e.RowIndex, e.ColumnIndex);
            if (cell == null || !cell.CanEdit)
            {
                return;
            }

            try
            {
                object newValue = ParseInput(cell, e.Value);
                bool wasEmpty = cell.Value == null || cell.Value is DBNull;
                if (ValueList.ValuesEqual(cell.Value, newValue) && wasEmpty == (newValue == null))
                {
                    return;
                }

                cell.Row.SetValue(cell.Column, newValue);
            }
            catch (Exception)
            {
                // The text does not fit the column (type, range, empty where a value is needed):
                // the cell keeps its value.
                OnCellDataError(new CellDataErrorEventArgs(false));
                return;
            }

            AfterCellValueSet(cell);
        }

        /// <summary>Turns what the user entered into a value of the column's type (value list texts map to their data values).</summary>
        private static object ParseInput(UltraGridCell cell, object input)
        {
            var list = cell.ValueList;
            if (list != null && input is string)
            {
                bool found;
                object v = list.GetDataValue((string)input, out found);
                if (found)
                {
                    return v;
                }

                if (cell.Style == ColumnStyle.DropDownList)
                {
                    return cell.Value;
                }
            }

            Type type = cell.Column.DataType;
            object value = input is string && ((string)input).Length == 0 && type != typeof(string) ? null : UltraGridRow.ConvertTo(input, type);
            if (value == null && type.IsValueType && System.Nullable.GetUnderlyingType(type) == null && !(cell.Row.ListObject is System.Data.DataRowView))
            {
                throw new FormatException("A value is required.");
            }

            var column = cell.Column;
            if (value != null && ((column.MinValue != null && UltraGridRow.CompareValues(value, column.MinValue) < 0)
                || (column.MaxValue != null && UltraGridRow.CompareValues(value, column.MaxValue) > 0)))
            {
                throw new ArgumentOutOfRangeException("value");
            }

            return value;
        }

        private void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var cell = CellAt(e.RowIndex, e.ColumnIndex);
            if (cell == null)
            {
                return;
            }

            var style = e.CellStyle;
            var o = DisplayLayout.Override;
            Apply(o.RowAppearance, style);
            Apply(o.CellAppearance, style);
            if (cell.Column.HasCellAppearance)
            {
                Apply(cell.Column.CellAppearance, style);
            }

            if (cell.Row.HasAppearance)
            {
                Apply(cell.Row.Appearance, style);
            }

            if (cell.HasAppearance)
            {
                Apply(cell.Appearance, style);
            }

            if (cell.ResolvedActivation == Activation.Disabled || (cell.Row.IsFilteredOut && o.RowFilterAction == RowFilterAction.AppearancesOnly))
            {
                style.ForeColor = SystemColors.GrayText;
            }

            var box = cell.EditorComponent as TextBox;
            if (box != null && box.PasswordChar != '\0' && e.Value is string)
            {
                e.Value = new string(box.PasswordChar, ((string)e.Value).Length);
                e.FormattingApplied = true;
            }
        }

        /// <summary>Draws the pictures of appearances: a button's image, or an image before a cell's text.</summary>
        private void OnCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex == -1 && e.ColumnIndex >= 0)
            {
                PaintFilterGlyph(e);
                return;
            }

            var cell = CellAt(e.RowIndex, e.ColumnIndex);
            if (cell == null || e.ColumnIndex < 0)
            {
                return;
            }

            var shared = view.Rows.SharedRow(e.RowIndex);
            var vc = shared.Index >= 0 ? shared.Cells[e.ColumnIndex] : view.Columns[e.ColumnIndex].CellTemplate;
            bool button = vc is DataGridViewButtonCell;
            Image image = null;
            if (button)
            {
                image = (cell.HasButtonAppearance ? cell.ButtonAppearance.Image as Image : null)
                    ?? (cell.Column.HasCellButtonAppearance ? cell.Column.CellButtonAppearance.Image as Image : null);
            }
            else if (!(vc is DataGridViewImageCell) && cell.HasAppearance)
            {
                image = cell.Appearance.Image as Image;
            }

            if (image == null)
            {
                return;
            }

            var bounds = e.CellBounds;
            int size = Math.Min(image.Height, bounds.Height - 4);
            int w = image.Height > 0 ? image.Width * size / image.Height : size;
            if (button)
            {
                e.Paint(e.ClipBounds, DataGridViewPaintParts.All & ~DataGridViewPaintParts.ContentForeground);
                e.Graphics.DrawImage(image, bounds.X + (bounds.Width - w) / 2, bounds.Y + (bounds.Height - size) / 2, w, size);
            }
            else
            {
                e.Paint(e.ClipBounds, DataGridViewPaintParts.All & ~DataGridViewPaintParts.ContentForeground);
                e.Graphics.DrawImage(image, bounds.X + 2, bounds.Y + (bounds.Height - size) / 2, w, size);
                var textRect = new Rectangle(bounds.X + w + 4, bounds.Y, Math.Max(0, bounds.Width - w - 6), bounds.Height);
                bool selected = (e.State & DataGridViewElementStates.Selected) != 0;
                TextRenderer.DrawText(e.Graphics, e.FormattedValue as string ?? string.Empty, e.CellStyle.Font ?? Font, textRect, selected ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
            }

            e.Handled = true;
        }

        private const int FilterGlyphWidth = 14;

        /// <summary>A column can be filtered by the user when AllowRowFiltering is True (on the column, or by default on the layout).</summary>
        private bool IsFilterable(UltraGridColumn column)
        {
            var allow = column.AllowRowFiltering != DefaultableBoolean.Default ? column.AllowRowFiltering : DisplayLayout.Override.AllowRowFiltering;
            return allow == DefaultableBoolean.True;
        }

        private void PaintFilterGlyph(DataGridViewCellPaintingEventArgs e)
        {
            var column = ColumnAt(e.ColumnIndex);
            if (column == null || !IsFilterable(column))
            {
                return;
            }

            e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
            var b = e.CellBounds;
            int x = b.Right - FilterGlyphWidth + 3;
            int y = b.Y + b.Height / 2 - 2;
            bool active = column.Band.ColumnFilters[column.Key].FilterConditions.Count > 0;
            using (var brush = new SolidBrush(active ? Color.RoyalBlue : SystemColors.ControlDarkDark))
            {
                e.Graphics.FillPolygon(brush, new[] { new Point(x, y), new Point(x + 8, y), new Point(x + 4, y + 5) });
            }

            e.Handled = true;
        }

        /// <summary>
        /// The user's filter list of a column: (All) and the column's values. BeforeRowFilterDropDown
        /// may change the texts; picking one filters the rows on it (Before/AfterRowFilterChanged).
        /// </summary>
        private void ShowFilterMenu(UltraGridColumn column, int viewColumn)
        {
            // This stub's menu holds only (All) and the column's distinct values, while the
            // Infragistics filter drop-down also offers entries such as (Custom), (Blanks) and
            // (NonBlanks).
            var list = new ValueList();
            var seen = new List<object>();
            foreach (var row in Rows)
            {
                object value = row.Cells[column].Value;
                if (!seen.Any(v => ValueList.ValuesEqual(v, value) && (v == null || v is DBNull) == (value == null || value is DBNull)))
                {
                    seen.Add(value);
                    list.ValueListItems.Add(new ValueListItem(value, row.Cells[column].Text));
                }
            }

            list.SortStyle = ValueListSortStyle.Ascending;
            list.SortStyle = ValueListSortStyle.None;
            var before = new BeforeRowFilterDropDownEventArgs(column, list);
            OnBeforeRowFilterDropDown(before);
            if (before.Cancel)
            {
                return;
            }

            var menu = new ContextMenuStrip();
            menu.Items.Add("(All)").Click += (s, e) => ApplyUserFilter(column, null, false);
            foreach (var item in list.ValueListItems)
            {
                var picked = item;
                menu.Items.Add(picked.DisplayText).Click += (s, e) => ApplyUserFilter(column, picked.DataValue, true);
            }

            var rect = view.GetCellDisplayRectangle(viewColumn, -1, false);
            menu.Show(view, new Point(rect.Left, rect.Bottom));
        }

        private void ApplyUserFilter(UltraGridColumn column, object value, bool filter)
        {
            var columnFilter = column.Band.ColumnFilters[column.Key];
            var before = new BeforeRowFilterChangedEventArgs(columnFilter);
            OnBeforeRowFilterChanged(before);
            if (before.Cancel)
            {
                return;
            }

            columnFilter.FilterConditions.Clear();
            if (filter)
            {
                columnFilter.FilterConditions.Add(FilterComparisionOperator.Equals, value);
            }

            EnsureView();
            OnAfterRowFilterChanged(new AfterRowFilterChangedEventArgs(columnFilter));
        }

        private void Apply(Appearance appearance, DataGridViewCellStyle style)
        {
            if (appearance != null)
            {
                appearance.ApplyTo(style, Font);
            }
        }

        private void OnCellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            var cell = CellAt(e.RowIndex, e.ColumnIndex);
            if (cell == null || !cell.CanEdit)
            {
                e.Cancel = true;
                return;
            }

            cell.BeginEdit();
            editingCell = cell;
        }

        private void OnCellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (editingControl != null)
            {
                editingControl.TextChanged -= OnEditTextChanged;
                var combo = editingControl as ComboBox;
                if (combo != null)
                {
                    combo.DropDownClosed -= OnEditDropDownClosed;
                }
            }

            var cell = editingCell;
            editingControl = null;
            editingCell = null;
            if (cell != null)
            {
                cell.EndEdit();
                OnAfterExitEditMode();
            }
        }

        private void OnEditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            editingControl = e.Control;
            var cell = editingCell;
            var box = e.Control as TextBox;
            if (box != null && cell != null)
            {
                box.MaxLength = cell.Column.MaxLength > 0 ? cell.Column.MaxLength : 32767;
                var editor = cell.EditorComponent as TextBox;
                box.PasswordChar = editor != null ? editor.PasswordChar : '\0';
            }

            var combo = e.Control as ComboBox;
            if (combo != null)
            {
                combo.DropDownStyle = cell != null && cell.Style == ColumnStyle.DropDown ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
                combo.DropDownClosed += OnEditDropDownClosed;
            }

            e.Control.TextChanged += OnEditTextChanged;
        }

        private void OnEditTextChanged(object sender, EventArgs e)
        {
            if (editingCell != null && !syncing)
            {
                OnCellChange(new CellEventArgs(editingCell));
            }
        }

        private void OnEditDropDownClosed(object sender, EventArgs e)
        {
            if (editingCell != null && !view.IsDisposed && view.IsCurrentCellInEditMode && view.CurrentCell != null)
            {
                view.NotifyCurrentCellDirty(true);
                OnAfterCellListCloseUp(new CellEventArgs(editingCell));
            }
        }

        private void OnCurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // A check box changes at once: CellChange, then the value is committed.
            if (view.IsCurrentCellDirty && view.CurrentCell is DataGridViewCheckBoxCell && editingCell != null)
            {
                var cell = editingCell;
                OnCellChange(new CellEventArgs(cell));
                view.EndEdit();
            }
        }

        private void OnCurrentCellChanged(object sender, EventArgs e)
        {
            if (syncing)
            {
                return;
            }

            var current = view.CurrentCell;
            if (current == null)
            {
                return;
            }

            var cell = CellAt(current.RowIndex, current.ColumnIndex);
            if (cell == null)
            {
                return;
            }

            SetActiveRow(cell.Row, true);
            if (cell.ResolvedClickAction != CellClickAction.RowSelect && cell.ResolvedActivation != Activation.Disabled)
            {
                SetActiveCell(cell, true);
            }
        }

        /// <summary>Selection changes of the view count only while it handles a user's mouse or key input.</summary>
        internal void BeginUserInput()
        {
            inputDepth++;
        }

        internal void EndUserInput()
        {
            if (--inputDepth == 0 && selectionDirty)
            {
                selectionDirty = false;
                TakeViewSelection();
            }
        }

        private void OnViewSelectionChanged(object sender, EventArgs e)
        {
            if (syncing)
            {
                return;
            }

            if (inputDepth > 0)
            {
                selectionDirty = true;
            }
            else if (IsHandleCreated)
            {
                BeginInvoke(new MethodInvoker(() => { if (inputDepth == 0 && !syncing) { SyncSelectionToView(); } }));
            }
        }

        /// <summary>Takes the rows the user selected in the view, with BeforeSelectChange (cancelable) and AfterSelectChange.</summary>
        private void TakeViewSelection()
        {
            var selectType = DisplayLayout.Override.SelectTypeRow;
            var newRows = new List<UltraGridRow>();
            if (selectType != SelectType.None)
            {
                foreach (DataGridViewRow vr in view.SelectedRows)
                {
                    var row = RowAt(vr.Index);
                    if (row != null)
                    {
                        newRows.Add(row);
                    }
                }

                newRows.Sort((a, b) => shownRows.IndexOf(a).CompareTo(shownRows.IndexOf(b)));
                if ((selectType == SelectType.Single || selectType == SelectType.SingleAutoDrag) && newRows.Count > 1)
                {
                    newRows.RemoveRange(1, newRows.Count - 1);
                }
            }

            if (newRows.SequenceEqual(Selected.Rows))
            {
                return;
            }

            var next = new Selected(null);
            next.Rows.Set(newRows);
            var before = new BeforeSelectChangeEventArgs(typeof(UltraGridRow), next);
            OnBeforeSelectChange(before);
            if (before.Cancel)
            {
                SyncSelectionToView();
                return;
            }

            syncing = true;
            try
            {
                Selected.Rows.Set(newRows);
            }
            finally
            {
                syncing = false;
            }

            OnAfterSelectChange(new AfterSelectChangeEventArgs(typeof(UltraGridRow)));
        }

        private void OnCellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            var cell = CellAt(e.RowIndex, e.ColumnIndex);
            if (cell != null && cell == editingCell && view.CurrentCell is DataGridViewCheckBoxCell && view.IsCurrentCellInEditMode)
            {
                // Where the view toggles a check box without marking it dirty, commit it here.
                OnCellChange(new CellEventArgs(cell));
                view.EndEdit();
                return;
            }

            // The view ticks a check box even when the grid refuses the edit: it shows the value again.
            var box = cell != null && !cell.CanEdit ? view[e.ColumnIndex, e.RowIndex] as DataGridViewCheckBoxCell : null;
            if (box != null)
            {
                box.EditingCellValueChanged = false;
                view.InvalidateCell(box);
                return;
            }

            if (cell != null && (cell.Style == ColumnStyle.Button || cell.Style == ColumnStyle.EditButton) && cell.ResolvedActivation != Activation.Disabled)
            {
                OnClickCellButton(new CellEventArgs(cell));
            }
        }

        private void OnCellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            var row = RowAt(e.RowIndex);
            if (row != null)
            {
                OnDoubleClickRow(new DoubleClickRowEventArgs(row));
            }
        }

        /// <summary>A header click sorts by the column (Ctrl keeps the other sorted columns with SortMulti).</summary>
        private void OnColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            var column = ColumnAt(e.ColumnIndex);
            if (column != null && e.Button == MouseButtons.Left && IsFilterable(column) && e.X >= view.Columns[e.ColumnIndex].Width - FilterGlyphWidth)
            {
                ShowFilterMenu(column, e.ColumnIndex);
                return;
            }

            var action = DisplayLayout.Override.HeaderClickAction;
            if (column == null || e.Button != MouseButtons.Left || action == HeaderClickAction.Select || column.SortIndicator == SortIndicator.Disabled)
            {
                return;
            }

            // This stub raises no BeforeSortChange before sorting, so a header click's sort cannot
            // be cancelled, while Infragistics raises the cancelable BeforeSortChange first.
            var band = column.Band;
            bool keep = action == HeaderClickAction.SortMulti && (ModifierKeys & Keys.Control) != 0;
            var next = column.SortIndicator == SortIndicator.Ascending ? SortIndicator.Descending : SortIndicator.Ascending;
            if (!keep)
            {
                band.SortedColumns.Clear();
            }

            column.SortIndicator = next;
            OnAfterSortChange(new BandEventArgs(band));
        }

        private void OnCellToolTipTextNeeded(object sender, DataGridViewCellToolTipTextNeededEventArgs e)
        {
            var cell = CellAt(e.RowIndex, e.ColumnIndex);
            if (cell != null && !string.IsNullOrEmpty(cell.ToolTipText))
            {
                e.ToolTipText = cell.ToolTipText;
            }
        }

        /// <summary>
        /// In this stub only cells raise MouseEnterElement and MouseLeaveElement, while in
        /// Infragistics these events fire for every UI element under the mouse, headers and row
        /// selectors included.
        /// </summary>
        private void RaiseElementEvent(int rowIndex, int columnIndex, bool enter)
        {
            if ((enter ? MouseEnterElement : MouseLeaveElement) == null && GetType() == typeof(UltraGrid))
            {
                return;
            }

            var row = RowAt(rowIndex);
            var column = ColumnAt(columnIndex);
            if (row == null || column == null)
            {
                return;
            }

            var rect = view.GetCellDisplayRectangle(columnIndex, rowIndex, false);
            rect.Offset(view.Left, view.Top);
            var element = new CellUIElement(GetUIElementRoot(), row, column, rect);
            if (enter)
            {
                OnMouseEnterElement(new UIElementEventArgs(element));
            }
            else
            {
                OnMouseLeaveElement(new UIElementEventArgs(element));
            }
        }

        private UIElement GetUIElementRoot()
        {
            return DisplayLayout.UIElement;
        }

        /// <summary>The element of a column header; its context is the ColumnHeader (and so the column).</summary>
        private class HeaderUIElement : UIElement
        {
            private readonly ColumnHeader header;

            public HeaderUIElement(UIElement parent, ColumnHeader header, Rectangle rect)
                : base(parent, parent.Control, header, rect)
            {
                this.header = header;
            }

            public override object GetContext(Type type)
            {
                return type.IsInstanceOfType(header.Column) ? header.Column : base.GetContext(type);
            }
        }

        private void OnViewLeave(object sender, EventArgs e)
        {
            if (view.IsCurrentCellInEditMode)
            {
                view.EndEdit();
            }

            if (ActiveRow != null && ActiveRow.Dirty && (UpdateMode == UpdateMode.OnRowChangeOrLostFocus || UpdateMode == UpdateMode.OnCellChangeOrLostFocus))
            {
                CommitRow(ActiveRow);
            }
        }
    }
}
