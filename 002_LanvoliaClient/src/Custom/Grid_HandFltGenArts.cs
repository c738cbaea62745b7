/*
 * Shows the rows returned by the HandFlt service for one filter (FltID) and one Einsp (EinspLID,
 * EinspNr), each row carrying a mode (MODEID) and a priority (PRIO). Load_Data fetches and binds
 * the table, OnInitializeLayout and OnInitializeRow shape columns and cells, and the context menu
 * CM supplies mode commands and show-filters. Mode changes from menu or letter keys go through
 * Set_Mode, and committed PRIO edits go through OnAfterRowUpdate; each writes to the service
 * first, then marks the Einsp as Mixed in the owner's Grid_Einsps. The shared Working flag mutes
 * the grid's own handlers while it changes sorting or cells itself. The owner must be a
 * Prop_HandFltEinsp whose owner is a Prop_HandFlt, or the casts used for writes and loading fail.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Lanvolia.Client.Menu;
using Lanvolia.Client.Globals;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums;
using LANVOLIA.V2.Datatypes.TradeFilter.Enums;
using LANVOLIA.Client.V2;

//////////////////////////////////////////////////////////////////////////////////////////////
namespace Lanvolia.Client.Custom
{
    // ====================================================================================================
    //                                                 GENART-EINSPIELUNG - ZUORDNUNG = GRID  
    // ====================================================================================================
    public class Grid_HandFltGenArts : LANVOLIAGrid
    {
        /// <summary>
        /// Guard flag set while the grid changes sorting or cell values itself; OnAfterSortChange
        /// and OnAfterRowUpdate return at once while it is true, so these changes cause no sort
        /// remapping, no warning dialog and no service write.
        /// </summary>
        bool Working = false;                                             // Init-Kennz
        /// <summary>
        /// Key values passed unchanged to every HandFlt service call in this class; they must be
        /// set before Load_Data runs.
        /// </summary>
        public decimal FltID = -1;
        public decimal EinspLID = -1;                                     // Einspielung-LID -> ÄNDERUNG MODE im Grid -> Änderung in Einspielung
        public decimal EinspNr = -1;                                      // Einspielung-Nr
        /// <summary>
        /// Mode of the whole Einsp; Set_Mode and OnAfterRowUpdate ask for confirmation unless it is
        /// Mixed (Set_Mode also accepts ForwarderCheck), and every change here sets it to Mixed, so
        /// later changes no longer ask.
        /// </summary>
        public int EinspMode = -1;

        /// <summary>
        /// The menu's check items drive Set_ShowFilter, and its Mode value, set in OnMouseDown,
        /// decides which commands DisplayOptions offers.
        /// </summary>
        readonly CM_Grid_HandFltGenArts CM = new CM_Grid_HandFltGenArts(); // Kontextmenü
        /// <summary>
        /// Reset to true in OnKeyDown before leaving edit mode and cleared by OnCellDataError, so a
        /// rejected PRIO entry does not lead to a row update.
        /// </summary>
        bool ValueOK = true;                                              // Wert / 1. Änderung von Datum/MWST gültig?
        //                                                                   Ein Wert ist ungültig, wenn er Buchstaben enthält o.ä.

        // Konstruktor
        // ======================================================================================
        public Grid_HandFltGenArts() : base()
        {
            EnterIsDoubleClick = false;                                   // Enter-Eingabe ist keine Doppelte (gilt nur für EditMode == true)
        }

        // === Einstelllungen ===
        public short FilterCategory { get; set; }                         // Filter-Kategorie
        /// <summary>
        /// Only value 2 enables double-click loading, the letter shortcuts and PRIO editing; value
        /// 1 makes the whole grid read-only in OnCreateControl.
        /// </summary>
        public short FilterType { get; set; }                             // Filter-Typ (1=Suche, 2=Generierung)
        /// <summary>
        /// Read only in OnInitializeLayout, so changing it after the layout is built has no effect
        /// until the data is bound again.
        /// </summary>
        public bool PrioEnabled { get; set; }                             // Prio-Automatik an/aus
        /// <summary>
        /// Cast to decimal and passed as the first argument of every service call made here.
        /// </summary>
        public short SelectedTradeFilterVersion { get; set; }             // ausgewählte Versionn

        /// <summary>
        /// Editing behaviour is fixed once, when the control is created, so FilterType and EditMode
        /// must already be set by then. Grids of type 1 are read-only with row selection; other
        /// grids allow editing only with EditMode and the ModHandFlt module.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            if (FilterType == 1)
            {
                DisplayLayout.Override.AllowUpdate = DefaultableBoolean.False;
                DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;   // eine Zellen-Auswahl ist nicht möglich, es wird immer eine Zeile ausgewählt
            }
            else
            {
                if (EditMode && MainApp.DataModule.CurrentUser.HasModule(EModules.ModHandFlt) == 1)
                {
                    DisplayLayout.Override.AllowUpdate = DefaultableBoolean.True;
                    DisplayLayout.Override.SelectTypeCell = SelectType.Single;
                    DisplayLayout.Override.SelectTypeRow = SelectType.Extended;
                    DisplayLayout.Override.CellClickAction = CellClickAction.Edit;

                    // Edits are committed when the user leaves the row, which raises
                    // OnAfterRowUpdate, where the PRIO value is sent to the service.
                    UpdateMode = UpdateMode.OnRowChange;
                }
            }
            // when we're not in visual mode we don't need to setup the contextmenu
            if (!MainApp.Run)
            {
                // Outside the running application no context menu is attached, but the CM field
                // itself still exists and is used by the other handlers.
                return;
            }
            CM.Owner = this;
            ContextMenu = CM;
            CM.Set_Functions();
        }

        // Daten laden
        // --------------------------------------------------------------------------------------
        public void Load_Data()
        {
            // Only the first table of the returned DataSet is shown. Clearing DataSource before
            // assigning the new table makes the grid bind from scratch, so OnInitializeLayout and
            // OnInitializeRow run again for the fresh rows.
            DataTable dt = Lanvolia.Client.Globals.Services.HandFlt.Get_Flt_GenArt((decimal)SelectedTradeFilterVersion, FltID, EinspLID, EinspNr, User.LID, User.Sprache_Data).Tables[0];
            DataSource = null;
            DataSource = dt;

            // Menu options follow the category and type; Set_ShowFilter with a null sender toggles
            // no item and only reapplies the current show-filter to the new rows.
            CM.DisplayOptions((EFilterCategories)FilterCategory, (EFilterType)FilterType);
            Set_ShowFilter(null, null);

            // Working is set so that setting these sort indicators is not remapped by
            // OnAfterSortChange; the default order is MODEID, then PRIO, then GENARTNR, all
            // ascending, although MODEID itself is hidden.
            Working = true;
            ActiveRow = null;
            DisplayLayout.Bands[0].SortedColumns.Clear();
            DisplayLayout.Bands[0].Columns["MODEID"].SortIndicator = SortIndicator.Ascending;
            DisplayLayout.Bands[0].Columns["PRIO"].SortIndicator = SortIndicator.Ascending;
            DisplayLayout.Bands[0].Columns["GENARTNR"].SortIndicator = SortIndicator.Ascending;
            Working = false;
        }

        // ==============================================================================================
        // Grid initialisieren
        // ----------------------------------------------------------------------------------------------
        protected override void OnInitializeLayout(InitializeLayoutEventArgs e)
        {
            // Two unbound Bitmap columns hold the icons filled in OnInitializeRow. Each later
            // assignment of VisiblePosition 0 puts that column in front of the ones set before, so
            // the order ends as IMG_MODE, PRIO, IMG_LID.
            e.Layout.Bands[0].Columns.Add("IMG_LID", "");                   // Icon PrioPrio
            e.Layout.Bands[0].Columns.Add("IMG_MODE", "");                  // Icon Mode
            e.Layout.Bands[0].Columns["IMG_LID"].DataType = typeof(Bitmap);
            e.Layout.Bands[0].Columns["IMG_LID"].Header.VisiblePosition = 0;
            e.Layout.Bands[0].Columns["PRIO"].Header.VisiblePosition = 0;
            e.Layout.Bands[0].Columns["IMG_MODE"].DataType = typeof(Bitmap);
            e.Layout.Bands[0].Columns["IMG_MODE"].Header.VisiblePosition = 0;

            // These hidden columns are still read by code: LID_GENART and GENARTNR as service
            // keys, MODEID for mode and sorting, ASS_LID for the icon, and NEW for highlighting
            // and the show-filter.
            e.Layout.Bands[0].Columns["LID_GENART"].Hidden = true;
            e.Layout.Bands[0].Columns["MODEID"].Hidden = true;
            e.Layout.Bands[0].Columns["ASS_LID"].Hidden = true;
            e.Layout.Bands[0].Columns["NEW"].Hidden = true;
            
            // Input outside 1 to 999 or longer than three characters raises a cell data error,
            // handled in OnCellDataError by restoring the original value.
            e.Layout.Bands[0].Columns["PRIO"].MinValue = 1;
            e.Layout.Bands[0].Columns["PRIO"].MaxValue = 999;
            e.Layout.Bands[0].Columns["PRIO"].MaxLength = 3;

            // Anzeige aktiv
            e.Layout.Bands[0].Columns["IMG_LID"].CellActivation = Activation.NoEdit;           // = weiß
            // Display-only columns are not editable, select the whole row on click and are skipped
            // by Tab, so Tab can only land in PRIO when PRIO is editable.
            e.Layout.Bands[0].Columns["IMG_LID"].CellClickAction = CellClickAction.RowSelect;
            e.Layout.Bands[0].Columns["IMG_LID"].TabStop = false;
            e.Layout.Bands[0].Columns["IMG_MODE"].CellActivation = Activation.NoEdit;          // = weiß
            e.Layout.Bands[0].Columns["IMG_MODE"].CellClickAction = CellClickAction.RowSelect;
            e.Layout.Bands[0].Columns["IMG_MODE"].TabStop = false;
            e.Layout.Bands[0].Columns["GENARTNR"].CellActivation = Activation.NoEdit;          // = weiß
            e.Layout.Bands[0].Columns["GENARTNR"].CellClickAction = CellClickAction.RowSelect;
            e.Layout.Bands[0].Columns["GENARTNR"].TabStop = false;
            e.Layout.Bands[0].Columns["BEZ"].CellActivation = Activation.NoEdit;               // = weiß
            e.Layout.Bands[0].Columns["BEZ"].CellClickAction = CellClickAction.RowSelect;
            e.Layout.Bands[0].Columns["BEZ"].TabStop = false;
            e.Layout.Bands[0].Columns["ARTIKEL"].CellActivation = Activation.NoEdit;           // = weiß
            e.Layout.Bands[0].Columns["ARTIKEL"].CellClickAction = CellClickAction.RowSelect;
            e.Layout.Bands[0].Columns["ARTIKEL"].TabStop = false;

            // PRIO is editable only if all four conditions hold; otherwise it is locked like the
            // display columns. OnInitializeRow and Set_Mode_Row can still lock or unlock single
            // PRIO cells.
            if (EditMode && MainApp.DataModule.CurrentUser.HasModule(EModules.ModHandFlt) == 1 && PrioEnabled && FilterType == 2)        // allow update
            {
                e.Layout.Bands[0].Columns["PRIO"].TabStop = true;
            }
            else
            {
                e.Layout.Bands[0].Columns["PRIO"].CellActivation = Activation.NoEdit;          // = weiß
                e.Layout.Bands[0].Columns["PRIO"].CellClickAction = CellClickAction.RowSelect;
                e.Layout.Bands[0].Columns["PRIO"].TabStop = false;
            }

            // Baugruppen-Zeile
            e.Layout.Bands[0].Columns["BAUGRU"].Header.Caption = MSG.Get(MSG_LAB.BAUGRU);
            // BAUGRU is the only column here that is explicitly opened for row filtering.
            e.Layout.Bands[0].Columns["BAUGRU"].AllowRowFiltering = DefaultableBoolean.True;

            base.OnInitializeLayout(e);
        }

        // ==============================================================================================
        // Zeile initialisieren   
        // ----------------------------------------------------------------------------------------------
        protected override void OnInitializeRow(InitializeRowEventArgs e)
        {
            // Runs for each row as it is bound. Rows in modes Mixed, ForwarderCheck, Z or C get a
            // locked PRIO cell even when the column is editable.
            if (Convert.ToInt32(e.Row.Cells["MODEID"].Value) == (int)Prop_HandFlt.Prio.Mixed      // aus Einspielung nicht änderbar
                || Convert.ToInt32(e.Row.Cells["MODEID"].Value) == (int)Prop_HandFlt.Prio.ForwarderCheck
                || Convert.ToInt32(e.Row.Cells["MODEID"].Value) == (int)Prop_HandFlt.Prio.Z
                || Convert.ToInt32(e.Row.Cells["MODEID"].Value) == (int)Prop_HandFlt.Prio.C)
            {
                e.Row.Cells["PRIO"].Activation = Activation.NoEdit;         // = weiß
            };
            // The direct casts below unbox, so MODEID and ASS_LID must arrive as decimal values;
            // ASS_LID is then narrowed to short to index Katalog.LIDs.
            e.Row.Cells["IMG_MODE"].Value = MainApp.ResGet.Image_HandFltMode((decimal)e.Row.Cells["MODEID"].Value);               // PrioPrio
            e.Row.Cells["IMG_LID"].Value = MainApp.DataModule.Functions.Katalog.LIDs[(short)(decimal)e.Row.Cells["ASS_LID"].Value].Icon; // Icon

            // Rows flagged NEW = 1 get a fixed background color; all other rows keep the default
            // look.
            if ((decimal)e.Row.Cells["NEW"].Value == 1)                                 // Neue Zeilen hervorheben
            {
                e.Row.Appearance.BackColor = Color.FromArgb(unchecked((int)0xFFDDFFDD)); // Hellgrün
            }

            base.OnInitializeRow(e);
        }

        // ==============================================================================================
        // Sortierung geändert
        // ----------------------------------------------------------------------------------------------		
        protected override void OnAfterSortChange(BandEventArgs e)
        {
            // Skipped while Working, i.e. during Load_Data's default sort and during this
            // handler's own rebuilding of the sort, which would otherwise call it again.
            if (Working)
            {
                return;             // nicht im Init-Work
            }

            base.OnAfterSortChange(e);

            Working = true;
            SuspendLayout();

            // The current sort keys and directions are copied first because the SortedColumns
            // collection is cleared and refilled below.
            object[][] columnList = new object[e.Band.SortedColumns.Count][];

            for (int ia = 0; ia < e.Band.SortedColumns.Count; ia++)
            {	// aktuelle Sortierung merken
                columnList[ia] = new object[2];
                columnList[ia][0] = e.Band.SortedColumns[ia].Key;
                columnList[ia][1] = e.Band.SortedColumns[ia].SortIndicator;
            }

            // The sort is rebuilt in the user's order with MODEID entries dropped; an IMG_MODE
            // entry adds a MODEID sort in the same direction just before it. Example: IMG_MODE
            // descending, then BEZ ascending becomes MODEID descending, IMG_MODE descending, BEZ
            // ascending.
            e.Band.SortedColumns.Clear();

            // Uns interessiert nur unser IMG_MODE und nicht die MODEID. Sortieren wir beides, verlieren wir die Übersicht...
            foreach (object[] title in columnList)
            {
                if (e.Band.Columns[(string)title[0]] != e.Band.Columns["MODEID"])
                {
                    if (e.Band.Columns[(string)title[0]] == e.Band.Columns["IMG_MODE"])
                    {
                        // wenn Icon, dann sortieren wir nach MODEID
                        e.Band.Columns["MODEID"].SortIndicator = (SortIndicator)title[1];
                    }
                    e.Band.Columns[(string)title[0]].SortIndicator = (SortIndicator)title[1];
                }
            }
            ResumeLayout();

            Working = false;
        }

        // ==============================================================================================
        // Maus-Down im Grid
        // ----------------------------------------------------------------------------------------------
        protected override void OnMouseDown(MouseEventArgs e)
        {
            // On a right click every menu item is hidden first; items come back only if EditMode
            // and the ModHandFlt module allow it, otherwise the menu stays empty.
            if (e.Button == MouseButtons.Right)
            {	// Rechte Maus-Taste  
                CM.HideAll();                                   // Alle Menü-Eitnräge ausblenden

                // has current user the prio-module?
                if (Selected.Rows.Count > 1)
                {
                    if (EditMode && MainApp.DataModule.CurrentUser.HasModule(EModules.ModHandFlt) == 1)
                    {
                        // With several rows selected the menu is prepared as for Mixed, because
                        // the selected rows may have different modes.
                        CM.Mode = (int)Prop_HandFlt.Prio.Mixed;
                        CM.DisplayOptions((EFilterCategories)FilterCategory, (EFilterType)FilterType);
                    }
                }
                else
                {
                    UltraGridRow rowx = null;
                    // With at most one row selected, the row under the mouse pointer is found by
                    // hit test; clicks outside any row leave the menu hidden.
                    UIElement element = DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y));
                    if (element != null)
                    {
                        rowx = (UltraGridRow)element.GetContext(typeof(UltraGridRow));
                    }
                    if (rowx != null)
                    {
                        // A right click on an unselected row replaces the selection with that row,
                        // so that Set_Mode, which works on Selected.Rows, acts on the clicked row.
                        if (!rowx.Selected)
                        {
                            Selected.Rows.Clear();
                            ActiveRow = rowx;
                            rowx.Selected = true;
                        };

                        if (EditMode && MainApp.DataModule.CurrentUser.HasModule(EModules.ModHandFlt) == 1)
                        {
                            CM.Mode = Convert.ToInt32(rowx.Cells["MODEID"].Value);
                            CM.DisplayOptions((EFilterCategories)FilterCategory, (EFilterType)FilterType);
                        };
                    };
                };
            }
            // The base handler runs for every mouse button, after the menu is prepared.
            base.OnMouseDown(e);
        }

        /// <summary>
        /// OnDoubleClick
        /// </summary>
        /// <param name="e">EventArgs</param>
        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);

            // Only grids of type 2 open a row on double-click.
            if (FilterType == 2)
            {
                Load_GenArt();
            }
        }

        // ==============================================================================================
        // GenArt laden (Doppelklick)
        // ----------------------------------------------------------------------------------------------
        void Load_GenArt()
        {
            // Does nothing without an active row. It switches the owner's Prop_HandFlt to its
            // TCP_GenArt tab and passes the row's key values plus a GenArtEinsp carrying EinspLID,
            // EinspNr and a reference to this grid.
            if (ActiveRow != null)
            {
                MyCursor.SetWaitCursor();

                // The active row is selected as well, so it stays marked while its details are
                // shown.
                ActiveRow.Selected = true;

                // Einspielungs-Insert wird aufgerufen
                // TabNummer kann sich ändern. Deswegen Referenz übergeben
                GenArtEinsp param = new GenArtEinsp();
                param.EinspLID = EinspLID;
                param.EinspNr = EinspNr;
                param.Grid_GenArts = this;

                ((Prop_HandFlt)((Prop_HandFltEinsp)this.Owner).Owner).TC.SelectedTab = ((Prop_HandFlt)((Prop_HandFltEinsp)this.Owner).Owner).TCP_GenArt.Tab;

                string baugru = Convert.IsDBNull(ActiveRow.Cells["BAUGRU"]) ? string.Empty : Convert.ToString(ActiveRow.Cells["BAUGRU"].Value);

                ((Prop_HandFlt)((Prop_HandFltEinsp)this.Owner).Owner).Prop_HandFltGenArt.Load_GenArt((decimal)ActiveRow.Cells["LID_GENART"].Value,
                                                                    (decimal)ActiveRow.Cells["GENARTNR"].Value,
                                                                    (decimal)ActiveRow.Cells["ASS_LID"].Value,
                                                                    (string)ActiveRow.Cells["BEZ"].Value, baugru,
                                                                    param);

                MyCursor.SetDefaultCursor();
            };
        }


        // ==============================================================================================
        // Mode ändern
        // ----------------------------------------------------------------------------------------------
        public void Set_Mode_A(object sender, EventArgs e) { Set_Mode((int)Prop_HandFlt.Prio.A); }
        /// <summary>
        /// These handlers have event-handler signatures so they can serve as menu callbacks;
        /// OnKeyDown calls them with a null sender.
        /// </summary>
        public void Set_Mode_B(object sender, EventArgs e) { Set_Mode((int)Prop_HandFlt.Prio.B); }
        public void Set_Mode_C(object sender, EventArgs e) { Set_Mode((int)Prop_HandFlt.Prio.C); }
        public void Set_Mode_Z(object sender, EventArgs e) { Set_Mode((int)Prop_HandFlt.Prio.Z); }

        /// <summary>
        /// Does nothing without selected rows. Unless the Einsp is already Mixed or ForwarderCheck,
        /// the user must confirm, and No leaves everything unchanged. Each selected row is then
        /// written to the service, updated locally, and the owner's Grid_Einsps is refreshed.
        /// </summary>
        public void Set_Mode(int mode)
        {
            if (Selected.Rows.Count < 1)          // Keine Änderung möglich
            {
                return;
            }

            // warning if it restore data from server
            if ((EinspMode != (int)Prop_HandFlt.Prio.Mixed) && (EinspMode != (int)Prop_HandFlt.Prio.ForwarderCheck))
            {
                if (MessageBox.Show(this, MSG.Get(MSG_ERR.DEL_GEN_MODE), MSG.Get(MSG_DLG.WARNING), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                {
                    return;
                }
            }

            MyCursor.SetWaitCursor();
            // Working stays true for the whole loop so that row.Update in Set_Mode_Row does not
            // run the PRIO logic of OnAfterRowUpdate; finally clears it even if a service call
            // throws.
            Working = true;

            try
            {
            foreach (UltraGridRow row in Selected.Rows)
            {
                // The service write comes before the local change, so a failing call leaves that
                // row unchanged, while rows handled before it keep their new mode.
                Lanvolia.Client.Globals.Services.HandFlt.Set_Mode_GenArt((decimal)SelectedTradeFilterVersion,
                        FltID, mode, EinspLID, EinspNr,
                        (decimal)row.Cells["LID_GENART"].Value,
                        (decimal)row.Cells["GENARTNR"].Value);

                Set_Mode_Row(row, (Prop_HandFlt.Prio)mode);

                // Änderung betätigen - gesamtes Einsp - um Anzeige / Sortierung etc. durchzuführen
                ((Prop_HandFltEinsp)this.Owner).Grid_Einsps.Set_Mode(EinspMode, false);
                ((Prop_HandFltEinsp)this.Owner).Grid_Einsps.DisplayLayout.Bands[0].SortedColumns.RefreshSort(true);     // Damit Sortierung neu bewertet wird

                // After re-sorting, the parent grid's active row is scrolled back into view.
                if (((Prop_HandFltEinsp)this.Owner).Grid_Einsps.ActiveRow != null)
                {
                    ((Prop_HandFltEinsp)this.Owner).Grid_Einsps.ActiveRowScrollRegion.ScrollRowIntoView(((Prop_HandFltEinsp)this.Owner).Grid_Einsps.ActiveRow);
                }
            };
            }
            finally
            {
                Working = false;
                MyCursor.SetDefaultCursor();
            }
        }

        /// <summary>
        /// Puts a mode into one row without calling the service. Modes C and Z clear and lock PRIO;
        /// every other mode sets PRIO to 1 and unlocks it, e.g. changing a row from C to A gives an
        /// editable PRIO of 1.
        /// </summary>
        private void Set_Mode_Row(UltraGridRow row, Prop_HandFlt.Prio mode)
        {
            row.Cells["MODEID"].Value = mode;
            // The enum is turned into an int and then a decimal because Image_HandFltMode takes a
            // decimal mode id, as in OnInitializeRow.
            row.Cells["IMG_MODE"].Value = MainApp.ResGet.Image_HandFltMode((decimal)(int)mode);

            // Auto-Prio
            if ((mode == Prop_HandFlt.Prio.C) || (mode == Prop_HandFlt.Prio.Z))
            {
                row.Cells["PRIO"].Value = DBNull.Value;
                row.Cells["PRIO"].Activation = Activation.NoEdit;
            }
            else
            {
                row.Cells["PRIO"].Value = 1;
                row.Cells["PRIO"].Activation = Activation.AllowEdit;
            };

            // The Einsp counts as Mixed from the first row changed here.
            EinspMode = (int)Prop_HandFlt.Prio.Mixed;         // Einspielung geht auf Mixed - bis es in DB bestätigt ist.

            // Commits the row; callers set Working first so that OnAfterRowUpdate ignores this
            // commit.
            row.Update();
        }

        // ==============================================================================================
        // Prüfung für Prio 
        // Prio darf nur zwischen 1 - 999 liegen.
        // Wenn Prio nicht im Bereich liegt, wird Änderung ignoriert
        // ----------------------------------------------------------------------------------------------
        protected override void OnCellDataError(CellDataErrorEventArgs e)
        {
            // Invalid PRIO input, such as letters or values outside 1 to 999, clears ValueOK and
            // restores the previous value instead of raising the grid's error event.
            ValueOK = false;
            e.RaiseErrorEvent = false;
            e.RestoreOriginalValue = true;			// Fehlmeldung

            base.OnCellDataError(e);
        }

        // ==============================================================================================
        // Row update
        // ----------------------------------------------------------------------------------------------
        protected override void OnAfterRowUpdate(RowEventArgs e)
        {
            // Runs after a row is committed, on row change or through Update in OnKeyDown, and
            // does nothing while Working. An emptied PRIO is not sent to the service; the cell
            // gets back its original value.
            base.OnAfterRowUpdate(e);
            if (Working)
            {
                return;             // nicht im Init-Work
            }

            if (e.Row.Cells["PRIO"].Value == DBNull.Value)
            {
                e.Row.Cells["PRIO"].Value = e.Row.Cells["PRIO"].OriginalValue;
            }
            else
            {
                // warning if it restore data from server
                if (EinspMode != (int)Prop_HandFlt.Prio.Mixed)
                {
                    // Unless the Einsp is already Mixed, the user must confirm; No restores the
                    // original PRIO.
                    if (MessageBox.Show(this, MSG.Get(MSG_ERR.DEL_GEN_MODE), MSG.Get(MSG_DLG.WARNING), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                    {
                        // Working is set around the undo so that the nested Update does not run
                        // this handler again and ask a second time.
                        Working = true;
                        e.Row.Cells["PRIO"].Value = e.Row.Cells["PRIO"].OriginalValue;
                        e.Row.Update();
                        Working = false;
                        return;
                    }
                }

                MyCursor.SetWaitCursor();

                // The PRIO value is unboxed as decimal and sent with the same keys Set_Mode uses;
                // the Einsp then becomes Mixed and the parent grid shows it.
                Lanvolia.Client.Globals.Services.HandFlt.Set_Prio_GenArt((decimal)SelectedTradeFilterVersion, FltID,
                    (decimal)e.Row.Cells["PRIO"].Value,
                    EinspLID, EinspNr,
                    (decimal)e.Row.Cells["LID_GENART"].Value,
                    (decimal)e.Row.Cells["GENARTNR"].Value);

                EinspMode = (int)Prop_HandFlt.Prio.Mixed;         // Einspielung geht auf Mixed - bis es in DB bestätigt ist.
                ((Prop_HandFltEinsp)this.Owner).Grid_Einsps.Set_Mode(EinspMode, false);
            }

            MyCursor.SetDefaultCursor();
        }




        //////////////////////////////////////[ Tastatur Behandlung
        // ==============================================================================================
        // KeyDown
        // ----------------------------------------------------------------------------------------------
        protected override void OnKeyDown(KeyEventArgs e)
        {
            // nur im Generierungs-Grid
            if (FilterType != 2)
            {
                // Grids other than type 2 get the base key handling only.
                base.OnKeyDown(e);
                return;
            }

            if (!e.Alt && !e.Control && !e.Shift)           // keine Zusätzliche Taste
            {
                // Plain letters without modifiers act as mode shortcuts, but not while the PRIO
                // cell is active, where they are typed input, and not without EditMode and the
                // ModHandFlt module.
                if (e.KeyCode == Keys.A | e.KeyCode == Keys.B | e.KeyCode == Keys.C | e.KeyCode == Keys.Z)
                {
                    if (ActiveCell != null && ActiveCell.Column.Key == "PRIO"          // Buchstabe in Prio-Eingabe > nicht ausführen
                        || !EditMode || MainApp.DataModule.CurrentUser.HasModule(EModules.ModHandFlt) != 1)
                    {
                    }
                    else
                    {
                        switch (e.KeyCode)
                        {
                            case Keys.A:
                                Set_Mode_A(null, e);
                                break;
                            case Keys.B:
                                Set_Mode_B(null, e);
                                break;
                            case Keys.C:
                                // Mode C is reachable by key only in filter category 2; other
                                // categories ignore C.
                                if (FilterCategory == 2)
                                    Set_Mode_C(null, e);
                                break;
                            case Keys.Z:
                                Set_Mode_Z(null, e);
                                break;
                            default:
                                break;
                        };
                    }
                };
            };

            // Return in PRIO first enters edit mode; a second Return leaves edit mode and commits
            // the row only if the value changed.
            if (e.KeyCode == Keys.Return | e.KeyCode == Keys.Return)
            {
                // Return in Prio-Zeile -> wenn verändert ausführen
                if (ActiveCell != null && ActiveCell.Column.Key == "PRIO")
                {
                    if (ActiveCell.IsInEditMode == false)
                    {
                        PerformAction(UltraGridAction.EnterEditMode);
                    }
                    else
                    {
                        if (ActiveCell.OriginalValue != ActiveCell.Value)		            // Wert wurde verändert?
                        {
                            // ValueOK is reset before leaving edit mode; if that raises
                            // OnCellDataError, it turns false and the row is not updated. Example:
                            // typing 1000 exceeds the maximum of 999, the original value returns,
                            // and nothing is written.
                            ValueOK = true;                                                 // gewählter Wert ist grundsätzlich korrekt, es sei denn das Datum ist kaputt
                            PerformAction(UltraGridAction.ExitEditMode);                    // Wert als geändert markieren -> wird auf DB geschrieben
                            // Row.Update raises OnAfterRowUpdate, which sends the new PRIO to the
                            // service.
                            if (ValueOK) ActiveCell.Row.Update();                           // Zeile updaten
                        }
                    }
                };
            };
            // The key always reaches the base handler too, also after a shortcut was run.
            base.OnKeyDown(e);
        }



        //////////////////////////////////////[ Filter und Farb-Visualisierung ]
        // ==============================================================================================
        // Anzeigen-Filter
        // ----------------------------------------------------------------------------------------------
        public void Clear_ShowFilter(object sender, EventArgs e)
        {
            // Only acts while some show-filter is active: all specific items are unchecked,
            // ShowAll is checked, and every row is shown again.
            if (CM.ShowAll.Checked == false)
            {
                CM.ShowAll.Checked = true;
                CM.ShowNew.Checked = false;
                CM.ShowA.Checked = false;
                CM.ShowB.Checked = false;
                CM.ShowC.Checked = false;
                CM.ShowZ.Checked = false;
                CM.ShowX.Checked = false;
                Set_ShowFilter(null, null);
            }
        }
        /// <summary>
        /// With a menu item as sender, that item's check mark is toggled and ShowAll becomes
        /// checked only when none of the six specific items is checked; a null sender only
        /// reapplies the current state.
        /// </summary>
        public void Set_ShowFilter(object sender, EventArgs e)
        {
            bool showArt = false;
            bool showMod = false;

            SuspendLayout();

            if (sender != null)
            {
                ((MenuItem)sender).Checked = !((MenuItem)sender).Checked;
                if (CM.ShowNew.Checked == false && CM.ShowA.Checked == false && CM.ShowB.Checked == false && CM.ShowC.Checked == false && CM.ShowZ.Checked == false && CM.ShowX.Checked == false)
                {
                    CM.ShowAll.Checked = true;
                }
                else
                {
                    CM.ShowAll.Checked = false;
                }
            }

            if (Rows.Count > 0)
            {
                foreach (UltraGridRow row in Rows)
                {
                    // A row is visible when both tests pass: the NEW test (filter off, or NEW = 1)
                    // and the mode test (no mode item checked, or the row's mode item is checked).
                    // Example: ShowNew and ShowB checked shows only new rows in mode B.
                    if (CM.ShowAll.Checked == false)                    // Bei Checked == true ist alles ausgewählt
                    {
                        showArt = false;
                        showMod = false;

                        if (CM.ShowNew.Checked == false || (CM.ShowNew.Checked && (decimal)row.Cells["NEW"].Value == 1))
                        {
                            showArt = true;
                        };

                        if (CM.ShowA.Checked == false && CM.ShowB.Checked == false && CM.ShowC.Checked == false && CM.ShowZ.Checked == false && CM.ShowX.Checked == false)
                        {
                            showMod = true;
                        }
                        else
                        {
                            // Rows in modes without their own menu item, such as Mixed or
                            // ForwarderCheck, match none of these cases and are hidden whenever
                            // any mode item is checked.
                            switch ((Prop_HandFlt.Prio)Convert.ToInt32(row.Cells["MODEID"].Value))        // vorhanden -> Filter ist aus
                            {
                                case Prop_HandFlt.Prio.A:
                                    if (CM.ShowA.Checked) showMod = true;
                                    break;
                                case Prop_HandFlt.Prio.B:
                                    if (CM.ShowB.Checked) showMod = true;
                                    break;
                                case Prop_HandFlt.Prio.C:
                                    if (CM.ShowC.Checked) showMod = true;
                                    break;
                                case Prop_HandFlt.Prio.Z:
                                    if (CM.ShowZ.Checked) showMod = true;
                                    break;

                                case Prop_HandFlt.Prio.NichtBearbeitet:
                                    if (CM.ShowX.Checked) showMod = true;
                                    break;

                                default:
                                    break;
                            };
                        };

                        if (showArt == true && showMod == true)
                        {
                            row.Hidden = false;
                        }
                        else
                        {
                            row.Hidden = true;
                        };
                    }
                    else
                    {
                        row.Hidden = false;
                    };
                };

                // Ersten Sichtbaren Satz anzeigen, wenn der aktuelle gefiltert war..                    
                if (Selected.Cells.Count > 0 && Selected.Cells[0].Row.IsFilteredOut == false)
                {
                    ActiveRowScrollRegion.ScrollRowIntoView(Selected.Cells[0].Row);
                }
                else if (Selected.Rows.Count > 0 && Selected.Rows[0].IsFilteredOut == false)
                {
                    ActiveRowScrollRegion.ScrollRowIntoView(Selected.Rows[0]);
                }
                else if (Rows.GetRowAtVisibleIndex(0) != null)
                {
                    ActiveRowScrollRegion.ScrollRowIntoView(Rows.GetRowAtVisibleIndex(0));
                }
            };
            ResumeLayout();
        }


        //////////////////////////////////////[ Public zum Ändern aus allen möglichen Stellen ]
        /// <summary>
        /// Rot, Grün, Grau, Orange ändern (ggf aus Einspielung)
        /// </summary>
        /// <param name="lid"></param>
        /// <param name="genartNr"></param>
        /// <param name="mode"></param>
        public void Change_ModeImg(decimal lid, decimal genartNr, Prop_HandFlt.Prio mode)
        {
            // Hier wird Sortierung auch bestätigt, d.h. bleibt der Satz in der akt. Anzeige, 
            // fahren wir zum Satz.

            for (int ia = 0; ia < Rows.Count; ia++)
            {
                // Searches linearly for the first row matching both keys; without a match nothing
                // happens. The mode is changed locally only, with no service call, and Working
                // keeps the commit from reaching OnAfterRowUpdate.
                if ((decimal)Rows[ia].Cells["LID_GENART"].Value == lid &&
                     (decimal)Rows[ia].Cells["GENARTNR"].Value == genartNr)
                {

                    Working = true;                  // Einspielung auf Mixed-Status stellen > wird vom Client wieder gesetzt                

                    Set_Mode_Row(this.Rows[ia], mode);

                    Working = false;

                    // Re-sorting may move the changed row, so the active row is scrolled back into
                    // view if there is one.
                    DisplayLayout.Bands[0].SortedColumns.RefreshSort(true);     // Damit Sortierung neu bewertet wird
                    if (this.ActiveRow == null) break;      // kein Scrolling nötig

                    ActiveRowScrollRegion.ScrollRowIntoView(this.ActiveRow);
                    return;
                };
            };
        }

        // ==============================================================================================
        /// <summary>
        /// Grüne Priorität ändern
        /// </summary>
        /// <param name="lid"></param>
        /// <param name="genartNr"></param>
        /// <param name="prio"></param>
        public void Change_Prio(decimal lid, decimal genartNr, decimal prio)
        {
            // Same key search as Change_ModeImg, but it sets PRIO only and leaves MODEID alone;
            // the commit runs under Working, so no warning and no service write follow.
            for (int ia = 0; ia < Rows.Count; ia++)
            {
                if ((decimal)Rows[ia].Cells["LID_GENART"].Value == lid &&
                     (decimal)Rows[ia].Cells["GENARTNR"].Value == genartNr)
                {

                    Working = true;                  // Einspielung auf Mixed-Status stellen > wird vom Client wieder gesetzt                
                    Rows[ia].Cells["PRIO"].Value = prio;
                    Rows[ia].Update();
                    Working = false;
                    DisplayLayout.Bands[0].SortedColumns.RefreshSort(true);     // Damit Sortierung neu bewertet wird
                    if (ActiveRow != null)
                    {
                        ActiveRowScrollRegion.ScrollRowIntoView(this.ActiveRow);
                    }
                    // Unlike Change_ModeImg, this also marks the Einsp as Mixed and refreshes the
                    // owner's Grid_Einsps.
                    EinspMode = (int)Prop_HandFlt.Prio.Mixed;         // Einspielung geht auf Mixed - bis es in DB bestätigt ist.
                    ((Prop_HandFltEinsp)this.Owner).Grid_Einsps.Set_Mode(EinspMode, false);
                    return;
                };
            };
        }


        /// <summary>
        /// GenArtEinsp
        /// </summary>
        public class GenArtEinsp
        {
            /// <summary>
        /// EinspLID
        /// </summary>
        public decimal EinspLID = -1;
            /// <summary>
        /// EinspNr
        /// </summary>
        public decimal EinspNr = -1;
            /// <summary>
        /// Grid_GenArts
        /// </summary>
        public Grid_HandFltGenArts Grid_GenArts = null;
        };


    }
}
