/*
 * Extends ManagedUltraGrid with rebinding, caption and layout defaults. The caption shows the
 * visible row count and is refreshed after rebinding, filtering and hiding rows. Layout
 * initialization hides every column, then may show a developer-mode column and summary footers,
 * and scrolls back to the start. Cell changes, cell updates and row updates raise ValueChanged
 * unless Working is set. Mouse enter and leave register the grid as its MyForm's ScrollControl,
 * and the wheel is handled only while the grid is registered, so only the grid under the mouse
 * scrolls.
 */
namespace LANVOLIA.Client.V2.MyControls
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using MILATIA.Enums;
    using MILATIA.Windows.Forms.InfragisticsControls;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinGrid;

    public class MyGrid : ManagedUltraGrid
    {
        /// <summary>
        /// Holds the caption text without the row count, so SetCaption can rebuild the caption each
        /// time the count changes.
        /// </summary>
        private string text;
        private bool waitCursor;

        public MyGrid()
        {
            DataModule = MainAppTemp.Me.DataModule;

            DevModeColumn = null;
            DoubleClickOnEnter = false;
            // Edit mode is on by default, so activating a cell opens its drop-down.
            EditMode = true;
            MaxBandDepth = 1;
            ShowDevModeColumn = true;
            Working = false;
            HasSummaryColumns = false;
        }

        public event EventHandler ValueChanged;

        public new object DataSource
        {
            get
            {
                return base.DataSource;
            }

            set
            {
                // This holds the current header visibility, not a request to hide; it is written
                // back after the new source is bound.
                bool hideHeaders = DisplayLayout.Bands[0].ColHeadersVisible;

                if (DisplayLayout.MaxBandDepth != MaxBandDepth)
                {
                    DisplayLayout.MaxBandDepth = MaxBandDepth;
                }

                // Selections are cleared and the source is set to null before the new one is
                // bound. The caption is then rebuilt with the new visible row count.
                Selected.Columns.Clear();
                Selected.Rows.Clear();
                Selected.Cells.Clear();
                base.DataSource = null;
                base.DataSource = value;
                SetCaption();
                DisplayLayout.Bands[0].ColHeadersVisible = hideHeaders;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string DevModeColumn
        {
            get;
            set;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool DoubleClickOnEnter
        {
            get;
            set;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool EditMode
        {
            get;
            set;
        }

        public bool HasSummaryColumns
        {
            get;
            set;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MaxBandDepth
        {
            get;
            set;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool ShowDevModeColumn
        {
            get;
            set;
        }

        public override string Text
        {
            get
            {
                return base.Text;
            }

            set
            {
                // Text is stored only once the grid sits on a form. An assignment made before that
                // is dropped entirely, including from the stored text that SetCaption uses.
                if (FindForm() != null)
                {
                    text = base.Text = value;
                }
            }
        }

        public new int TextID
        {
            get
            {
                return base.TextID;
            }

            set
            {
                base.TextID = value;
                // Any TextID of zero or more turns the layout caption on; -1 leaves the caption
                // setting as it is.
                if (value > -1)
                {
                    DisplayLayout.CaptionVisible = DefaultableBoolean.True;
                }
            }
        }

        protected LANVOLIA.DataModule.DataModule DataModule
        {
            get;
            set;
        }

        protected bool Working
        {
            get;
            set;
        }

        public void AddSummaryColumn(UltraGridColumn column)
        {
            AddSummaryColumn(column, HAlign.Right, SummaryPosition.Right, SummaryDisplayAreas.BottomFixed);
        }

        /// <summary>
        /// Adds a Sum summary for the column and places it in that same column. The N0 format gives
        /// grouped whole numbers; for example, 1234.6 shows as "1,235" under an English culture.
        /// The one-argument overload right-aligns the summary in the fixed bottom area.
        /// </summary>
        public void AddSummaryColumn(UltraGridColumn column, HAlign hAlign, SummaryPosition summaryPosition, SummaryDisplayAreas summaryDisplayArea)
        {
            SummarySettings summary = column.Band.Summaries.Add(SummaryType.Sum, column);
            summary.DisplayFormat = "{0:N0}";
            summary.Appearance.TextHAlign = hAlign;
            summary.SummaryPosition = summaryPosition;
            summary.SummaryPositionColumn = column;
            summary.SummaryDisplayArea = summaryDisplayArea;
        }

        /// <summary>
        /// The resize logic runs first. The grid is then hidden and shown again between BeginUpdate
        /// and EndUpdate, so painting is suspended while it is toggled.
        /// </summary>
        public void DoResize(EventArgs e)
        {
            OnResize(e);
            BeginUpdate();

            Hide();
            Show();

            EndUpdate();
        }

        /// <summary>
        /// Adds up the heights of the visible, unfiltered top-level rows, plus the first band's
        /// header height when asked. It then subtracts one per counted row and adds three; for
        /// example, a header of 20 and two rows of 18 give 20 + 36 - 2 + 3 = 57.
        /// </summary>
        public int GetAllRowsHeight(bool includeHeader)
        {
            int retVal = includeHeader ? DisplayLayout.Bands[0].Header.Height : 0;
            int rowCount = 0;

            foreach (UltraGridRow x in this.Rows)
            {
                if (!x.Hidden & !x.IsFilteredOut)
                {
                    retVal += x.Height;
                    rowCount += 1;
                }
            }

            return retVal - rowCount + 3;
        }

        /// <summary>
        /// Only top-level rows are hidden; the caption is then rebuilt with the new visible count.
        /// </summary>
        public void HideAllRows()
        {
            foreach (UltraGridRow x in this.Rows)
            {
                x.Hidden = true;
            }

            SetCaption();
        }

        public virtual void ResizeRows()
        {
            ResizeChildRows(Rows);
        }

        public void ScrollToBegin()
        {
            ActiveColScrollRegion.Scroll(ColScrollAction.LeftEdge);
            ActiveRowScrollRegion.Scroll(RowScrollAction.First);
            Selected.Columns.Clear();
            Selected.Rows.Clear();
            Selected.Cells.Clear();
        }

        /// <summary>
        /// With no TextID and a non-empty stored text, the caption becomes the text plus the
        /// visible count; for example, "Orders" with 5 visible rows gives "Orders (5)". With a
        /// TextID, the caption is reloaded through LanguageChanged for the current language and "
        /// (5)" is appended. If neither applies, or there is no language manager, the caption is
        /// unchanged.
        /// </summary>
        public virtual void SetCaption()
        {
            if (TextID == -1)
            {
                if (text != null)
                {
                    if (text.Length > 0)
                    {
                        base.Text = string.Format("{0} ({1})", text, Rows.VisibleRowCount);
                        return;
                    }
                }
            }

            if (TextID != -1)
            {
                if (_lManager != null)
                {
                    LanguageChanged(_lManager.Language);
                    base.Text += string.Format(" ({0})", Rows.VisibleRowCount);
                }
            }
        }

        public void SetFixedColumnWidth(UltraGridColumn column, int width)
        {
            // MinWidth is lowered first so the chained assignment, which sets MaxWidth and then
            // MinWidth, never puts MaxWidth under an earlier, larger minimum. Any exception is
            // swallowed, and the widths stay as far as they got.
            try
            {
                column.MinWidth = 1;
                column.MinWidth = column.MaxWidth = width;
                column.Width = width;
            }
            catch (Exception)
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (LanguageManager != null)
            {
                LanguageManager.LanguageChanged -= LanguageChanged;
            }

            if (RightsManager != null)
            {
                RightsManager.RightsChanged -= RightsChanged;
            }

            base.Dispose(disposing);
        }

        protected override void OnAfterCellActivate()
        {
            base.OnAfterCellActivate();

            // In edit mode, each newly activated cell opens its drop-down at once.
            if (EditMode && !ActiveCell.DroppedDown)
            {
                ActiveCell.DroppedDown = true;
            }
        }

        protected override void OnAfterCellUpdate(CellEventArgs e)
        {
            base.OnAfterCellUpdate(e);
            // ValueChanged is raised after cell updates, after row updates and on every cell
            // change, so handlers may receive several events for a single edit.
            OnValueChanged(this, e);
        }

        protected override void OnAfterRowFilterChanged(AfterRowFilterChangedEventArgs e)
        {
            base.OnAfterRowFilterChanged(e);
            SetCaption();
        }

        protected override void OnAfterRowUpdate(RowEventArgs e)
        {
            base.OnAfterRowUpdate(e);
            OnValueChanged(this, e);
        }

        protected override void OnBeforeRowFilterDropDown(BeforeRowFilterDropDownEventArgs e)
        {
            // Only boolean columns are changed. Their "False" and "True" entries get texts 778 and
            // 777 from the language manager, then the list is sorted ascending once and its sort
            // style is set back to None.
            if (e.Column.DataType == typeof(bool))
            {
                foreach (Infragistics.Win.ValueListItem x in e.ValueList.ValueListItems)
                {
                    switch (x.DisplayText)
                    {
                        case "False":
                            x.DisplayText = _lManager.GetText(778);
                            break;
                        case "True":
                            x.DisplayText = _lManager.GetText(777);
                            break;
                    }
                }

                e.ValueList.ValueListItems.ValueList.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
                e.ValueList.ValueListItems.ValueList.SortStyle = Infragistics.Win.ValueListSortStyle.None;
            }

            base.OnBeforeRowFilterDropDown(e);
        }

        protected override void OnCellChange(CellEventArgs e)
        {
            base.OnCellChange(e);
            OnValueChanged(this, e);
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            // Headers start hidden; DataSource keeps whatever visibility they have when the grid
            // is rebound.
            DisplayLayout.Bands[0].ColHeadersVisible = false;

            if (this.DataModule != null)
            {
                this.DataModule.Functions.StyleManager.ApplyStyle(this);
            }
        }

        protected override void OnInitializeLayout(InitializeLayoutEventArgs e)
        {
            // All columns are hidden and taken out of the tab order before the base handler runs,
            // so only columns that later code unhides are shown.
            foreach (UltraGridBand x in e.Layout.Bands)
            {
                foreach (UltraGridColumn c in x.Columns)
                {
                    c.Hidden = true;
                    c.TabStop = false;
                }
            }

            base.OnInitializeLayout(e);

            // The developer-mode column is shown only when ShowDevModeColumn is set, developer
            // mode is on and band 0 has a column with that name. It is then moved to the first
            // position, left untitled and made non-editable; clicking it selects the row, it has
            // no filter, and its width is fixed to what its visible contents need.
            if (ShowDevModeColumn && this.DataModule.DevMode && e.Layout.Bands[0].Columns.Exists(DevModeColumn))
            {
                UltraGridColumn devModeColumn = e.Layout.Bands[0].Columns[DevModeColumn];
                devModeColumn.Hidden = false;
                devModeColumn.Header.VisiblePosition = 0;
                devModeColumn.Header.Caption = string.Empty;
                devModeColumn.CellActivation = Activation.Disabled;
                devModeColumn.CellClickAction = CellClickAction.RowSelect;
                devModeColumn.AllowRowFiltering = DefaultableBoolean.False;
                SetFixedColumnWidth(devModeColumn, devModeColumn.CalculateAutoResizeWidth(PerformAutoSizeType.VisibleRows, false));
                this.DataModule.Functions.StyleManager.ApplyStyleDevModeColumn(devModeColumn);
            }

            if (HasSummaryColumns)
            {
                // When summaries are used, the summary footers lose their caption and their
                // border.
                e.Layout.Override.SummaryFooterCaptionVisible = DefaultableBoolean.False;
                e.Layout.Override.BorderStyleSummaryFooter = UIElementBorderStyle.None;
            }

            // Each new layout starts scrolled to the first row and the left edge, with nothing
            // selected.
            ScrollToBegin();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);

            if (DoubleClickOnEnter)
            {
                // When DoubleClickOnEnter is set, pressing Enter runs the same handling as a
                // double click.
                if (e.KeyCode == Keys.Enter | e.KeyCode == Keys.Return)
                {
                    this.OnDoubleClick(e);
                }
            }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            // Registering as the form's ScrollControl makes MyForm focus this grid on the next
            // wheel movement; leaving the grid clears the registration.
            var frm = FindForm() as MyForm;
            if (frm != null)
            {
                frm.ScrollControl = this;
            }

            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            var frm = FindForm() as MyForm;
            if (frm != null)
            {
                frm.ScrollControl = null;
            }

            base.OnMouseLeave(e);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            // On a MyForm, the wheel is handled only while this grid is registered, so a focused
            // grid does not scroll while the pointer is elsewhere. A grid that is not on a MyForm
            // always scrolls.
            var frm = FindForm() as MyForm;
            if (frm != null)
            {
                if (frm.ScrollControl == this)
                {
                    base.OnMouseWheel(e);
                }
            }
            else
            {
                base.OnMouseWheel(e);
            }
        }

        protected virtual void OnValueChanged(object sender, EventArgs e)
        {
            // Events are suppressed while Working is set, so code can change values without
            // notifying handlers.
            if (!Working)
            {
                if (ValueChanged != null)
                {
                    ValueChanged(sender, e);
                }
            }
        }

        /// <summary>
        /// Auto-sizes each row and then recurses into every child band's rows, so rows at all
        /// nesting levels are resized.
        /// </summary>
        protected virtual void ResizeChildRows(RowsCollection rows)
        {
            foreach (UltraGridRow x in rows)
            {
                x.PerformAutoSize();

                if (x.ChildBands != null)
                {
                    foreach (UltraGridChildBand cb in x.ChildBands)
                    {
                        ResizeChildRows(cb.Rows);
                    }
                }
            }
        }

        /// <summary>
        /// Carries a string ID, the source grid and that grid's selected rows together as one
        /// object.
        /// </summary>
        public class DragDropItem
        {
            public string ControlID
            {
                get;
                set;
            }

            public MyGrid From
            {
                get;
                set;
            }

            public SelectedRowsCollection Items
            {
                get;
                set;
            }
        }
    }
}
