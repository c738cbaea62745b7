/*
 * Shows the entries of one trade filter version and filter ID in an editable grid, each row
 * carrying a mode and a priority, and sends user changes of either to the HandFlt service.
 * Load_Data fetches the rows. OnInitializeLayout and OnInitializeRow fill the unbound licensee and
 * image columns. Set_ShowFilter then hides rows according to the context menu check items, and
 * Set_StdSort applies the default sort. Modes change through Set_Mode, from the A/B/C/Z keys or
 * the menu handlers; priorities are committed in OnAfterRowUpdate. Both reload the owner's
 * Grid_GenArts when it already holds data, while the shared Working flag keeps programmatic sorts
 * and row writes from being handled as user actions.
 */
namespace Lanvolia.Client.Custom
{
    public class Grid_HandFltEinsp : Lanvolia.Client.Custom.LANVOLIAGrid
    {
        /// <summary>
        /// Read in OnInitializeLayout, so it must be set before Load_Data binds the rows; when
        /// false the ATRCODE column is hidden.
        /// </summary>
        public bool ATRCode;
        /// <summary>
        /// Passed together with SelectedTradeFilterVersion to every HandFlt service call; the
        /// constructor starts it at -1.
        /// </summary>
        public decimal FltID;
        /// <summary>
        /// Cast to EFilterCategories to choose the context menu options; the C key only acts when
        /// it equals TamEin.
        /// </summary>
        public short FilterCategory { get; set; }
        /// <summary>
        /// The PRIO column is editable only when this is true and the grid is in edit mode with
        /// module _9751_Erstversorgung.
        /// </summary>
        public bool PrioEnabled { get; set; }
        /// <summary>
        /// Widened to decimal for each service call.
        /// </summary>
        public short SelectedTradeFilterVersion { get; set; }
        /// <summary>
        /// True while this class sorts or writes rows itself; OnAfterSortChange and
        /// OnAfterRowUpdate return early then, so programmatic changes neither rebuild the sort nor
        /// send a priority to the service.
        /// </summary>
        private bool Working;
        /// <summary>
        /// Holds the filter check items (ShowAll, ShowNew, ShowA, ShowB, ShowC, ShowZ, ShowX) and
        /// receives the mode of the right-clicked row.
        /// </summary>
        private readonly Lanvolia.Client.Menu.CM_Grid_HandFltEinsp CM = new Lanvolia.Client.Menu.CM_Grid_HandFltEinsp();
        /// <summary>
        /// Row whose generic articles were last loaded by Load_GenArts; OnAfterSelectChange
        /// compares it with the active row.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGridRow OldSel;
        /// <summary>
        /// Cleared by OnCellDataError; OnKeyDown sets it to true before leaving edit mode and
        /// commits the row only if it is still true afterwards.
        /// </summary>
        private bool ValueOK;

        public Grid_HandFltEinsp()
        {
            FltID = -1;
            ValueOK = true;
            EnterIsDoubleClick = false;
        }

        #region Overrides

        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            // With edit mode and the module, cells become editable on click, rows allow extended
            // selection, and edits are committed when the row changes or the grid loses focus.
            if (this.EditMode == true && MainApp.DataModule.CurrentUser.HasModule(LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums.EModules._9751_Erstversorgung) == 1)
            {
                this.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
                this.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Single;
                this.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
                this.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
                this.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnRowChangeOrLostFocus;
            }

            // The editing setup above still applies when MainApp.Run is false; only the context
            // menu is left unattached.
            if (MainApp.Run == false)
                return;

            this.CM.Owner = this;
            this.ContextMenu = this.CM;

            // Called after Owner is set, so the menu can reach this grid.
            this.CM.Set_Functions();
        }

        public void Load_Data()
        {
            // Clearing the source first makes the grid drop the old rows and bind afresh, which
            // runs OnInitializeLayout and OnInitializeRow again for the new data.
            this.DataSource = null;
            this.DataSource = Lanvolia.Client.Globals.Services.HandFlt.Get_Flt_Einsp((decimal)this.SelectedTradeFilterVersion, this.FltID);

            this.CM.DisplayOptions((LANVOLIA.V2.Datatypes.TradeFilter.Enums.EFilterCategories)this.FilterCategory);
            // A null sender toggles nothing and only reapplies the current check items to the new
            // rows.
            this.Set_ShowFilter(null, null);
            this.ActiveRow = null;
            this.Set_StdSort();
        }

