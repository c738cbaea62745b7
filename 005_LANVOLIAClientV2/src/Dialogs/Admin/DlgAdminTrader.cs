/*
 * Shows a form with a trader list in a grid and an editor for one trader beside it.
 * OnCreateControl builds the sorted map of systems, binds a list of traders to the grid and
 * selects the trader given by SelectedTraderID. The grid gets one boolean column per system,
 * ticked from each trader's ModuleMains. Every action that replaces the editor's content first
 * calls Ctl_Detail.CheckSave and stops unless it returns NONE. After a save, an empty grid
 * selection means the trader is new and is appended; otherwise the matching list entry is patched.
 * The _Working flag keeps that update from reloading the editor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

using LANVOLIA.KndVerw.V3.Datatypes.MasterData;
using LANVOLIA.KndVerw.V3.Datatypes.MasterData.Enums;
using LANVOLIA.KndVerw.V3.Datatypes.Response.Trader.SetTrader;
using LANVOLIA.KndVerw.V3.Datatypes.Trader;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums;
using LANVOLIA.V2.Datatypes;
using LANVOLIA.V2.Datatypes.Response;

using System.Windows.Forms;
using MILATIA;
using MILATIA.Windows.Forms;
using MILATIA.Enums;
using MILATIA.Security;

using LANVOLIA.Client.V2.Dialogs.KndVerw;
using LANVOLIA.Client.V2.MyControls;
using LANVOLIA.Client.V2.UserControls.Admin;

namespace LANVOLIA.Client.V2.Dialogs.Admin
{
    public class DlgAdminTrader : MyForm
    {
        /// <summary>
        /// Grid data source. Handlers add or remove entries here and then refresh the grid with
        /// ReloadData so the rows follow the list.
        /// </summary>
        private List<Trader> _Traders;

        /// <summary>
        /// Maps each module main's Bez to its ID as a string. The ID string is the key of the
        /// unbound grid column for that system. The dictionary is sorted by Bez, so the columns
        /// appear in name order. Two module mains with the same Bez share one entry, and the later
        /// one wins.
        /// </summary>
        private SortedDictionary<string, string> availableSystems;

        /// <summary>
        /// Trader under the mouse when the context menu opened, or null if it opened over no row.
        /// Copy and delete return at once on null.
        /// </summary>
        private Trader selectedTraderForContextMenu;


        private IContainer components;
        private CtlAdminTrader_TraderDetail Ctl_Detail;
        private MyGrid Grid_Trader;
        private MyButton But_Save;
        private MyContextMenuStrip CMS_Main;
        private MyMenuItem But_New;
        private MyMenuItem But_Copy;
        private MyMenuItem But_Delete;
        private MyToolStripSeparator TSS_KndVerwExport;
        private MyMenuItem But_KndVerwExport;
        private System.Windows.Forms.Panel Pan_Detail;
        private System.Windows.Forms.SplitContainer Split_Main;
        private MyMenuItem But_New_Subsystem;

        public DlgAdminTrader()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Read once, by SelectTrader from OnCreateControl. When it is null, no row is selected.
        /// </summary>
        public int? SelectedTraderID { get; set; }

        /// <summary>
        /// Walks the top-level rows and selects and scrolls to the first one whose trader ID
        /// matches. The loop stops at that row, and nothing changes when no row matches.
        /// </summary>
        public void SelectTrader()
        {
            MyCursor.SetWaitCursor();

            if (this.SelectedTraderID != null)
            {
                foreach (UltraGridRow row in this.Grid_Trader.Rows)
                {
                    if (row.ListObject is Trader trader)
                    {
                        if (trader.ID == this.SelectedTraderID.Value)
                        {
                            row.Selected = true;
                            this.Grid_Trader.ActiveRowScrollRegion.ScrollRowIntoView(row);
                            break;
                        }
                    }
                }
            }

            MyCursor.SetDefaultCursor();
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // Without a DataModule every setup step is skipped, and the grid stays unbound with no
            // system columns.
            if (this.DataModule == null)
            {
                return;
            }

            // HasModule returns a number and only 1 counts. Without the context menu the user has
            // no new, copy, delete or export entries.
            if (this.DataModule.CurrentUser.HasModule(EModules.Administration) == 1)
            {
                this.Grid_Trader.ContextMenuStrip = this.CMS_Main;
            }
            
            base._CheckSaveControl = this.Ctl_Detail;

            this.Grid_Trader.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.True;
            // The designer hides the column headers, and they are turned back on here.
            this.Grid_Trader.DisplayLayout.Bands[0].ColHeadersVisible = true;

            // Must be filled before LoadTraders, because binding the grid runs InitializeLayout
            // and InitializeRow, and both read this map.
            availableSystems = new SortedDictionary<string, string>();
            foreach (ModuleMain main in this.DataModule.Functions.Kundenverwaltung.MasterData.ModuleMains.Values)
            {
                // Module mains with a negative ID get no column.
                if (main.ID >= 0)
                {
                    availableSystems[main.Bez] = main.ID.ToString();
                }
            }

            LoadTraders();
            SelectTrader();
        }

        private void But_Copy_Click(object sender, EventArgs e)
        {
            if (this.selectedTraderForContextMenu == null)
            {
                return;
            }

            // Clones the trader held in the Trader.Traders dictionary by ID rather than the grid
            // row object. The clone is made before CheckSave, so a refused CheckSave just drops
            // it.
            Trader copy = MILATIA.Cloner.XmlClone(this.DataModule.Functions.Kundenverwaltung.Trader.Traders[this.selectedTraderForContextMenu.ID]);

            if (this.Ctl_Detail.CheckSave() != MyUserControl.ESaveError.NONE)
            {
                return;
            }

            // ID -1 marks the trader as new, as in But_New_Click. The name and change set are
            // cleared so the save creates a record instead of updating the source.
            copy.IsCopied = true;
            copy.ID = -1; 
            copy.Bez = null; 
            copy.Changeset = null;

            if (copy.Detail.ModuleMains != null)
            {
                foreach (TraderModuleMain traderModuleMain in copy.Detail.ModuleMains)
                {
                    if (traderModuleMain.ExternSystems != null)
                    {
                        // Maps each old system number to a newly issued one so the settings can be
                        // renumbered to match. Example: systems 5 and 7 become 120 and 121, and a
                        // setting with System 7 becomes 121. Each setting's System must appear
                        // among this trader module main's extern systems.
                        Dictionary<int, int> map = new Dictionary<int, int>();
                        foreach (TraderModuleMainExternSystem newExternSystem in traderModuleMain.ExternSystems)
                        {
                            Result<int> nextExternSystemID = this.DataModule.Functions.Kundenverwaltung.GetNextExternSystemID();
                            int oldExternSystem = newExternSystem.System;
                            // On failure an error is shown and the copy is dropped. The editor
                            // keeps its current content because LoadTrader has not run yet.
                            if (nextExternSystemID.Code != EError.None)
                            {
                                ErrorMessages.ShowError(this._lManager, this, nextExternSystemID, this.DataModule.Arguments.ShowErrMsg);
                                return;
                            }

                            newExternSystem.System = nextExternSystemID.Value;
                            map[oldExternSystem] = newExternSystem.System;
                        }

                        if (traderModuleMain.ExternSystemSettings != null)
                        {
                            foreach (TraderModuleMainExternSystemSetting externSystemSetting in traderModuleMain.ExternSystemSettings)
                            {
                                externSystemSetting.System = map[externSystemSetting.System];
                            }
                        }
                    }
                }
            }

            // An empty selection tells Ctl_Detail_DataSaved to append the saved trader as a new
            // row.
            this.Grid_Trader.Selected.Rows.Clear();

            this.Ctl_Detail.LoadTrader(copy);
            this.Ctl_Detail.Enabled = true;
        }

        private void But_Delete_Click(object sender, EventArgs e)
        {
            if (selectedTraderForContextMenu == null)
            {
                return;
            }

            Trader trader = this.selectedTraderForContextMenu;

            // The yes/no confirmation appears only after CheckSave succeeds. Either a failed
            // CheckSave or any answer other than Yes cancels the delete.
            if (this.Ctl_Detail.CheckSave() != MyUserControl.ESaveError.NONE || 
                ManagedMessageBox.Show(this._lManager, this, 599, 582, 
                    MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
            {
                return;
            }

            // Sends a stub trader that has only the ID, the Deleted flag and the change set read
            // from the Trader.Traders dictionary.
            Result<SetTraderResponse_V1> response = this.DataModule.Functions.Kundenverwaltung.Trader.Save(new Trader { ID = trader.ID, Deleted = true, Changeset = this.DataModule.Functions.Kundenverwaltung.Trader.Traders[trader.ID].Changeset});

            if (response.Code == EError.None)
            {
                // After a successful delete, the row is removed and the editor is reset to a
                // blank, disabled trader in the current catalog.
                this._Traders.Remove(trader);
                this.Grid_Trader.Selected.Rows.Clear();
                this.Grid_Trader.Rows.Refresh(RefreshRow.ReloadData);
                this.Ctl_Detail.LoadTrader(new Trader { ID = -1, CatalogID = this.DataModule.Settings.CurrentKID.ID });
                this.Ctl_Detail.Enabled = false;
            }
            else
            {
                ErrorMessages.ShowError(this._lManager, this, response, this.DataModule.Arguments.ShowErrMsg, 600);
            }
        }

        private void But_KndVerwExport_Click(object sender, EventArgs e)
        {
            new DlgKndVerwExport().ShowDialog(this);
        }

        /// <summary>
        /// Clearing the selection before loading the blank trader (ID -1, current catalog) makes
        /// Ctl_Detail_DataSaved append the trader once it is saved.
        /// </summary>
        private void But_New_Click(object sender, EventArgs e)
        {
            if (this.Ctl_Detail.CheckSave() == MyUserControl.ESaveError.NONE)
            {
                this.Grid_Trader.Selected.Rows.Clear();

                this.Ctl_Detail.LoadTrader(new Trader { ID = -1, CatalogID = this.DataModule.Settings.CurrentKID.ID });
                this.Ctl_Detail.Enabled = true;
            }
        }

        private void But_New_Subsystem_Click(object sender, EventArgs e)
        {
            if (this.Ctl_Detail.CheckSave() != MyUserControl.ESaveError.NONE)
            {
                return;
            }

            DlgNewSubsystemTrader dlgSubsystemTrader = new DlgNewSubsystemTrader();
            // The lambda reads TraderID from the dialog when its DataSaved event fires.
            dlgSubsystemTrader.DataSaved += (s, args) => { SubsysTraderSaved(dlgSubsystemTrader.TraderID); };
            dlgSubsystemTrader.ShowDialog(this);
        }

        private void But_Save_Click(object sender, EventArgs e)
        {
            this.Ctl_Detail.Save(false);
        }

        private void CMS_Main_Opening(object sender, CancelEventArgs e)
        {
            // Hit-tests the grid at the mouse position instead of using the active row, so a
            // right-click targets the row under the cursor. That row is then selected. Outside any
            // row the context is null.
            UltraGridRow ultraGridRow = this.Grid_Trader.DisplayLayout.UIElement.ElementFromPoint(this.Grid_Trader.PointToClient(Control.MousePosition))?.GetContext(typeof(UltraGridRow)) as UltraGridRow;
            
            this.selectedTraderForContextMenu = ultraGridRow?.ListObject as Trader;

            if (this.selectedTraderForContextMenu != null && ultraGridRow != null)
            {
                ultraGridRow.Selected = true;
            }

            // The new, subsystem, copy and delete entries are shown only under the KS sync schema
            // type. Copy is also hidden for traders deactivated for editing on this database, and
            // the export entry is always visible.
            bool isSyncKS = this.DataModule.Functions.Kundenverwaltung.DbParameter.SyncSchemaType == ESyncType.KS;

            this.But_New.Visible = isSyncKS;
            this.But_New_Subsystem.Visible = isSyncKS;
            this.But_Copy.Visible = isSyncKS && this.selectedTraderForContextMenu != null && !this.selectedTraderForContextMenu.IsDeactivatedForEditOnThisDb;
            this.But_Delete.Visible = isSyncKS && this.selectedTraderForContextMenu != null;
        }

        private void Ctl_Detail_DataSaved(object sender, EventArgs e)
        {
            // Set so the selection changes below do not make Grid_Trader_AfterSelectChange reload
            // the editor.
            _Working = true;

            // No selected row means the saved trader came from new, copy or subsystem. It is
            // fetched from the dictionary by Ctl_Detail.TraderID, appended, and its row is
            // selected.
            if (this.Grid_Trader.Selected.Rows.Count == 0)
            {
                this._Traders.Add(this.DataModule.Functions.Kundenverwaltung.Trader.Traders[this.Ctl_Detail.TraderID]);
                this.Grid_Trader.Rows.Refresh(RefreshRow.ReloadData);

                foreach (UltraGridRow row in this.Grid_Trader.Rows)
                {
                    if (((Trader)row.ListObject).ID == this.Ctl_Detail.TraderID)
                    {
                        row.Selected = true;
                    }
                }
            }
            else
            {
                // An existing trader is patched in place with four fields from the dictionary.
                // FireInitializeRow recomputes the system ticks from the new ModuleMains, and
                // RefreshDisplay repaints the rows.
                foreach (Trader trader in this._Traders)
                {
                    if (trader.ID == Ctl_Detail.TraderID)
                    {
                        Trader loadTrader = this.DataModule.Functions.Kundenverwaltung.Trader.Traders[trader.ID];
                        trader.Bez = loadTrader.Bez;
                        trader.CatalogID = loadTrader.CatalogID;
                        trader.CatalogBez = loadTrader.CatalogBez;
                        trader.ModuleMains = loadTrader.ModuleMains;
                    }
                }

                this.Grid_Trader.Rows.Refresh(RefreshRow.FireInitializeRow);
                this.Grid_Trader.Rows.Refresh(RefreshRow.RefreshDisplay);
            }


            _Working = false;
        }

        private void Ctl_Detail_ValueChanged(object sender, EventArgs e)
        {
            But_Save.Enabled = Ctl_Detail.MustSave;
        }

        private void Grid_Trader_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            // Skipped while _Working is set or when the selection is empty. The editor gets the
            // dictionary's trader for the selected row's ID, not the row object.
            if (!_Working && this.Grid_Trader.Selected.Rows.Count > 0)
            {
                MyCursor.SetWaitCursor();
                this.Ctl_Detail.LoadTrader(this.DataModule.Functions.Kundenverwaltung.Trader.Traders[((Trader)this.Grid_Trader.Selected.Rows[0].ListObject).ID]);
                this.Ctl_Detail.Enabled = true;
                MyCursor.SetDefaultCursor();
            }
        }

        private void Grid_Trader_BeforeSelectChange(object sender, BeforeSelectChangeEventArgs e)
        {
            // Cancels the selection change while the editor has changes that CheckSave does not
            // resolve, so the user stays on that trader.
            e.Cancel = this.Ctl_Detail.CheckSave() != MyUserControl.ESaveError.NONE;
        }

        private void Grid_Trader_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Visible positions count up from 1: ID, CatalogBez and Bez take 1 to 3, and the
            // system columns follow from 4 in map order.
            int pos = 1;

            foreach (KeyValuePair<string, string> system in this.availableSystems)
            {
                // Adds an unbound column keyed by the system ID string with Bez as its caption.
                // Example: Bez "A" with ID 3 gives a column keyed "3".
                e.Layout.Bands[0].Columns.Add(system.Value, system.Key);
            }

            //Systemtrader und eigene Kataloge filtern
            if (!this.DataModule.IsRestrictedMode && this.DataModule.Settings.Kundenverwaltung.LoadOnlyCatalogueTrader)
            {
                // Rows are held to the catalog equal to Settings.KID, and filtering on CatalogBez
                // is switched off.
                e.Layout.Bands[0].Columns["CatalogBez"].AllowRowFiltering = DefaultableBoolean.False;
                e.Layout.Bands[0].ColumnFilters["catalogid"].FilterConditions.Add(FilterComparisionOperator.Equals, this.DataModule.Settings.KID);
            }
            
            e.Layout.Bands[0].Columns["ID"].Hidden = false;
            e.Layout.Bands[0].Columns["ID"].Header.VisiblePosition = pos++;
            e.Layout.Bands[0].Columns["ID"].Header.Caption = this._lManager.GetText(755);
            e.Layout.Bands[0].Columns["ID"].AllowRowFiltering = DefaultableBoolean.False;
            e.Layout.Bands[0].Columns["ID"].PerformAutoResize(PerformAutoSizeType.VisibleRows, true);

            this.DataModule.Functions.StyleManager.ApplyStyleDevModeColumn(e.Layout.Bands[0].Columns["ID"]);

            e.Layout.Bands[0].Columns["CatalogBez"].Hidden = false;
            e.Layout.Bands[0].Columns["CatalogBez"].Header.VisiblePosition = pos++;
            e.Layout.Bands[0].Columns["CatalogBez"].Header.Caption = this._lManager.GetText(576);
            e.Layout.Bands[0].Columns["CatalogBez"].SortIndicator = SortIndicator.Ascending;
            e.Layout.Bands[0].Columns["CatalogBez"].PerformAutoResize(PerformAutoSizeType.VisibleRows, true);

            e.Layout.Bands[0].Columns["Bez"].Hidden = false;
            e.Layout.Bands[0].Columns["Bez"].Header.VisiblePosition = pos++;
            e.Layout.Bands[0].Columns["Bez"].Header.Caption = this._lManager.GetText(646);
            e.Layout.Bands[0].Columns["Bez"].SortIndicator = SortIndicator.Ascending;
            e.Layout.Bands[0].Columns["bez"].AllowRowFiltering = DefaultableBoolean.False;
            e.Layout.Bands[0].Columns["Bez"].PerformAutoResize(PerformAutoSizeType.VisibleRows, true);

            // Each system column shows a checkbox. A click selects the row instead of editing the
            // cell. Filtering is allowed even though the designer turns it off grid-wide.
            foreach (string value in this.availableSystems.Values)
            {
                e.Layout.Bands[0].Columns[value].Hidden = false;
                e.Layout.Bands[0].Columns[value].DataType = typeof(bool);
                e.Layout.Bands[0].Columns[value].Header.VisiblePosition = pos++;
                e.Layout.Bands[0].Columns[value].PerformAutoResize(PerformAutoSizeType.VisibleRows, true);
                e.Layout.Bands[0].Columns[value].CellClickAction = CellClickAction.RowSelect;
                e.Layout.Bands[0].Columns[value].AllowRowFiltering = DefaultableBoolean.True;
                e.Layout.Bands[0].Columns[value].PerformAutoResize(PerformAutoSizeType.None, true);
            }
        }

        private void Grid_Trader_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Rows whose trader has null ModuleMains keep their system cells unset and stay
            // editable.
            if (e.Row.ListObject is Trader trader && trader.ModuleMains != null)
            {
                foreach (string system in this.availableSystems.Values)
                {
                    // Parses the column key back to a 16-bit number. Example: column "3" is ticked
                    // when ModuleMains contains 3.
                    e.Row.Cells[system].Value = trader.ModuleMains.Contains(Convert.ToInt16(system));
                }

                // Rows are made read-only for traders deactivated on this database, and for admin
                // traders when the sync schema type is not KS.
                if (trader.IsDeactivatedForEditOnThisDb
                    || (this.DataModule.Functions.Kundenverwaltung.DbParameter.SyncSchemaType != ESyncType.KS && trader.IsAdminTrader))
                {
                    e.Row.Activation = Activation.NoEdit;
                }
            }
        }

        private void LoadTraders()
        {
            // A new list holding the dictionary's current values, so adding to or removing from it
            // leaves the dictionary's own collection unchanged.
            this._Traders = new List<Trader>(this.DataModule.Functions.Kundenverwaltung.Trader.Traders.Values);
            Grid_Trader.DataSource = _Traders;
        }

        /// <summary>
        /// Appends the new trader, resets the editor to a blank, disabled trader and then selects
        /// the new row. The rows are reloaded first, so that row exists when the loop looks for it.
        /// </summary>
        private void SubsysTraderSaved(int traderID)
        {
            this._Traders.Add(this.DataModule.Functions.Kundenverwaltung.Trader.Traders[traderID]);
            this.Grid_Trader.Selected.Rows.Clear();
            this.Grid_Trader.Rows.Refresh(RefreshRow.ReloadData);
            this.Grid_Trader.Rows.Refresh(RefreshRow.RefreshDisplay);

            this.Ctl_Detail.LoadTrader(new Trader { ID = -1, CatalogID = this.DataModule.Settings.CurrentKID.ID });
            this.Ctl_Detail.Enabled = false;

            foreach (UltraGridRow row in this.Grid_Trader.Rows)
            {
                if (((Trader)row.ListObject).ID == traderID)
                {
                    row.Selected = true;
                }
            }
        }

        #region Dispose, InitializeComponent

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Splits the form with the grid on the left at 300 pixels and the editor with its save
        /// button on the right. The grid allows single-row selection only, no editing or deletion,
        /// and hides filtered-out rows. TextID values choose the shown captions.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance Appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance Appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance11 = new Infragistics.Win.Appearance();
            this.Ctl_Detail = new CtlAdminTrader_TraderDetail();
            this.Grid_Trader = new MyGrid();
            this.But_Save = new MyButton();
            this.CMS_Main = new MyContextMenuStrip();
            this.But_New = new MyMenuItem();
            this.But_Copy = new MyMenuItem();
            this.But_Delete = new MyMenuItem();
            this.TSS_KndVerwExport = new MyToolStripSeparator();
            this.But_KndVerwExport = new MyMenuItem();
            this.Pan_Detail = new System.Windows.Forms.Panel();
            this.Split_Main = new System.Windows.Forms.SplitContainer();
            this.But_New_Subsystem = new MyMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_Trader)).BeginInit();
            this.CMS_Main.SuspendLayout();
            this.Pan_Detail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Split_Main)).BeginInit();
            this.Split_Main.Panel1.SuspendLayout();
            this.Split_Main.Panel2.SuspendLayout();
            this.Split_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // Ctl_Detail
            // 
            this.Ctl_Detail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Ctl_Detail.EditMode = true;
            this.Ctl_Detail.Enabled = false;
            this.Ctl_Detail.Location = new System.Drawing.Point(0, 0);
            this.Ctl_Detail.MustSave = false;
            this.Ctl_Detail.Name = "Ctl_Detail";
            this.Ctl_Detail.Owner = null;
            this.Ctl_Detail.Size = new System.Drawing.Size(774, 699);
            this.Ctl_Detail.TabIndex = 5;
            this.Ctl_Detail.UseCheckSave = true;
            this.Ctl_Detail.Working = false;
            this.Ctl_Detail.ValueChanged += new System.EventHandler(this.Ctl_Detail_ValueChanged);
            this.Ctl_Detail.DataSaved += new System.EventHandler(this.Ctl_Detail_DataSaved);
            // 
            // Grid_Trader
            // 
            Appearance1.BackColor = System.Drawing.SystemColors.Window;
            Appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.Grid_Trader.DisplayLayout.Appearance = Appearance1;
            ultraGridBand1.ColHeadersVisible = false;
            this.Grid_Trader.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.Grid_Trader.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            Appearance4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            Appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
            Appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            Appearance4.BorderColor = System.Drawing.SystemColors.Window;
            this.Grid_Trader.DisplayLayout.GroupByBox.Appearance = Appearance4;
            Appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Grid_Trader.DisplayLayout.GroupByBox.BandLabelAppearance = Appearance2;
            this.Grid_Trader.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            Appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            Appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            Appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            Appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Grid_Trader.DisplayLayout.GroupByBox.PromptAppearance = Appearance3;
            this.Grid_Trader.DisplayLayout.MaxColScrollRegions = 1;
            this.Grid_Trader.DisplayLayout.MaxRowScrollRegions = 1;
            Appearance5.BackColor = System.Drawing.SystemColors.Window;
            Appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Grid_Trader.DisplayLayout.Override.ActiveCellAppearance = Appearance5;
            this.Grid_Trader.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.Grid_Trader.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinBand;
            this.Grid_Trader.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
            this.Grid_Trader.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.Grid_Trader.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_Trader.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_Trader.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_Trader.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            Appearance6.BackColor = System.Drawing.SystemColors.Window;
            this.Grid_Trader.DisplayLayout.Override.CardAreaAppearance = Appearance6;
            Appearance7.BorderColor = System.Drawing.Color.Silver;
            Appearance7.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.Grid_Trader.DisplayLayout.Override.CellAppearance = Appearance7;
            this.Grid_Trader.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.Grid_Trader.DisplayLayout.Override.CellPadding = 0;
            this.Grid_Trader.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.VisibleRows;
            this.Grid_Trader.DisplayLayout.Override.FilterOperandDropDownItems = Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems.Like | Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems.Match;
            Appearance8.BackColor = System.Drawing.SystemColors.Control;
            Appearance8.BackColor2 = System.Drawing.SystemColors.ControlDark;
            Appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            Appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            Appearance8.BorderColor = System.Drawing.SystemColors.Window;
            this.Grid_Trader.DisplayLayout.Override.GroupByRowAppearance = Appearance8;
            Appearance10.TextHAlignAsString = "Center";
            this.Grid_Trader.DisplayLayout.Override.HeaderAppearance = Appearance10;
            this.Grid_Trader.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.Grid_Trader.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            Appearance11.BackColor = System.Drawing.SystemColors.Window;
            Appearance11.BorderColor = System.Drawing.Color.Silver;
            this.Grid_Trader.DisplayLayout.Override.RowAppearance = Appearance11;
            this.Grid_Trader.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.HideFilteredOutRows;
            this.Grid_Trader.DisplayLayout.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.AllRowsInBand;
            this.Grid_Trader.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_Trader.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.Grid_Trader.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Grid_Trader.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Grid_Trader.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            Appearance9.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Grid_Trader.DisplayLayout.Override.TemplateAddRowAppearance = Appearance9;
            this.Grid_Trader.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.Grid_Trader.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.Grid_Trader.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.Grid_Trader.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControlOnLastCell;
            this.Grid_Trader.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.Grid_Trader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid_Trader.HasSummaryColumns = false;
            this.Grid_Trader.Location = new System.Drawing.Point(3, 3);
            this.Grid_Trader.Name = "Grid_Trader";
            this.Grid_Trader.NumericColumnsAlign = Infragistics.Win.HAlign.Right;
            this.Grid_Trader.Size = new System.Drawing.Size(294, 730);
            this.Grid_Trader.TabIndex = 6;
            this.Grid_Trader.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.Grid_Trader_InitializeLayout);
            this.Grid_Trader.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.Grid_Trader_InitializeRow);
            this.Grid_Trader.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.Grid_Trader_AfterSelectChange);
            this.Grid_Trader.BeforeSelectChange += new Infragistics.Win.UltraWinGrid.BeforeSelectChangeEventHandler(this.Grid_Trader_BeforeSelectChange);
            // 
            // But_Save
            // 
            this.But_Save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.But_Save.Enabled = false;
            this.But_Save.Location = new System.Drawing.Point(689, 705);
            this.But_Save.Name = "But_Save";
            this.But_Save.RightsFailedAction = ERightsAction.Disable;
            this.But_Save.RightsOkayAction = ERightsAction.Enable;
            this.But_Save.Size = new System.Drawing.Size(85, 25);
            this.But_Save.TabIndex = 7;
            this.But_Save.Text = "But_Save";
            this.But_Save.TextID = 580;
            this.But_Save.Click += new System.EventHandler(this.But_Save_Click);
            // 
            // CMS_Main
            //
            this.CMS_Main.Enabled = true;
            this.CMS_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.But_New,
            this.But_New_Subsystem,
            this.But_Copy,
            this.But_Delete,
            this.TSS_KndVerwExport,
            this.But_KndVerwExport});
            this.CMS_Main.Name = "CMS_Main";
            this.CMS_Main.Size = new System.Drawing.Size(186, 142);
            this.CMS_Main.Opening += new System.ComponentModel.CancelEventHandler(this.CMS_Main_Opening);
            // 
            // But_New
            // 
            this.But_New.Name = "But_New";
            this.But_New.RightsFailedAction = ERightsAction.Disable;
            this.But_New.RightsOkayAction = ERightsAction.Enable;
            this.But_New.Size = new System.Drawing.Size(185, 22);
            this.But_New.Text = "But_New";
            this.But_New.TextID = 767;
            this.But_New.Click += new System.EventHandler(this.But_New_Click);
            // 
            // But_Copy
            // 
            this.But_Copy.Name = "But_Copy";
            this.But_Copy.RightsFailedAction = ERightsAction.Disable;
            this.But_Copy.RightsOkayAction = ERightsAction.Enable;
            this.But_Copy.Size = new System.Drawing.Size(185, 22);
            this.But_Copy.Text = "But_Copy";
            this.But_Copy.TextID = 687;
            this.But_Copy.Click += new System.EventHandler(this.But_Copy_Click);
            // 
            // But_Delete
            // 
            this.But_Delete.Name = "But_Delete";
            this.But_Delete.RightsFailedAction = ERightsAction.Disable;
            this.But_Delete.RightsOkayAction = ERightsAction.Enable;
            this.But_Delete.Size = new System.Drawing.Size(185, 22);
            this.But_Delete.Text = "But_Delete";
            this.But_Delete.TextID = 593;
            this.But_Delete.Click += new System.EventHandler(this.But_Delete_Click);
            // 
            // TSS_KndVerwExport
            // 
            this.TSS_KndVerwExport.Name = "TSS_KndVerwExport";
            this.TSS_KndVerwExport.RightsFailedAction = ERightsAction.Disable;
            this.TSS_KndVerwExport.RightsOkayAction = ERightsAction.Enable;
            this.TSS_KndVerwExport.Size = new System.Drawing.Size(182, 6);
            // 
            // But_KndVerwExport
            // 
            this.But_KndVerwExport.Name = "But_KndVerwExport";
            this.But_KndVerwExport.RightsFailedAction = ERightsAction.Disable;
            this.But_KndVerwExport.RightsOkayAction = ERightsAction.Enable;
            this.But_KndVerwExport.Size = new System.Drawing.Size(185, 22);
            this.But_KndVerwExport.Text = "But_KndVerwExport";
            this.But_KndVerwExport.TextID = 758;
            this.But_KndVerwExport.Click += new System.EventHandler(this.But_KndVerwExport_Click);
            // 
            // Pan_Detail
            // 
            this.Pan_Detail.Controls.Add(this.Ctl_Detail);
            this.Pan_Detail.Controls.Add(this.But_Save);
            this.Pan_Detail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pan_Detail.Location = new System.Drawing.Point(3, 3);
            this.Pan_Detail.Name = "Pan_Detail";
            this.Pan_Detail.Size = new System.Drawing.Size(774, 730);
            this.Pan_Detail.TabIndex = 8;
            // 
            // Split_Main
            // 
            this.Split_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Split_Main.Location = new System.Drawing.Point(0, 0);
            this.Split_Main.Name = "Split_Main";
            // 
            // Split_Main.Panel1
            // 
            this.Split_Main.Panel1.Controls.Add(this.Grid_Trader);
            this.Split_Main.Panel1.Padding = new System.Windows.Forms.Padding(3);
            // 
            // Split_Main.Panel2
            // 
            this.Split_Main.Panel2.Controls.Add(this.Pan_Detail);
            this.Split_Main.Panel2.Padding = new System.Windows.Forms.Padding(3);
            this.Split_Main.Size = new System.Drawing.Size(1084, 736);
            this.Split_Main.SplitterDistance = 300;
            this.Split_Main.TabIndex = 9;
            // 
            // But_New_Subsystem
            // 
            this.But_New_Subsystem.Name = "But_New_Subsystem";
            this.But_New_Subsystem.RightsFailedAction = ERightsAction.Disable;
            this.But_New_Subsystem.RightsOkayAction = ERightsAction.Enable;
            this.But_New_Subsystem.Size = new System.Drawing.Size(185, 22);
            this.But_New_Subsystem.Text = "But_New_Subsystem";
            this.But_New_Subsystem.TextID = 1355;
            this.But_New_Subsystem.Click += new System.EventHandler(this.But_New_Subsystem_Click);
            // 
            // DlgAdminTrader
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1084, 736);
            this.Controls.Add(this.Split_Main);
            this.KeyPreview = true;
            this.Name = "DlgAdminTrader";
            this.Text = "DlgAdminTrader";
            this.TextID = 646;
            this.Controls.SetChildIndex(this.Split_Main, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Grid_Trader)).EndInit();
            this.CMS_Main.ResumeLayout(false);
            this.Pan_Detail.ResumeLayout(false);
            this.Split_Main.Panel1.ResumeLayout(false);
            this.Split_Main.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Split_Main)).EndInit();
            this.Split_Main.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
