/*
 * Maintains the external systems of one trader module. A grid lists the systems, and a check box,
 * two drop-downs, the key editor Ctl_Keys and the add-on editor CtlTraderAddOns show whichever
 * system is selected. Each system's key definitions and settings live in two dictionaries keyed by
 * its System ID, while the list itself is the grid's data source. SaveCurrentData writes the
 * editor values back into those dictionaries before the selection moves, before copy and new, and
 * whenever ExternSystems is read. Set ModuleMainID, ExternSystemAvailableKeys and GlobalAddOns
 * first, then ExternSystems before ExternSystemSettings, because setting the systems recreates
 * both dictionaries.
 */
namespace LANVOLIA.Client.V2.UserControls.Admin
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms;
    using MILATIA;
    using MILATIA.Enums;
    using MILATIA.Windows.Forms;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinGrid;
    using LANVOLIA.Client.V2.Dialogs;
    using LANVOLIA.Client.V2.Dialogs.Admin;
    using LANVOLIA.Datatypes;
    using LANVOLIA.KndVerw.V3.Datatypes;
    using LANVOLIA.KndVerw.V3.Datatypes.MasterData;
    using LANVOLIA.KndVerw.V3.Datatypes.MasterData.Enums;
    using LANVOLIA.KndVerw.V3.Datatypes.Trader;
    using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums;
    using LANVOLIA.V2.Datatypes;
    using LANVOLIA.V2.Datatypes.Response;
    using LANVOLIA.Client.V2.MyControls;

    public partial class CtlAdminTrader_TraderDetailSystemExternSystem : MyUserControl
    {
        /// <summary>
        /// Clipboard payload for copy and paste of one external system. [Serializable] lets it be
        /// stored under the custom clipboard format in But_CopyClipboard_Click and read back with
        /// Clipboard.GetData in But_PasteClipboard_Click.
        /// </summary>
        [Serializable]
        private class TraderModuleMainExternSystemClipboardData
        {
            /// <summary>
            /// Key definitions of the copied system, taken from _ExternSystemDefinitions after
            /// SaveCurrentData has flushed the editor.
            /// </summary>
            public List<KeyDefinition> KeyDefinitions { get; set; }

            /// <summary>
            /// Settings of the copied system; stays null when the source system had no entry in
            /// _ExternSystemSettings, and paste then adds no settings entry.
            /// </summary>
            public TraderModuleMainExternSystemSetting Setting { get; set; }
        }

        #region Fields

        /// <summary>
        /// Speichert die Einstellungen pro externem System
        /// </summary>
        private Dictionary<int, TraderModuleMainExternSystemSetting> _ExternSystemSettings;

        /// <summary>
        /// Speichert die Schlüsseldefinitionen pro externem System
        /// </summary>
        private Dictionary<int, List<KeyDefinition>> _ExternSystemDefinitions;

        /// <summary>
        /// Liste der externen Systeme
        /// </summary>
        private List<TraderModuleMainExternSystem> _ExternSystemsList;

        /// <summary>
        /// System ID of the system currently loaded into the editors, or null when none is loaded;
        /// SaveCurrentData, SetExternSystemAvailableKeys and the translation handlers do nothing
        /// for the selection while it is null.
        /// </summary>
        private int? _SelectedSystem;
        /// <summary>
        /// Stored by the TraderID setter, which also passes the value on to Ctl_Keys.
        /// </summary>
        private int traderID = 0;
        /// <summary>
        /// Key into MasterData.ModuleMains, used for the available add-ons in Initialize and the
        /// generated keys in But_New_Click, and handed to the edit dialogs.
        /// </summary>
        private short moduleMainID = 0;
        /// <summary>
        /// Extern system type last read from Ctl_Keys by SaveCurrentData; paste uses it to preset
        /// the type in the dialog.
        /// </summary>
        private short originalExternSystemType;
        #endregion //Fields

        #region Constructors

        public CtlAdminTrader_TraderDetailSystemExternSystem()
        {
            // Builds the designer controls and wires their events; the data bindings are set later
            // in OnCreateControl.
            InitializeComponent();
        }

        /// <summary>
        /// Raised for user edits of any part of the selection; suppressed while _Working is true,
        /// so filling the editors from code does not report a change.
        /// </summary>
        public event EventHandler ValueChanged;
       
        #endregion //Constructors

        #region Control Event handler

        protected override void OnCreateControl()
        {
            // Run the base creation first, then bind the drop-downs only when a DataModule is
            // available.
            base.OnCreateControl();

            // Without a DataModule the drop-downs stay unbound and the add-ons editor is not wired
            // to ValueChanged.
            if (DataModule == null)
            {
                return;
            }

            // The designer hides the column headers; they are switched on here at run time.
            Grid_Systems.DisplayLayout.Bands[0].ColHeadersVisible = true;

            // Both drop-downs list items by their Bez text and store the ID, so Value holds an
            // EDefaultType or EEditMode that SaveCurrentData casts back.
            Drop_DefaultType.DisplayMember = "Bez";
            Drop_DefaultType.ValueMember = "ID";

            Drop_EditMode.DisplayMember = "Bez";
            Drop_EditMode.ValueMember = "ID";

            // The default types are limited to three values by LoadDefaultTypes, while every edit
            // mode from the master data is offered.
            Drop_DefaultType.DataSource = LoadDefaultTypes();
            Drop_EditMode.DataSource = DataModule.Functions.Kundenverwaltung.MasterData.EditModes.Values.ToList();


            // The add-ons editor is subscribed here in code rather than in the designer, so its
            // changes also pass through Data_ValueChanged and its _Working check.
            this.CtlTraderAddOns.ValueChanged += new EventHandler(this.Data_ValueChanged);
        }

        /// <summary>
        /// Write-only; the same ID is stored locally and forwarded to the key editor in one chained
        /// assignment.
        /// </summary>
        public int TraderID
        {
            set
            {
                this.traderID = Ctl_Keys.TraderID = value;
            }
        }

        /// <summary>
        /// Write-only; set it before Initialize, New or Paste, because those read
        /// MasterData.ModuleMains[moduleMainID] or pass it to the dialog.
        /// </summary>
        public short ModuleMainID
        {
            set
            {
                this.moduleMainID = Ctl_Keys.ModuleID = value;
            }
        }

        /// <summary>
        /// Add-on set given to every system whose own AddOns is null when it is first selected.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Dictionary<short, TraderModuleAddOn> GlobalAddOns { get; set; }

        /// <summary>
        /// Reading calls GetExternSystems, which first saves the editor state into the
        /// dictionaries, so a read has side effects on the current selection.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<TraderModuleMainExternSystem> ExternSystems
        {
            // Returns the live list, with each system's KeyDefinitions replaced by the dictionary
            // entry.
            get
            {
                return this.GetExternSystems();
            }
            // Replaces the list and recreates both dictionaries, discarding any settings supplied
            // earlier.
            set
            {
                this.SetExternSystems(value);
            }
        }

        /// <summary>
        /// Must be set after ExternSystems, because SetExternSystems creates a new, empty settings
        /// dictionary.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<LANVOLIA.KndVerw.V3.Datatypes.Trader.TraderModuleMainExternSystemSetting> ExternSystemSettings
        {
            // Builds new setting objects from the dictionary. It does not call SaveCurrentData
            // itself, so read ExternSystems first to include pending edits of the selected system.
            get
            {
                return this.GetExternSystemSettings();
            }
            set
            {
                this.SetExternSystemSettings(value);
            }
        }

        /// <summary>
        /// Dictionary(Externes System Typ, Dictionary(Schlüsseltyp, Dictionary(Schlüssel Typ, Schlüssel Definition)))
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Dictionary<short, Dictionary<short, Dictionary<short, KeyDefinition>>> ExternSystemAvailableKeys { get; set; }

        /// <summary>
        /// The selected list object, set in Grid_Systems_AfterSelectChange; its AddOns is filled
        /// from GlobalAddOns when it has none.
        /// </summary>
        protected TraderModuleMainExternSystem CurrentSystem { get; set; }

        #endregion //Control Event handler

        #region Button Event

        /// <summary>
        /// Renames the selected system and changes its extern system type; this needs a selected
        /// row, because the list object is taken from Selected.Rows[0].
        /// </summary>
        private void But_Change_Click(object sender, EventArgs e)
        {
            // The dialog is preset with the current name and the type currently shown by Ctl_Keys.
            ExternSystemBaseInfoEditDialog tmpDialog = new ExternSystemBaseInfoEditDialog();
            TraderModuleMainExternSystem tmpExternSystem = (TraderModuleMainExternSystem)Grid_Systems.Selected.Rows[0].ListObject;

            tmpDialog.Text = _lManager.GetText(820);
            tmpDialog.LabelText = _lManager.GetText(574); /* Bezeichnung */
            tmpDialog.ButtonText = _lManager.GetText(580); /* Anwenden */
            tmpDialog.TextMaxLength = 60;
            tmpDialog.Bez = tmpExternSystem.Bez;
            tmpDialog.ModuleMainID = this.moduleMainID;
            tmpDialog.ExternSystemType = this.Ctl_Keys.ExternSystemTypeValue;

            if (tmpDialog.ShowDialog(this) == DialogResult.OK)
            {
                // The name is written into the live list object, so reloading the grid rows shows
                // the new text; the column is then re-sized to fit it.
                tmpExternSystem.Bez = tmpDialog.Bez;
                Grid_Systems.Rows.Refresh(RefreshRow.ReloadData);
                Grid_Systems.DisplayLayout.Bands[0].Columns["bez"].PerformAutoResize(Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows, true);

                // Pushing the new type into Ctl_Keys lets its own type-change handling update the
                // available keys.
                this.Ctl_Keys.ExternSystemTypeValue = tmpDialog.ExternSystemType.Value;
                if (!_Working)
                {
                    this.ValueChanged?.Invoke(sender, e);
                }
            }
        }

        /// <summary>
        /// Copies the selected system's key definitions and settings to the clipboard under a
        /// custom format that paste and the context menu check for.
        /// </summary>
        private void But_CopyClipboard_Click(object sender, System.EventArgs e)
        {
            // Flush the editor first so the copy reflects unsaved edits; this also guarantees that
            // the definitions entry used below exists for the selected system.
            SaveCurrentData();

            // The selected row is the loaded system, so this ID matches _SelectedSystem.
            int tmpSystem = ((TraderModuleMainExternSystem)Grid_Systems.Selected.Rows[0].ListObject).System;

            TraderModuleMainExternSystemClipboardData tmpData = new TraderModuleMainExternSystemClipboardData();
            // The definitions entry is read with the indexer and must exist; the settings entry
            // below is optional.
            tmpData.KeyDefinitions = Cloner.XmlClone(_ExternSystemDefinitions[tmpSystem]);

            if (_ExternSystemSettings.ContainsKey(tmpSystem))
            {
                tmpData.Setting = Cloner.XmlClone(_ExternSystemSettings[tmpSystem]);
            }

            // SetData stores the object under a custom data format name that paste and
            // CMS_Main_Opening look up.
            Clipboard.SetData("LANVOLIA.Kndverw.V3.Trader.ExternSystem", tmpData);
        }

        /// <summary>
        /// After a Yes confirmation, removes the selected system from the list and both
        /// dictionaries, then resets the editors to the no-selection state.
        /// </summary>
        private void But_Delete_Click(object sender, EventArgs e)
        {
            if (ManagedMessageBox.Show(_lManager, this, 599 /* Soll das gewählte Externe System gelöscht werden? */, 582 /* Löschen */, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                TraderModuleMainExternSystem tmpSystem = (TraderModuleMainExternSystem)Grid_Systems.Selected.Rows[0].ListObject;

                // A system may have no settings or no definitions entry, so each removal is
                // guarded by a key check.
                if (_ExternSystemSettings.ContainsKey(tmpSystem.System))
                {
                    _ExternSystemSettings.Remove(tmpSystem.System);
                }

                if (_ExternSystemDefinitions.ContainsKey(tmpSystem.System))
                {
                    _ExternSystemDefinitions.Remove(tmpSystem.System);
                }

                _ExternSystemsList.Remove(tmpSystem);

                // Clearing _SelectedSystem keeps later SaveCurrentData calls from writing the
                // removed system back into the dictionaries.
                _SelectedSystem = null;
                // The same reset as SetExternSystems: keys tab selected, editors emptied and
                // disabled, add-ons tab hidden.
                TPC_ExtSysKeys.Tab.Selected = true;
                Ctl_Keys.KeyDefinitions = null;
                Ctl_Keys.Enabled = false;
                CtlTraderAddOns.TraderModuleAddOns = null;
                TPC_ExtSysAddOns.Tab.Visible = false;
                CB_Available.Enabled = false;
                CB_Available.Checked = false;
                Drop_DefaultType.Enabled = false;
                Drop_EditMode.Enabled = false;

                // Reload the rows so the removed list object disappears, then re-fit the ID and
                // name columns.
                Grid_Systems.Rows.Refresh(RefreshRow.ReloadData);
                Grid_Systems.DisplayLayout.Bands[0].Columns["system"].PerformAutoResize(Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows, true);
                Grid_Systems.DisplayLayout.Bands[0].Columns["bez"].PerformAutoResize(Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows, true);

                if (!_Working)
                {
                    this.ValueChanged?.Invoke(sender, e);
                }
            }
        }

        /// <summary>
        /// Creates a new system with a server-issued ID, generated keys for the chosen type, and
        /// default settings, then selects it.
        /// </summary>
        private void But_New_Click(object sender, EventArgs e)
        {
            // Abort if the current key editor still has a mandatory value missing; the user is
            // sent to the offending cell.
            if (!CheckMandatoryData())
            {
                return;
            }

            // Save the current system before the new row takes the selection.
            SaveCurrentData();

            ExternSystemBaseInfoEditDialog tmpDialog = new ExternSystemBaseInfoEditDialog();
            tmpDialog.Text = _lManager.GetText(767);
            tmpDialog.LabelText = _lManager.GetText(574); /* Bezeichnung */
            tmpDialog.ButtonText = _lManager.GetText(580); /* Anwenden */
            tmpDialog.TextMaxLength = 60;
            tmpDialog.ModuleMainID = this.moduleMainID;
            // A null type leaves the choice to the user in the dialog.
            tmpDialog.ExternSystemType = null;

            if (tmpDialog.ShowDialog(this) == DialogResult.OK)
            {
                // The System ID comes from GetNextExternSystemID; on any error code nothing is
                // added and the error is shown instead.
                Result<int> tmpResult = DataModule.Functions.Kundenverwaltung.GetNextExternSystemID();

                if (tmpResult.Code == EError.None)
                {
                    TraderModuleMainExternSystem tmpExternSystem = new TraderModuleMainExternSystem();

                    // The type chosen in the dialog selects which key set of the module main is
                    // used to generate the initial key definitions.
                    short externSystemType = tmpDialog.GetExternSystemTypeValue;

                    tmpExternSystem.Bez = tmpDialog.Bez;
                    tmpExternSystem.System = tmpResult.Value;
                    tmpExternSystem.KeyDefinitions = DataModule.Functions.Kundenverwaltung.MasterData.GetGeneratedKeys(DataModule.Functions.Kundenverwaltung.MasterData.ModuleMains[moduleMainID].ExternSystemAvailableKeys[externSystemType]);

                    // A null result from GetGeneratedKeys becomes an empty list, so the
                    // definitions dictionary never holds null for a new system.
                    if (tmpExternSystem.KeyDefinitions == null)
                    {
                        tmpExternSystem.KeyDefinitions = new List<KeyDefinition>();
                    }

                    // New systems start unavailable, with an Undefined default type, no edit mode
                    // and no add-on settings.
                    TraderModuleMainExternSystemSetting tmpSettings = new TraderModuleMainExternSystemSetting
                    {
                        AddOnSettings = new List<TraderModuleAddOnSetting>(),
                        Available = false,
                        DefaultType = EDefaultType.Undefined,
                        EditMode = EEditMode.None,
                        KeySettings = new List<LANVOLIA.KndVerw.V3.Datatypes.KeyValue>(),
                        System = tmpExternSystem.System
                    };

                    // The type is stored as a text key setting so SetExternSystemAvailableKeys can
                    // read it back; for example, type 3 is stored as "3" and parsed back to 3 with
                    // Convert.ToInt16.
                    tmpSettings.KeySettings.Add(new KeyValue { Key = (short)EModuleMainKey.ExternSysType, Value = Convert.ToString(externSystemType) });

                    // The list, the settings and the definitions are all updated under the same
                    // System ID before the grid reloads.
                    _ExternSystemsList.Add(tmpExternSystem);
                    _ExternSystemSettings[tmpExternSystem.System] = tmpSettings;
                    _ExternSystemDefinitions[tmpExternSystem.System] = tmpExternSystem.KeyDefinitions;
                    Grid_Systems.Rows.Refresh(RefreshRow.ReloadData);
                    Grid_Systems.DisplayLayout.Bands[0].Columns["system"].PerformAutoResize(Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows, true);
                    Grid_Systems.DisplayLayout.Bands[0].Columns["bez"].PerformAutoResize(Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows, true);

                    // Find the row by reference to the new list object. Selecting it raises
                    // BeforeSelectChange, which saves the previous system, and then
                    // AfterSelectChange, which loads the new one.
                    foreach (UltraGridRow tmpRow in Grid_Systems.Rows)
                    {
                        if (tmpRow.ListObject == tmpExternSystem)
                        {
                            // The available column is unbound, so its cell value is set by hand
                            // from the settings.
                            tmpRow.Cells["available"].Value = tmpSettings.Available;
                            tmpRow.Selected = true;
                            break;
                        }
                    }

                    if (!_Working)
                    {
                        this.ValueChanged?.Invoke(sender, e);
                    }
                }
                else
                {
                    ErrorMessages.ShowError(_lManager, this, tmpResult, DataModule.Arguments.ShowErrMsg);
                }
            }
        }

        /// <summary>
        /// Adds a new system from the clipboard payload under a fresh server ID, with the name and
        /// type taken from the dialog.
        /// </summary>
        private void But_PasteClipboard_Click(object sender, System.EventArgs e)
        {
            if (!CheckMandatoryData())
            {
                return;
            }

            ExternSystemBaseInfoEditDialog tmpDialog = new ExternSystemBaseInfoEditDialog();
            // The payload is read before the dialog opens; it is present only when the context
            // menu shows Paste.
            TraderModuleMainExternSystemClipboardData tmpData = (TraderModuleMainExternSystemClipboardData)Clipboard.GetData("LANVOLIA.Kndverw.V3.Trader.ExternSystem");

            tmpDialog.Text = _lManager.GetText(687);
            tmpDialog.LabelText = _lManager.GetText(574); /* Bezeichnung */
            tmpDialog.ButtonText = _lManager.GetText(580); /* Anwenden */
            tmpDialog.TextMaxLength = 60;
            tmpDialog.ModuleMainID = moduleMainID;
            // The dialog starts with the type that SaveCurrentData last read from Ctl_Keys.
            tmpDialog.ExternSystemType = originalExternSystemType;

            if (tmpDialog.ShowDialog(this) == DialogResult.OK)
            {
                Result<int> tmpResult = DataModule.Functions.Kundenverwaltung.GetNextExternSystemID();

                if (tmpResult.Code == EError.None)
                {
                    TraderModuleMainExternSystem tmpExternSystem = new TraderModuleMainExternSystem();
                    List<KeyDefinition> tmpNewKeyDefinitions = tmpData.KeyDefinitions;
                    // The pasted settings keep their copied System value, but they are stored
                    // under the new ID, and GetExternSystemSettings rebuilds each entry with the
                    // row's own System.
                    TraderModuleMainExternSystemSetting tmpSettings = tmpData.Setting;

                    tmpExternSystem.Bez = tmpDialog.Bez;
                    tmpExternSystem.System = tmpResult.Value;

                    _ExternSystemsList.Add(tmpExternSystem);

                    if (tmpNewKeyDefinitions != null)
                    {
                        // Each pasted definition gets this control's language manager assigned.
                        foreach (KeyDefinition tmpKey in tmpNewKeyDefinitions)
                        {
                            tmpKey.LanguageManager = this._lManager;
                        }

                        _ExternSystemDefinitions[tmpExternSystem.System] = tmpNewKeyDefinitions;
                    }

                    if (tmpSettings != null)
                    {
                        _ExternSystemSettings[tmpExternSystem.System] = tmpSettings;
                    }

                    Grid_Systems.Rows.Refresh(RefreshRow.ReloadData);
                    Grid_Systems.DisplayLayout.Bands[0].Columns["bez"].PerformAutoResize(Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows, true);

                    // Selecting the new row raises BeforeSelectChange and AfterSelectChange, which
                    // save the previous system and load the pasted data into the editors. The loop
                    // does not stop at the match.
                    foreach (UltraGridRow tmpRow in Grid_Systems.Rows)
                    {
                        if (tmpRow.ListObject == tmpExternSystem)
                        {
                            // Without pasted settings the system is shown as unavailable.
                            tmpRow.Cells["available"].Value = tmpSettings != null && tmpSettings.Available;
                            tmpRow.Selected = true;
                        }
                    }

                    // Set after the selection change, so the dialog's type overrides the type
                    // loaded for the pasted system.
                    this.Ctl_Keys.ExternSystemTypeValue = tmpDialog.GetExternSystemTypeValue;

                    if (!_Working)
                    {
                        this.ValueChanged?.Invoke(sender, e);
                    }
                }
                else
                {
                    ErrorMessages.ShowError(_lManager, this, tmpResult, DataModule.Arguments.ShowErrMsg);
                }
            }
        }

        #endregion //Button Event

        #region Grid events

        /// <summary>
        /// The designer wires the Available check box here; its change is forwarded like any other
        /// edit.
        /// </summary>
        private void CB_Visible_CheckedChanged(object sender, EventArgs e)
        {
            Data_ValueChanged(sender, e);
        }

        /// <summary>
        /// Selects the grid row under the mouse, if any, and shows only the menu items that apply
        /// to it and to the user's modules.
        /// </summary>
        private void CMS_Main_Opening(object sender, CancelEventArgs e)
        {
            bool tmpBut_Change = false;
            bool tmpBut_Copy = false;
            bool tmpBut_Delete = false;
            bool tmpBut_Translate = false;

            // Hit-test at the current mouse position, because the menu can open over empty grid
            // space as well as over a row.
            Infragistics.Win.UIElement tmpElement = Grid_Systems.DisplayLayout.UIElement.ElementFromPoint(Grid_Systems.PointToClient(Control.MousePosition));

            if (tmpElement != null)
            {
                Infragistics.Win.UltraWinGrid.UltraGridRow tmpRow = (Infragistics.Win.UltraWinGrid.UltraGridRow)tmpElement.GetContext(typeof(Infragistics.Win.UltraWinGrid.UltraGridRow));

                // Selecting the row here runs the usual select-change handlers, so the menu
                // commands act on the row that was right-clicked.
                if (tmpRow != null && tmpRow.ListObject is TraderModuleMainExternSystem)
                {
                    tmpRow.Selected = true;

                    tmpBut_Change = tmpBut_Copy = tmpBut_Delete = tmpBut_Translate = true;
                }
            }

            // With this module the row-bound items follow the hit test, and Paste follows the
            // clipboard contents; But_New keeps its current visibility.
            if (DataModule.CurrentUser.HasModule(EModules.XtndMasterDataManagement) == 1)
            {
                But_Change.Visible = tmpBut_Change;
                But_Copy.Visible = tmpBut_Copy;
                But_Delete.Visible = tmpBut_Delete;
                But_Paste.Visible = Clipboard.ContainsData("LANVOLIA.Kndverw.V3.Trader.ExternSystem");
                this.TranslateMenuItem.Visible = tmpBut_Translate;
            }
            else
            {
                // Without the module only Change and Translate can appear, and only over a row.
                But_New.Visible = false;
                But_Copy.Visible = false;
                But_Delete.Visible = false;
                But_Paste.Visible = false;
                But_Change.Visible = tmpBut_Change;
                this.TranslateMenuItem.Visible = tmpBut_Translate;
            }
        }

        /// <summary>
        /// Common sink for the child controls' change events; it forwards them to ValueChanged
        /// unless the control is filling its editors from code.
        /// </summary>
        private void Data_ValueChanged(object sender, EventArgs e)
        {
            if (!_Working && this.ValueChanged != null)
            {
                this.ValueChanged(sender, e);
            }
        }

        /// <summary>
        /// Loads the module main's available add-ons into the add-ons editor. The add-ons tab is
        /// selected around the call, and the keys tab is selected again afterwards.
        /// </summary>
        public void Initialize()
        {
            TC_ExtSysSettings.SelectedTab = this.TPC_ExtSysAddOns.Tab;
            this.CtlTraderAddOns.Initialize(this.DataModule.Functions.Kundenverwaltung.MasterData.ModuleMains[this.moduleMainID].AvailableAddOns);
            TC_ExtSysSettings.SelectedTab = this.TPC_ExtSysKeys.Tab;
        }

        /// <summary>
        /// Loads the newly selected system into every editor. _Working stays true for the whole
        /// load so the many programmatic value changes raise no ValueChanged.
        /// </summary>
        private void Grid_Systems_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            if (Grid_Systems.Selected.Rows.Count > 0)
            {
                _Working = true;
                UltraGridRow tmpRow = Grid_Systems.Selected.Rows[0];

                _SelectedSystem = ((TraderModuleMainExternSystem)tmpRow.ListObject).System;
                this.CurrentSystem = tmpRow.ListObject as TraderModuleMainExternSystem;

                Ctl_Keys.Enabled = true;

                Drop_DefaultType.Enabled = true;
                Drop_EditMode.Enabled = true;
                CB_Available.Enabled = true;
                // Ctl_Keys gets the system ID before its available keys, definitions and settings
                // are assigned.
                Ctl_Keys.ExternalSystemID = _SelectedSystem;

                this.SetExternSystemAvailableKeys();

                // A system without a settings entry is shown as unavailable, with an Undefined
                // default type and no edit mode.
                if (_ExternSystemSettings.ContainsKey((int)_SelectedSystem))
                {
                    CB_Available.Checked = _ExternSystemSettings[(int)_SelectedSystem].Available;
                    Drop_DefaultType.Value = _ExternSystemSettings[(int)_SelectedSystem].DefaultType;
                    Drop_EditMode.Value = _ExternSystemSettings[(int)_SelectedSystem].EditMode;
                }
                else
                {
                    CB_Available.Checked = false;
                    Drop_DefaultType.Value = EDefaultType.Undefined;
                    Drop_EditMode.Value = EEditMode.None;
                }

                // Clearing first ensures a system without definitions does not keep the previous
                // system's keys in the editor.
                Ctl_Keys.KeyDefinitions = null;
                if (_ExternSystemDefinitions.ContainsKey((int)_SelectedSystem))
                {
                    Ctl_Keys.KeyDefinitions = _ExternSystemDefinitions[(int)_SelectedSystem];
                }

                Ctl_Keys.KeySettings = null;
                if (_ExternSystemSettings.ContainsKey((int)_SelectedSystem))
                {
                    Ctl_Keys.KeySettings = _ExternSystemSettings[(int)_SelectedSystem].KeySettings;
                }

                // First selection of a system without add-ons gives it the shared GlobalAddOns
                // object.
                if (this.CurrentSystem.AddOns == null)
                {
                    this.CurrentSystem.AddOns = this.GlobalAddOns;
                }

                List<TraderModuleAddOnSetting> tmpTmpADs = _ExternSystemSettings.ContainsKey(this.CurrentSystem.System) ? this._ExternSystemSettings[this.CurrentSystem.System].AddOnSettings : null;
                this.CtlTraderAddOns.TraderModuleAddOns = this.CurrentSystem.AddOns;
                this.CtlTraderAddOns.TraderModuleAddOnSettings = tmpTmpADs;
                // The add-ons tab is shown only when the add-ons editor ends up with at least one
                // visible tab.
                this.TPC_ExtSysAddOns.Tab.Visible = this.CtlTraderAddOns.Tabs.VisibleTabsCount > 0;

                _Working = false;
            }
        }

        /// <summary>
        /// Chooses the key set offered by Ctl_Keys from the ExternSysType key setting of the
        /// selected system. If the system has no settings or null KeySettings, AvailableKeys keeps
        /// its previous value.
        /// </summary>
        private void SetExternSystemAvailableKeys()
        {
            if (_ExternSystemSettings == null || !_SelectedSystem.HasValue)
            {
                return;
            }

            if (_ExternSystemSettings.ContainsKey(_SelectedSystem.Value))
            {
                TraderModuleMainExternSystemSetting tmpSettings = this._ExternSystemSettings[this._SelectedSystem.Value];

                if (tmpSettings.KeySettings != null)
                {
                    bool tmpFound = false;

                    foreach (var tmpKeySettings in tmpSettings.KeySettings)
                    {
                        if (tmpKeySettings.Key == (short)EModuleMainKey.ExternSysType)
                        {
                            tmpFound = true;
                            // Convert.ToInt16 throws when the stored text is not a whole number in
                            // short range.
                            short tmpType = Convert.ToInt16(tmpKeySettings.Value);

                            if (tmpType == 0)
                            {
                                tmpType = 6; // Allgemein (Keys)
                            }

                            // A type missing from ExternSystemAvailableKeys leaves the editor with
                            // no available keys.
                            if (!ExternSystemAvailableKeys.ContainsKey(tmpType))
                            {
                                Ctl_Keys.AvailableKeys = null;
                                break;
                            }

                            Ctl_Keys.AvailableKeys = this.ExternSystemAvailableKeys[tmpType];
                            break;
                        }
                    }

                    // When the settings have no type key yet, offer a one-entry key set under key
                    // 1 that contains only the ExternSysType definition, so the type can be
                    // entered.
                    if (!tmpFound)
                    {
                        Dictionary<short, Dictionary<short, KeyDefinition>> tmp = new Dictionary<short, Dictionary<short, KeyDefinition>>();
                        //Bei einem neuem Externen System muss der Typ 1 gesetzt sein
                        tmp[1] = new Dictionary<short, KeyDefinition>();
                        Dictionary<short, KeyDefinition> tmpDict = tmp[1];

                        tmpDict[(short)EModuleMainKey.ExternSysType] = new KeyDefinition()
                        {
                            EditMode = EEditMode.None,
                            Generate = true,
                            ID = (short)EModuleMainKey.ExternSysType,
                            KeyMode = EKeyMode.Text,
                            KeyType = EKeyType.TraderModuleSet,
                            LanguageManager = DataModule.LanguageManager,
                            LengthMax = 0,
                            LengthMin = 1,
                            RegExp = "GetValuesFromDatabase|get_trader_mod_es_addon_keys;12;0"
                        };

                        Ctl_Keys.AvailableKeys = tmp;
                    }
                }
            }
        }

        /// <summary>
        /// Runs before the selection moves: it blocks the change while mandatory data is missing,
        /// otherwise it saves the outgoing system so AfterSelectChange can load the next one.
        /// </summary>
        private void Grid_Systems_BeforeSelectChange(object sender, BeforeSelectChangeEventArgs e)
        {
            if (!CheckMandatoryData())
            {
                // Cancelling keeps the current row selected and its editor contents unchanged.
                e.Cancel = true;
                return;
            }

            SaveCurrentData();
        }

        /// <summary>
        /// Adds the unbound available column and orders the columns as ID, available and name,
        /// sorted by name.
        /// </summary>
        private void Grid_Systems_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // The available column has no bound data, so its values are written by New, Paste,
            // SaveCurrentData and SetExternSystemSettings.
            e.Layout.Bands[0].Columns.Add("available", _lManager.GetText(625));

            e.Layout.Bands[0].Columns["system"].Header.Caption = _lManager.GetText(567);
            e.Layout.Bands[0].Columns["system"].Header.VisiblePosition = 0;
            e.Layout.Bands[0].Columns["system"].Hidden = false;
            e.Layout.Bands[0].Columns["system"].PerformAutoResize(Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows, true);
            DataModule.Functions.StyleManager.ApplyStyleDevModeColumn(e.Layout.Bands[0].Columns["system"]);

            e.Layout.Bands[0].Columns["available"].DataType = typeof(bool);
            e.Layout.Bands[0].Columns["available"].DefaultCellValue = false;
            e.Layout.Bands[0].Columns["available"].Header.VisiblePosition = 1;
            e.Layout.Bands[0].Columns["available"].PerformAutoResize(Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows, true);

            e.Layout.Bands[0].Columns["bez"].Header.Caption = _lManager.GetText(574);
            e.Layout.Bands[0].Columns["bez"].Header.VisiblePosition = 2;
            e.Layout.Bands[0].Columns["bez"].Hidden = false;
            e.Layout.Bands[0].Columns["bez"].SortIndicator = SortIndicator.Ascending;
            e.Layout.Bands[0].Columns["bez"].PerformAutoResize(Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows, true);
        }

        /// <summary>
        /// Returns the key editor's check result for the selected system, or null when no row is
        /// selected. CheckMandatoryData treats a non-null result as the grid cell to focus.
        /// </summary>
        public object CheckForSave()
        {
            if (Grid_Systems.Selected.Rows.Count > 0)
            {
                return Ctl_Keys.CheckForSave();
            }

            return null;
        }

        /// <summary>
        /// Saves the editor state, then copies each system's definitions from the dictionary into
        /// the list objects and returns the list itself rather than a copy.
        /// </summary>
        private List<TraderModuleMainExternSystem> GetExternSystems()
        {
            SaveCurrentData();

            if (_ExternSystemsList != null)
            {
                foreach (TraderModuleMainExternSystem tmpExternSystem in _ExternSystemsList)
                {
                    // Systems without a definitions entry keep whatever KeyDefinitions they
                    // already had.
                    if (_ExternSystemDefinitions != null && _ExternSystemDefinitions.ContainsKey(tmpExternSystem.System))
                    {
                        tmpExternSystem.KeyDefinitions = _ExternSystemDefinitions[tmpExternSystem.System];
                    }
                }
            }

            return _ExternSystemsList;
        }

        /// <summary>
        /// Returns one new setting object per grid row that has a settings entry, in row order;
        /// rows without an entry are left out.
        /// </summary>
        private List<TraderModuleMainExternSystemSetting> GetExternSystemSettings()
        {
            List<TraderModuleMainExternSystemSetting> tmpSettings = new List<TraderModuleMainExternSystemSetting>();

            if (_ExternSystemsList != null)
            {
                // Rows are walked instead of the list, and System is taken from the row, which
                // assigns pasted settings their new ID.
                foreach (UltraGridRow tmpRow in Grid_Systems.Rows)
                {
                    TraderModuleMainExternSystem tmpExternSystem = (TraderModuleMainExternSystem)tmpRow.ListObject;

                    if (_ExternSystemSettings != null && _ExternSystemSettings.ContainsKey(tmpExternSystem.System))
                    {
                        tmpSettings.Add(new TraderModuleMainExternSystemSetting
                        {
                            Available = _ExternSystemSettings[tmpExternSystem.System].Available,
                            System = tmpExternSystem.System,
                            KeySettings = _ExternSystemSettings[tmpExternSystem.System].KeySettings,
                            DefaultType = _ExternSystemSettings[tmpExternSystem.System].DefaultType,
                            EditMode = _ExternSystemSettings[tmpExternSystem.System].EditMode,
                            AddOnSettings = _ExternSystemSettings[tmpExternSystem.System].AddOnSettings
                        });
                    }
                }
            }

            return tmpSettings; // Veränderte Einstellungen zurückliefern.
        }

        /// <summary>
        /// Fall Änderungen gemacht worden sind werden diese gespeichert.
        /// </summary>
        private void SaveCurrentData()
        {
            // Does nothing when no system is loaded; otherwise it overwrites both dictionary
            // entries for that system with the editor state.
            if (_SelectedSystem != null)
            {
                _ExternSystemDefinitions[(int)_SelectedSystem] = Ctl_Keys.KeyDefinitions;

                // A new settings object replaces the stored one, so values kept only in the old
                // object are not carried over.
                _ExternSystemSettings[(int)_SelectedSystem] = new TraderModuleMainExternSystemSetting
                {
                    Available = CB_Available.Checked,
                    System = (int)_SelectedSystem,
                    KeySettings = Ctl_Keys.KeySettings,
                    DefaultType = (EDefaultType)Drop_DefaultType.Value,
                    EditMode = (EEditMode)Drop_EditMode.Value,
                    AddOnSettings = this.CtlTraderAddOns.TraderModuleAddOnSettings
                };

                // Bei der selektierten Zeile muss Available aktuallisiert werden
                Grid_Systems.Selected.Rows[0].Cells["available"].Value = CB_Available.Checked;
                // Remembered as the preset type for the next paste dialog.
                originalExternSystemType = Ctl_Keys.ExternSystemTypeValue;
            }
        }

        /// <summary>
        /// Replaces the whole data set: both dictionaries are recreated, definitions are taken from
        /// the systems, and settings start empty.
        /// </summary>
        private void SetExternSystems(List<TraderModuleMainExternSystem> externSystems)
        {
            // Suppresses change forwarding while the grid is rebound and the editors are reset.
            _Working = true;


            _ExternSystemDefinitions = new Dictionary<int, List<KeyDefinition>>();
            _ExternSystemSettings = new Dictionary<int, TraderModuleMainExternSystemSetting>();

            if (externSystems != null)
            {
                foreach (TraderModuleMainExternSystem tmpExternSystem in externSystems)
                {
                    _ExternSystemDefinitions[tmpExternSystem.System] = tmpExternSystem.KeyDefinitions;
                }
            }
            else
            {
                // A null argument becomes an empty list, so the grid and later list operations
                // always have a list to work on.
                externSystems = new List<TraderModuleMainExternSystem>();
            }

            // Nothing is selected after a rebind, so the editors are cleared and disabled until a
            // row is chosen.
            _SelectedSystem = null;
            _ExternSystemsList = externSystems;
            this.Grid_Systems.DataSource = this._ExternSystemsList;
            TPC_ExtSysKeys.Tab.Selected = true;
            Ctl_Keys.KeyDefinitions = null;
            Ctl_Keys.Enabled = false;
            CtlTraderAddOns.TraderModuleAddOns = null;
            TPC_ExtSysAddOns.Tab.Visible = false;
            CB_Available.Enabled = false;
            CB_Available.Checked = false;
            Drop_DefaultType.Enabled = false;
            Drop_EditMode.Enabled = false;

            _Working = false;
        }


        /// <summary>
        /// Merges the given settings into the dictionary by System and refreshes the available cell
        /// of every matching row; a null argument changes nothing.
        /// </summary>
        private void SetExternSystemSettings(List<TraderModuleMainExternSystemSetting> externSystemSettings)
        {
            if (externSystemSettings != null)
            {
                _Working = true;

                foreach (TraderModuleMainExternSystemSetting tmpSetting in externSystemSettings)
                {
                    // A later entry with the same System replaces an earlier one.
                    _ExternSystemSettings[tmpSetting.System] = tmpSetting;
                }

                foreach (UltraGridRow tmpRow in Grid_Systems.Rows)
                {
                    if (_ExternSystemSettings.ContainsKey(((TraderModuleMainExternSystem)tmpRow.ListObject).System))
                    {
                        tmpRow.Cells["available"].Value = _ExternSystemSettings[((TraderModuleMainExternSystem)tmpRow.ListObject).System].Available;
                        tmpRow.Update();
                    }
                }

                _Working = false;
            }
        }

        private void Drop_DefaultType_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Bands[0].Columns["bez"].Hidden = false;
            e.Layout.Bands[0].Columns["bez"].SortIndicator = SortIndicator.Ascending;
        }

        /// <summary>
        /// Keeps only the Undefined, Erp and Order default types from the master data, in the
        /// dictionary's order.
        /// </summary>
        protected List<DefaultType> LoadDefaultTypes()
        {
            List<DefaultType> tmpTypes = new List<DefaultType>();

            foreach (DefaultType tmpType in this.DataModule.Functions.Kundenverwaltung.MasterData.DefaultTypes.Values)
            {
                if (tmpType.ID == EDefaultType.Undefined || tmpType.ID == EDefaultType.Erp || tmpType.ID == EDefaultType.Order)
                {
                    tmpTypes.Add(tmpType);
                }
            }

            return tmpTypes;
        }

        private void Drop_EditMode_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Bands[0].Columns["bez"].Hidden = false;
            e.Layout.Bands[0].Columns["bez"].SortIndicator = SortIndicator.Ascending;
        }

        /// <summary>
        /// Called by Ctl_Keys when the user changes the type; it uses the same lookup as
        /// SetExternSystemAvailableKeys, including its replacement value for 0.
        /// </summary>
        private void Ctl_Keys_ExternSystemTypeChanged(short value)
        {
            if (value == 0)
            {
                value = 6; // Allgemein (Keys)
            }

            if (!this.ExternSystemAvailableKeys.ContainsKey(value))
            {
                Ctl_Keys.AvailableKeys = null;
                return;
            }

            Ctl_Keys.AvailableKeys = this.ExternSystemAvailableKeys[value];
        }

        #endregion //Grid events

        #region Public methods

        /// <summary>
        /// Methode startet den Prüfprozess
        /// </summary>
        private bool CheckMandatoryData()
        {
            // The check runs only when MustSave is set; otherwise any data passes.
            if (MustSave)
            {
                object tmpObject = this.CheckForSave();
                if (tmpObject != null)
                {
                    // Shows the error, moves the focus to the offending cell and puts it into edit
                    // mode so the user can enter the value at once.
                    ManagedMessageBox.Show(_lManager, this, 594, 596, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    UltraGridCell tmpCell = tmpObject as UltraGridCell;
                    tmpCell.Band.Layout.Grid.Focus();
                    tmpCell.Row.Activate();
                    tmpCell.Activate();
                    ((UltraGrid)tmpCell.Band.Layout.Grid).PerformAction(UltraGridAction.EnterEditMode);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Opens the translation dialog on the selected system's translations; with no selection
        /// the dialog opens without any.
        /// </summary>
        private void TranslateMenuItem_Click(object sender, EventArgs e)
        {
            TranslationDialog tmpDialog = new TranslationDialog();
            tmpDialog.TranslationsSavedEvent += TranslationDialog_TranslationsSavedEvent;

            if (_SelectedSystem != null)
            {
                // Reading ExternSystems first saves the editor state into the dictionaries.
                foreach (TraderModuleMainExternSystem tmpSystem in this.ExternSystems)
                {
                    if (tmpSystem.System == _SelectedSystem)
                    {
                        tmpDialog.Translations = tmpSystem.ExternSystemTranslation;
                        break;
                    }
                }
            }

            tmpDialog.ShowDialog(this);
        }

        /// <summary>
        /// Stores the saved translations on the selected system and reports a change; it returns
        /// false when no system is selected.
        /// </summary>
        private bool TranslationDialog_TranslationsSavedEvent(Dictionary<short, Translation> translations)
        {
            if (_SelectedSystem != null)
            {
                foreach (TraderModuleMainExternSystem tmpSystem in this.ExternSystems)
                {
                    if (tmpSystem.System == _SelectedSystem)
                    {
                        tmpSystem.ExternSystemTranslation = translations;
                        this.ValueChanged(this, new EventArgs());
                        break;
                    }
                }

                return true;
            }

            return false;
        }
        #endregion //Public methods
    }
}