        /// <summary>
        /// Sorts by MODE_GEN, then PRIO, then DLNR, all ascending; Working is held so
        /// OnAfterSortChange does not rebuild this sort.
        /// </summary>
        private void Set_StdSort()
        {
            this.Working = true;
            this.DisplayLayout.Bands[0].SortedColumns.Clear();
            this.DisplayLayout.Bands[0].Columns["MODE_GEN"].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Ascending;
            this.DisplayLayout.Bands[0].Columns["PRIO"].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Ascending;
            this.DisplayLayout.Bands[0].Columns["DLNR"].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Ascending;
            this.Working = false;
        }

        protected override void OnInitializeLayout(Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // Dynamische Spalten erzeugen
            e.Layout.Bands[0].Columns.Add("LICENSEE", MainApp.DataModule.LanguageManager.GetText(575));
            // Unbound columns, filled per row in OnInitializeRow.
            e.Layout.Bands[0].Columns.Add("IMG_MODE", "");

            e.Layout.Bands[0].Columns["LICENSEE"].DataType = typeof(string);
            // Each column is moved to position 0 in turn, so the one set last ends leftmost:
            // IMG_MODE, then PRIO, then LICENSEE.
            e.Layout.Bands[0].Columns["LICENSEE"].Header.VisiblePosition = 0;
            e.Layout.Bands[0].Columns["PRIO"].Header.VisiblePosition = 0;

            e.Layout.Bands[0].Columns["IMG_MODE"].DataType = typeof(System.Drawing.Bitmap);
            e.Layout.Bands[0].Columns["IMG_MODE"].Header.VisiblePosition = 0;

            // Input outside 1 to 999 or longer than three characters ends in OnCellDataError,
            // which restores the old value.
            e.Layout.Bands[0].Columns["PRIO"].MinValue = 1;
            e.Layout.Bands[0].Columns["PRIO"].MaxValue = 999;
            e.Layout.Bands[0].Columns["PRIO"].MaxLength = 3;

            // Hidden key and state columns are still read by the row logic and the service calls.
            e.Layout.Bands[0].Columns["LID_EINSP"].Hidden = true;
            e.Layout.Bands[0].Columns["MODE_GEN"].Hidden = true;
            e.Layout.Bands[0].Columns["LID"].Hidden = true;
            e.Layout.Bands[0].Columns["NEW"].Hidden = true;
            if (this.ATRCode == false)
                e.Layout.Bands[0].Columns["ATRCODE"].Hidden = true;

            // Display-only columns are disabled, select the whole row on click and are skipped by
            // Tab.
            e.Layout.Bands[0].Columns["LICENSEE"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            e.Layout.Bands[0].Columns["LICENSEE"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            e.Layout.Bands[0].Columns["LICENSEE"].TabStop = false;

            e.Layout.Bands[0].Columns["IMG_MODE"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            e.Layout.Bands[0].Columns["IMG_MODE"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            e.Layout.Bands[0].Columns["IMG_MODE"].TabStop = false;

            e.Layout.Bands[0].Columns["DLNR"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            e.Layout.Bands[0].Columns["DLNR"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            e.Layout.Bands[0].Columns["DLNR"].TabStop = false;

            e.Layout.Bands[0].Columns["BEZ"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            e.Layout.Bands[0].Columns["BEZ"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            e.Layout.Bands[0].Columns["BEZ"].TabStop = false;

            e.Layout.Bands[0].Columns["ARTIKEL"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            e.Layout.Bands[0].Columns["ARTIKEL"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            e.Layout.Bands[0].Columns["ARTIKEL"].TabStop = false;

            e.Layout.Bands[0].Columns["ATRCODE"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            e.Layout.Bands[0].Columns["ATRCODE"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            e.Layout.Bands[0].Columns["ATRCODE"].TabStop = false;

            // PRIO stays locked unless edit mode, the module and PrioEnabled all hold.
            if (this.EditMode == false || MainApp.DataModule.CurrentUser.HasModule(LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums.EModules._9751_Erstversorgung) != 1 || this.PrioEnabled == false)
            {
                e.Layout.Bands[0].Columns["PRIO"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                e.Layout.Bands[0].Columns["PRIO"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
                e.Layout.Bands[0].Columns["PRIO"].TabStop = false;
            }
            else
                e.Layout.Bands[0].Columns["PRIO"].TabStop = true;

            base.OnInitializeLayout(e);
        }

        protected override void OnInitializeRow(Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            // Rows in mode Verschieden, OnTopVorhanden, C or Z have no editable priority.
            if (System.Convert.ToInt32(e.Row.Cells["MODE_GEN"].Value) == (int)Prop_HandFlt.Prio.Verschieden ||
                System.Convert.ToInt32(e.Row.Cells["MODE_GEN"].Value) == (int)Prop_HandFlt.Prio.OnTopVorhanden ||
                System.Convert.ToInt32(e.Row.Cells["MODE_GEN"].Value) == (int)Prop_HandFlt.Prio.C ||
                System.Convert.ToInt32(e.Row.Cells["MODE_GEN"].Value) == (int)Prop_HandFlt.Prio.Z)
                e.Row.Cells["PRIO"].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;

            e.Row.Cells["IMG_MODE"].Value = MainApp.ResGet.Image_HandFltMode((decimal)e.Row.Cells["MODE_GEN"].Value);
            // LID arrives as a boxed decimal, so it is unboxed to decimal before narrowing to
            // short as the catalog key.
            LANVOLIA.V2.Datatypes.Intern.Licensee vn = MainApp.DataModule.Functions.Katalog.LIDs[(short)(decimal)e.Row.Cells["LID"].Value];
            e.Row.Cells["LICENSEE"].Value = vn.Bez;
            e.Row.Cells["LICENSEE"].Appearance.Image = vn.Icon;
            // NEW = 1 marks a row with a light green background.
            if ((decimal)e.Row.Cells["NEW"].Value == 1M)
                e.Row.Appearance.BackColor = System.Drawing.Color.FromArgb(221, 255, 221);

            base.OnInitializeRow(e);
        }

        protected override void OnAfterSortChange(Infragistics.Win.UltraWinGrid.BandEventArgs e)
        {
            // Ignores sorts set by Set_StdSort and the re-application further down.
            if (this.Working == true)
                return;

            base.OnAfterSortChange(e);
            this.Working = true;
            this.SuspendLayout();

            // Saves each sorted column's key and direction in order, because the collection is
            // cleared before it is rebuilt.
            object[][] b = new object[e.Band.SortedColumns.Count][];
            for (int i = 0; i < e.Band.SortedColumns.Count; i++)
            {
                b[i] = new object[2];
                b[i][0] = e.Band.SortedColumns[i].Key;
                b[i][1] = e.Band.SortedColumns[i].SortIndicator;
            }
            e.Band.SortedColumns.Clear();

            foreach (object[] a in b)
            {
                // Any user sort on MODE_GEN is dropped; a sort on IMG_MODE gets MODE_GEN inserted
                // just before it with the same direction. Example: IMG_MODE descending then DLNR
                // ascending becomes MODE_GEN descending, IMG_MODE descending, DLNR ascending, so
                // the picture column orders by the underlying mode.
                if (e.Band.Columns[(string)a[0]] != e.Band.Columns["MODE_GEN"])
                {
                    if (e.Band.Columns[(string)a[0]] == e.Band.Columns["IMG_MODE"])
                        e.Band.Columns["MODE_GEN"].SortIndicator = (Infragistics.Win.UltraWinGrid.SortIndicator)a[1];

                    e.Band.Columns[(string)a[0]].SortIndicator = (Infragistics.Win.UltraWinGrid.SortIndicator)a[1];
                }
            }

            this.ResumeLayout();
            this.Working = false;
        }

        protected override void OnMouseDown(System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                Infragistics.Win.UltraWinGrid.UltraGridRow row = null;
                // Finds the row under the pointer; clicks outside any row leave the row null and
                // the menu as HideAll left it.
                Infragistics.Win.UIElement element = this.DisplayLayout.UIElement.ElementFromPoint(new System.Drawing.Point(e.X, e.Y));
                if (element != null)
                    row = (Infragistics.Win.UltraWinGrid.UltraGridRow)element.GetContext(typeof(Infragistics.Win.UltraWinGrid.UltraGridRow));

                this.CM.HideAll();
                if (row != null)
                {
                    if (row.Selected == false)
                    {
                        // Only when Control is the sole modifier held does an unselected row join
                        // the selection; otherwise it replaces it.
                        if (System.Windows.Forms.Control.ModifierKeys != System.Windows.Forms.Keys.Control)
                            this.Selected.Rows.Clear();

                        this.ActiveRow = row;
                        row.Selected = true;
                    }

                    // Tells the menu the clicked row's mode so DisplayOptions can offer the
                    // fitting entries.
                    if (this.EditMode == true && MainApp.DataModule.CurrentUser.HasModule(LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums.EModules._9751_Erstversorgung) == 1)
                    {
                        this.CM.Mode = System.Convert.ToInt32(row.Cells["MODE_GEN"].Value);
                        this.CM.DisplayOptions((LANVOLIA.V2.Datatypes.TradeFilter.Enums.EFilterCategories)this.FilterCategory);
                    }
                }
            }
            base.OnMouseDown(e);
        }

        protected override void OnAfterSelectChange(Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
        {
            // Clears the owner's article grid once another row becomes active, so it never shows
            // the articles of a row that is no longer selected. Owner must be a Prop_HandFltEinsp.
            if (this.OldSel != this.ActiveRow)
                ((Lanvolia.Client.Custom.Prop_HandFltEinsp)this.Owner).Grid_GenArts.DataSource = null;
            base.OnAfterSelectChange(e);
        }

        protected override void OnDoubleClick(System.EventArgs e)
        {
            this.Load_GenArts();
            base.OnDoubleClick(e);
        }

        private void Load_GenArts()
        {
            // Loads only for exactly one selected row; after a multi-row change this does nothing.
            if (this.ActiveRow != null && this.Selected.Rows.Count == 1)
            {
                LANVOLIA.Client.V2.MyCursor.SetWaitCursor();
                this.ActiveRow.Selected = true;
                // Remembered so OnAfterSelectChange can tell when the active row moves away.
                this.OldSel = this.ActiveRow;

                ((Lanvolia.Client.Custom.Prop_HandFltEinsp)this.Owner).Grid_GenArts.EinspMode = System.Convert.ToInt32(this.ActiveRow.Cells["MODE_GEN"].Value);
                ((Lanvolia.Client.Custom.Prop_HandFltEinsp)this.Owner).Grid_GenArts.EinspLID = (decimal)this.ActiveRow.Cells["LID_EINSP"].Value;
                ((Lanvolia.Client.Custom.Prop_HandFltEinsp)this.Owner).Grid_GenArts.EinspNr = (decimal)this.ActiveRow.Cells["DLNR"].Value;
                ((Lanvolia.Client.Custom.Prop_HandFltEinsp)this.Owner).Grid_GenArts.Load_Data();

                LANVOLIA.Client.V2.MyCursor.SetDefaultCursor();
            }
        }

        /// <summary>
        /// Menu and key handlers; each writes the new mode to the service for every selected row.
        /// </summary>
        public void Set_Mode_A(object sender, System.EventArgs e)
        {
            this.Set_Mode((int)Prop_HandFlt.Prio.A, true);
        }
        public void Set_Mode_B(object sender, System.EventArgs e)
        {
            this.Set_Mode((int)Prop_HandFlt.Prio.B, true);
        }
        public void Set_Mode_C(object sender, System.EventArgs e)
        {
            this.Set_Mode((int)Prop_HandFlt.Prio.C, true);
        }
        public void Set_Mode_Z(object sender, System.EventArgs e)
        {
            this.Set_Mode((int)Prop_HandFlt.Prio.Z, true);
        }
        public void Set_Mode(int mode, bool changeData)
        {
            if (this.Selected.Rows.Count > 0)
            {
                Infragistics.Win.UltraWinGrid.UltraGridRow firstRow = null;
                LANVOLIA.Client.V2.MyCursor.SetWaitCursor();
                this.Working = true;
                try
                {
                // Tracks the selected row with the lowest visible index so the view can scroll to
                // the topmost changed area after sorting.
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in this.Selected.Rows)
                {
                    if (firstRow == null || firstRow.VisibleIndex > row.VisibleIndex)
                        firstRow = row;
                    // Rows already in the target mode cause no service call and no change.
                    if (System.Convert.ToInt32(row.Cells["MODE_GEN"].Value) != mode)
                    {
                        if (changeData == true)
                            Lanvolia.Client.Globals.Services.HandFlt.Set_Mode_Einsp((decimal)this.SelectedTradeFilterVersion, this.FltID, (decimal)mode, (decimal)row.Cells["LID_EINSP"].Value, (decimal)row.Cells["DLNR"].Value);

                        // Working is held, so the row update inside Set_Mode_Row does not reach
                        // the priority write in OnAfterRowUpdate.
                        this.Set_Mode_Row(row, (Prop_HandFlt.Prio)mode);
                    }
                }

                // Re-sorts because the mode and priority changes can move rows under the
                // MODE_GEN/PRIO sort.
                this.DisplayLayout.Bands[0].SortedColumns.RefreshSort(true);
                this.ActiveRowScrollRegion.ScrollRowIntoView(firstRow);

                // A multi-row selection is dropped after the change.
                if (this.Selected.Rows.Count > 1)
                    this.Selected.Rows.Clear();
                // Reloads the article grid only if it was showing data and the change was written
                // to the service.
                if (((Lanvolia.Client.Custom.Prop_HandFltEinsp)this.Owner).Grid_GenArts.DataSource != null & changeData == true)
                    this.Load_GenArts();
                }
                finally
                {
                // Runs even when a service call throws, so Working and the cursor are always
                // reset.
                this.Working = false;

                LANVOLIA.Client.V2.MyCursor.SetDefaultCursor();
                }
            }
        }

        private void Set_Mode_Row(Infragistics.Win.UltraWinGrid.UltraGridRow row, Lanvolia.Client.Custom.Prop_HandFlt.Prio mode)
        {
            row.Cells["MODE_GEN"].Value = mode;
            row.Cells["IMG_MODE"].Value = MainApp.ResGet.Image_HandFltMode((int)mode);
            // C, Z and Verschieden clear PRIO to DBNull and lock it; any other mode unlocks it and
            // resets it to 1. Example: moving a row from C to A gives it PRIO 1, now editable.
            if (mode == Lanvolia.Client.Custom.Prop_HandFlt.Prio.C || mode == Lanvolia.Client.Custom.Prop_HandFlt.Prio.Z || mode == Lanvolia.Client.Custom.Prop_HandFlt.Prio.Verschieden)
            {
                row.Cells["PRIO"].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                row.Cells["PRIO"].Value = System.DBNull.Value;
            }
            else
            {
                row.Cells["PRIO"].Activation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                row.Cells["PRIO"].Value = 1;
            }
            // Commits the row; callers hold Working so this is not treated as a user priority
            // edit.
            row.Update();
        }

        protected override void OnCellDataError(Infragistics.Win.UltraWinGrid.CellDataErrorEventArgs e)
        {
            // Bad input, such as a PRIO outside 1 to 999, is reverted silently without the grid's
            // error message, and the flag tells OnKeyDown not to commit.
            this.ValueOK = false;
            e.RaiseErrorEvent = false;
            e.RestoreOriginalValue = true;
            base.OnCellDataError(e);
        }

        protected override void OnAfterRowUpdate(Infragistics.Win.UltraWinGrid.RowEventArgs e)
        {
            base.OnAfterRowUpdate(e);
            // Only user edits get past here; rows written by Set_Mode, Set_Mode_Row or
            // Change_ModeImg return early.
            if (this.Working == true)
                return;

            LANVOLIA.Client.V2.MyCursor.SetWaitCursor();

            // An emptied PRIO is put back to its original value with no service call; any other
            // value is sent and the article grid reloads if it is showing data.
            if (e.Row.Cells["PRIO"].Value == System.DBNull.Value)
                e.Row.Cells["PRIO"].Value = e.Row.Cells["PRIO"].OriginalValue;
            else
            {
                Lanvolia.Client.Globals.Services.HandFlt.Set_Prio_Einsp((decimal)this.SelectedTradeFilterVersion, this.FltID, (decimal)e.Row.Cells["PRIO"].Value, (decimal)e.Row.Cells["LID_EINSP"].Value, (decimal)e.Row.Cells["DLNR"].Value);

                if (((Lanvolia.Client.Custom.Prop_HandFltEinsp)this.Owner).Grid_GenArts.DataSource != null)
                    this.Load_GenArts();
            }

            LANVOLIA.Client.V2.MyCursor.SetDefaultCursor();
        }

        protected override void OnKeyDown(System.Windows.Forms.KeyEventArgs e)
        {
            // Plain A, B, C or Z with no modifier changes the mode of the selection, but not while
            // the PRIO cell is active, so digits and letters typed there are left to the cell.
            if (!e.Alt && !e.Control && !e.Shift)
            {
                if (e.KeyCode == System.Windows.Forms.Keys.A ||
                    e.KeyCode == System.Windows.Forms.Keys.B ||
                    e.KeyCode == System.Windows.Forms.Keys.C ||
                    e.KeyCode == System.Windows.Forms.Keys.Z)
                {
                    if ((this.ActiveCell == null ||
                        this.ActiveCell.Column.Key != "PRIO") && this.EditMode == true && MainApp.DataModule.CurrentUser.HasModule(LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums.EModules._9751_Erstversorgung) == 1)
                        switch (e.KeyCode)
                        {
                            case System.Windows.Forms.Keys.A:
                                this.Set_Mode_A(null, e);
                                break;

                            case System.Windows.Forms.Keys.B:
                                this.Set_Mode_B(null, e);
                                break;

                            case System.Windows.Forms.Keys.C:
                                // Mode C applies only to the TamEin filter category.
                                if (this.FilterCategory == (short)LANVOLIA.V2.Datatypes.TradeFilter.Enums.EFilterCategories.TamEin)
                                    this.Set_Mode_C(null, e);
                                break;

                            case System.Windows.Forms.Keys.Z:
                                this.Set_Mode_Z(null, e);
                                break;
                        }
                }
            }

            // On the PRIO cell, the first Return starts editing; a later Return with a changed
            // value leaves edit mode and commits the row unless OnCellDataError cleared ValueOK.
            if (e.KeyCode == System.Windows.Forms.Keys.Return || e.KeyCode == System.Windows.Forms.Keys.Return)
                if (this.ActiveCell != null && this.ActiveCell.Column.Key == "PRIO")
                {
                    if (this.ActiveCell.IsInEditMode == false)
                        this.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
                    else if (this.ActiveCell.OriginalValue != this.ActiveCell.Value)
                    {
                        this.ValueOK = true;
                        this.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.ExitEditMode);
                        if (ValueOK == true)
                            this.ActiveCell.Row.Update();
                    }
                }

            base.OnKeyDown(e);
        }

        #endregion Overrides

        public void Clear_ShowFilter(object sender, System.EventArgs e)
        {
            // Does nothing when every row is already shown; otherwise resets all check items and
            // reapplies the filter.
            if (this.CM.ShowAll.Checked == false)
            {
                this.CM.ShowAll.Checked = true;
                this.CM.ShowNew.Checked = false;
                this.CM.ShowA.Checked = false;
                this.CM.ShowB.Checked = false;
                this.CM.ShowC.Checked = false;
                this.CM.ShowZ.Checked = false;
                this.CM.ShowX.Checked = false;
                this.Set_ShowFilter(null, null);
            }
        }

        public void Set_ShowFilter(object sender, System.EventArgs e)
        {
            // A menu click toggles the clicked item; ShowAll ends up checked exactly when no other
            // item is.
            if (sender != null)
            {
                ((System.Windows.Forms.MenuItem)sender).Checked = !((System.Windows.Forms.MenuItem)sender).Checked;
                if (this.CM.ShowNew.Checked == false && 
                    this.CM.ShowA.Checked == false &&
                    this.CM.ShowB.Checked == false &&
                    this.CM.ShowC.Checked == false &&
                    this.CM.ShowZ.Checked == false && 
                    this.CM.ShowX.Checked == false)
                    this.CM.ShowAll.Checked = true;
                else
                    this.CM.ShowAll.Checked = false;
            }

            bool showNew;
            bool showMode;
            this.SuspendLayout();
            if (this.Rows.Count > 0)
            {
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow item in this.Rows)
                {
                    if (this.CM.ShowAll.Checked == false)
                    {
                        showNew = false;
                        showMode = false;
                        // With ShowNew checked, only rows with NEW = 1 pass this test.
                        if (this.CM.ShowNew.Checked == false ||
                            (this.CM.ShowNew.Checked == true && (decimal)item.Cells["NEW"].Value == 1M))
                            showNew = true;

                        // With no mode item checked every mode passes; otherwise only rows whose
                        // mode matches a checked item pass, where X stands for NichtBearbeitet and
                        // modes such as Verschieden never pass.
                        if (this.CM.ShowA.Checked == false &&
                            this.CM.ShowB.Checked == false &&
                            this.CM.ShowC.Checked == false &&
                            this.CM.ShowZ.Checked == false &&
                            this.CM.ShowX.Checked == false)
                            showMode = true;
                        else
                            switch ((Prop_HandFlt.Prio)System.Convert.ToInt32(item.Cells["MODE_GEN"].Value))
                            {
                                case Prop_HandFlt.Prio.A:
                                    if (this.CM.ShowA.Checked == true)
                                        showMode = true;
                                    break;
                                case Prop_HandFlt.Prio.B:
                                    if (this.CM.ShowB.Checked == true)
                                        showMode = true;
                                    break;
                                case Prop_HandFlt.Prio.C:
                                    if (this.CM.ShowC.Checked == true)
                                        showMode = true;
                                    break;
                                case Prop_HandFlt.Prio.Z:
                                    if (this.CM.ShowZ.Checked == true)
                                        showMode = true;
                                    break;
                                case Prop_HandFlt.Prio.NichtBearbeitet:
                                    if (this.CM.ShowX.Checked == true)
                                        showMode = true;
                                    break;
                            }

                        // A row is shown only if it passes both tests. Example: ShowNew and ShowA
                        // checked leaves only new rows in mode A.
                        if (showNew == false || showMode == false)
                            item.Hidden = true;
                        else
                            item.Hidden = false;
                    }
                    else
                        item.Hidden = false;
                }

                // Scrolls to the first selected cell's row, else the first selected row, else the
                // first visible row.
                if (this.Selected.Cells.Count > 0 && this.Selected.Cells[0].Row.IsFilteredOut == false)
                    this.ActiveRowScrollRegion.ScrollRowIntoView(this.Selected.Cells[0].Row);
                else if (this.Selected.Rows.Count > 0 && this.Selected.Rows[0].IsFilteredOut == false)
                    this.ActiveRowScrollRegion.ScrollRowIntoView(this.Selected.Rows[0]);
                else if (this.Rows.GetRowAtVisibleIndex(0) != null)
                    this.ActiveRowScrollRegion.ScrollRowIntoView(this.Rows.GetRowAtVisibleIndex(0));
            }
            this.ResumeLayout();
        }


        /// <summary>
        /// Sets the mode of the first row matching both LID_EINSP and DLNR on screen only, with no
        /// service call, then re-sorts and keeps the active row in view.
        /// </summary>
        public void Change_ModeImg(decimal lid, decimal einspNr, Prop_HandFlt.Prio mode)
        {
            for (int i = 0; i < this.Rows.Count; i++)
            {
                if ((decimal)this.Rows[i].Cells["LID_EINSP"].Value == lid && (decimal)this.Rows[i].Cells["DLNR"].Value == einspNr)
                {
                    // Working keeps the row update from sending a priority to the service.
                    this.Working = true;
                    this.Set_Mode_Row(this.Rows[i], mode);
                    this.Working = false;

                    this.DisplayLayout.Bands[0].SortedColumns.RefreshSort(true);
                    if (this.ActiveRow != null)
                        this.ActiveRowScrollRegion.ScrollRowIntoView(this.ActiveRow);
                    break;
                }
            }
        }
    }
}
