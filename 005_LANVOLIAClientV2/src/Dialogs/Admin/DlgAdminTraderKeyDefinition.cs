/*
 * Edits one key definition of a trader: the dialog binds its combos to master-data lists, fills
 * the controls from a KeyDefinition, lets the user change them, and on save builds a fresh
 * KeyDefinition from the controls. The caller sets IsNewKey, AvailableKeys, DefinedKeys,
 * KeyDefinition, TraderID, ModuleID and KeyMode before the form is shown, because OnCreateControl
 * reads them to filter and load. The chosen key type selects a tab page, and each type packs its
 * settings into the shared LengthMin, LengthMax, Default and RegExp fields in its own format. The
 * base form's _Working flag mutes change tracking while values are loaded, and _MustSave with the
 * save button tracks unsaved edits.
 */
using MILATIA.Enums;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using MILATIA.Windows.Forms;

using LANVOLIA.Client.V2.MyControls;
using LANVOLIA.KndVerw.V3.Datatypes.MasterData;
using LANVOLIA.KndVerw.V3.Datatypes.MasterData.Enums;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums;

namespace LANVOLIA.Client.V2.Dialogs.Admin
{
    public partial class DlgAdminTraderKeyDefinition : MyForm
    {
        #region Members

        /// <summary>
        /// True when the current user has the global settings module; when false, OnCreateControl
        /// and the dynamic-value handlers lock the definition controls.
        /// </summary>
        private bool adminMode;

        /// <summary>
        /// Re-entry guard for the three Required checkboxes: each handler sets the other two, which
        /// raises their CheckedChanged, and this flag makes those nested calls return at once.
        /// </summary>
        private bool _RequiredWorking = false;

        /// <summary>
        /// Parameter slots of the selected sub-function, keyed by zero-based index. The objects are
        /// the same ones bound to the parameter grid, so values written here while loading appear
        /// in the grid after a refresh, and values typed in the grid are read from here on save.
        /// </summary>
        private Dictionary<byte, DynamicValueParameter> _DynamicValueParameters;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets a value indicating whether this instance is new key.
        /// </summary>
        /// <value><c>true</c> if this instance is new key; otherwise, <c>false</c>.</value>
        public bool IsNewKey { get; set; }
        /// <summary>
        /// Sets the module ID.
        /// </summary>
        /// <value>The module ID.</value>
        public short ModuleID { private get; set; }
        /// <summary>
        /// Sets the trader ID.
        /// </summary>
        /// <value>The trader ID.</value>
        public int TraderID { private get; set; }
        /// <summary>
        /// Sets the key mode.
        /// </summary>
        /// <value>The key mode.</value>
        public EKeyMode KeyMode { private get; set; }
        /// <summary>
        /// Gets or sets the available keys.
        /// </summary>
        /// <value>The available keys.</value>
        public Dictionary<short, KeyDefinition> AvailableKeys { get; set; }
        /// <summary>
        /// Gets or sets the key definition.
        /// </summary>
        /// <value>The key definition.</value>
        public KeyDefinition KeyDefinition { get; set; }
        /// <summary>
        /// Sets the module mode.
        /// </summary>
        /// <value>The module mode.</value>
        public EModuleMode ModuleMode { private get; set; }
        /// <summary>
        /// Gets or sets the defined keys.
        /// </summary>
        /// <value>The defined keys.</value>
        public List<short> DefinedKeys { get; set; }

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="DlgAdminTraderKeyDefinition"/> class.
        /// </summary>
        public DlgAdminTraderKeyDefinition()
        {
            InitializeComponent();

            // Admin mode needs a current user whose HasModule check for the global settings module
            // returns exactly 1; any other result, or no current user, leaves the dialog
            // restricted.
            if ((this.DataModule.CurrentUser != null)
                && (this.DataModule.CurrentUser.HasModule(LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums.EModules.GlobalSettings) == 1))
            {
                this.adminMode = true;
            }
            else
            {
                this.adminMode = false;
            }
        }

        #endregion

        #region Events

        #region Control Events

        /// <summary>
        /// Raises the <see cref="MyForm.CreateControl"/> event.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            // Without a DataModule nothing is bound or loaded and the controls keep their designer
            // state.
            if (DataModule == null)
            {
                return;
            }

            // The module mode is set to Default here, whatever the caller assigned before.
            ModuleMode = EModuleMode.Default;

            #region Dynamic values

            // These settings replace the designer's read-only grid setup: cells become editable on
            // click, and UpdateMode.OnCellChange writes each edit into the bound
            // DynamicValueParameter, so the values reach _DynamicValueParameters without a
            // separate commit.
            Grid_DynamicValues_Parameter.DisplayLayout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
            Grid_DynamicValues_Parameter.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.True;
            Grid_DynamicValues_Parameter.DisplayLayout.Override.SelectTypeCell = SelectType.None;
            Grid_DynamicValues_Parameter.DisplayLayout.Override.CellClickAction = CellClickAction.Edit;
            Grid_DynamicValues_Parameter.UpdateMode = UpdateMode.OnCellChange;

            #endregion

            #region Main tab

            TC_Main.Style = UltraTabControlStyle.VisualStudio2005;

            #endregion

            // LoadData must run before a key is chosen, because it binds and filters Drop_Key; the
            // first visible row used below is therefore the first key that passed the filter.
            LoadData();

            if (IsNewKey)
            {
                // For a new key the first visible key is preselected and its template from
                // AvailableKeys is loaded; with no visible row nothing is loaded. For an existing
                // key the passed KeyDefinition is shown instead.
                if (Drop_Key.Rows.VisibleRowCount > 0)
                {
                    Drop_Key.Rows.GetRowAtVisibleIndex(0).Selected = true;

                    LoadKeyDefinition(AvailableKeys[(short)Drop_Key.Value]);
                }
            }
            else
            {
                LoadKeyDefinition(KeyDefinition);
            }

            #region AdminMode

            // Restricted users can still switch the Required, Default, Today and FirstRow
            // checkboxes and type the date offset and dynamic default value; only the controls
            // listed here are locked and the restore button is hidden.
            if (!this.adminMode)
            {
                Drop_DynamicValues_Function.Enabled = false;
                Drop_DynamicValues_FunctionSub.Enabled = false;
                Drop_EditMode.Enabled = false;
                Drop_KeyType.Enabled = false;
                Grid_DynamicValues_Parameter.Enabled = false;
                Txt_SortNr.Enabled = false;
                Txt_TextBox_DefaultValue.Enabled = false;
                Txt_TextBox_LengthMax.Enabled = false;
                Txt_TextBox_LengthMin.Enabled = false;
                Txt_TextBox_RegExp.Enabled = false;

                this.But_Standard.Visible = false;
            }

            #endregion
        }

        #region Button

        /// <summary>
        /// The But save click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The e.</param>
        private void But_Save_Click(object sender, EventArgs e)
        {
            // SaveV2 comes from the base form; only an SP_OK result closes the dialog with OK,
            // while any other code keeps it open with the edits intact.
            if (this.SaveV2().Code == EError.SP_OK)
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
        }

        #endregion

        #region GroupBox

        #region CheckBox

        /// <summary>
        /// Event raised when the CheckBox is checked or unchecked.
        /// </summary>
        /// <param name="sender">Der Auslöser des Events.</param>
        /// <param name="e">Die Eventargs.</param>
        private void CB_CheckBox_Required_CheckedChanged(object sender, EventArgs e)
        {
            if (_RequiredWorking)
            {
                return;
            }
            else
            {
                _RequiredWorking = true;
            }

            // Assigning the other two boxes raises their handlers, which return early because
            // _RequiredWorking is already set; so checking this box ticks all three and marks the
            // data changed once.
            CB_DynamicValues_Required.Checked = CB_Date_Required.Checked = CB_CheckBox_Required.Checked;
            this.Data_ValueChanged(sender, e);

            // Cleared at the end so the next user click on any Required box is handled again.
            _RequiredWorking = false;
        }

        /// <summary>
        /// Event raised when the CheckBox is checked or unchecked.
        /// </summary>
        /// <param name="sender">Der Auslöser des Events.</param>
        /// <param name="e">Die Eventargs.</param>
        private void CB_Date_Required_CheckedChanged(object sender, EventArgs e)
        {
            if (_RequiredWorking)
            {
                return;
            }
            else
            {
                _RequiredWorking = true;
            }

            // Same sync with the date tab's box as the source, so whichever tab the key type
            // shows, its Required box carries the same state.
            CB_DynamicValues_Required.Checked = CB_CheckBox_Required.Checked = CB_Date_Required.Checked;
            this.Data_ValueChanged(sender, e);

            _RequiredWorking = false;
        }

        /// <summary>
        /// Event raised when the CheckBox is checked or unchecked.
        /// </summary>
        /// <param name="sender">Der Auslöser des Events.</param>
        /// <param name="e">Die Eventargs.</param>
        private void CB_Date_Today_CheckedChanged(object sender, EventArgs e)
        {
            // Choosing today as default disables the day offset box, since the saved default is
            // then "NOW" and the offset text is not used.
            Txt_Date_TodayPlusX.Enabled = !CB_Date_Today.Checked;
            this.Data_ValueChanged(sender, e);
        }
        
        /// <summary>
        /// Event raised when the CheckBox is checked or unchecked.
        /// </summary>
        /// <param name="sender">Der Auslöser des Events.</param>
        /// <param name="e">Die Eventargs.</param>
        private void CB_DynamicValues_Required_CheckedChanged(object sender, EventArgs e)
        {
            if (_RequiredWorking)
            {
                return;
            }
            else
            {
                _RequiredWorking = true;
            }

            // Same sync with the dynamic-values tab's box as the source.
            CB_Date_Required.Checked = CB_CheckBox_Required.Checked = CB_DynamicValues_Required.Checked;
            this.Data_ValueChanged(sender, e);

            _RequiredWorking = false;
        }

        /// <summary>
        /// Event raised when the CheckBox is checked or unchecked.
        /// </summary>
        /// <param name="sender">Der Auslöser des Events.</param>
        /// <param name="e">Die Eventargs.</param>
        private void CB_DynamicValues_FirstRow_CheckedChanged(object sender, EventArgs e)
        {
            // With FirstRow checked the saved default becomes "FIRSTROW" and the typed value is
            // not used, so its box is disabled.
            Txt_DynamicValues_Value.Enabled = !CB_DynamicValues_FirstRow.Checked;
            this.Data_ValueChanged(sender, e);
        }

        /// <summary>
        /// Event raised when the CheckBox is checked or unchecked.
        /// </summary>
        /// <param name="sender">Der Auslöser des Events.</param>
        /// <param name="e">Die Eventargs.</param>
        private void CB_TextBox_DefaultValue_CheckedChanged(object sender, EventArgs e)
        {
            // When checked, SaveInternalV2 stores "CALCULATE" instead of the typed text, so the
            // text box is disabled.
            Txt_TextBox_DefaultValue.Enabled = !CB_TextBox_DefaultValue.Checked;
            this.Data_ValueChanged(sender, e);
        }

        #endregion

        #region DropDown

        #region Function

        /// <summary>
        /// Event raised when the Layout of the UltraCombo is initialized.
        /// </summary>
        /// <param name="sender">Der Auslöser des Events.</param>
        /// <param name="e">Die Eventargs.</param>
        private void Drop_DynamicValues_Function_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // The bound lists carry a "bez" column, which is the display member; it is shown and
            // its sort glyph removed. The other combos use the same setup.
            e.Layout.Bands[0].Columns["bez"].Hidden = false;
            e.Layout.Bands[0].Columns["bez"].SortIndicator = SortIndicator.None;
        }

        /// <summary>
        /// Event raised when the Value of the UltraCombo has been changed.
        /// </summary>
        /// <param name="sender">Der Auslöser des Events.</param>
        /// <param name="e">Die Eventargs.</param>
        private void Drop_DynamicValues_Function_ValueChanged(object sender, EventArgs e)
        {
            // SelectedRow may be null if the value is cleared; then no function is taken.
            DynamicFunction i = this.Drop_DynamicValues_Function.SelectedRow == null ? null : this.Drop_DynamicValues_Function.SelectedRow.ListObject as DynamicFunction;
            // No selected function, or one without sub-functions, leaves the sub-function list as
            // it was.
            if ((i != null) && (i.SubFunctions != null))
            {
                // The sub-function combo gets its rows only here; LoadData sets just its display
                // and value members.
                this.Drop_DynamicValues_FunctionSub.DataSource = i.SubFunctions.Values.ToList();

                // A new data source is followed by locking the list again for restricted users.
                if (!this.adminMode)
                {
                    this.Drop_DynamicValues_FunctionSub.Enabled = false;
                }

                // A single sub-function is selected automatically, so a function with only one
                // sub-function needs no second choice.
                if (this.Drop_DynamicValues_FunctionSub.Rows.Count == 1)
                {
                    this.Drop_DynamicValues_FunctionSub.Rows[0].Selected = true;
                }
            }

            this.Data_ValueChanged(sender, e);
        }

        #endregion

        #region Function sub

        /// <summary>
        /// Event raised when the Layout of the UltraCombo is initialized.
        /// </summary>
        /// <param name="sender">Der Auslöser des Events.</param>
        /// <param name="e">Die Eventargs.</param>
        private void Drop_DynamicValues_FunctionSub_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Bands[0].Columns["bez"].Hidden = false;
            e.Layout.Bands[0].Columns["bez"].SortIndicator = SortIndicator.None;
        }

        /// <summary>
        /// Event raised when the Value of the UltraCombo has been changed.
        /// </summary>
        /// <param name="sender">Der Auslöser des Events.</param>
        /// <param name="e">Die Eventargs.</param>
        private void Drop_DynamicValues_FunctionSub_ValueChanged(object sender, EventArgs e)
        {
            if (this.Drop_DynamicValues_FunctionSub.SelectedRow != null)
            {
                List<DynamicValueParameter> dynamicValueParamterList = new List<DynamicValueParameter>();

                this._DynamicValueParameters = new Dictionary<byte, DynamicValueParameter>();
                // The row count comes from the selected sub-function; e.g. Parameter 3 gives rows
                // labelled with text 607 followed by 1, 2 and 3, with IDs 0, 1 and 2. A fresh
                // dictionary replaces the old one, so values of a previously selected sub-function
                // are dropped.
                for (byte t = 0; t < ((DynamicFunctionSub)this.Drop_DynamicValues_FunctionSub.SelectedRow.ListObject).Parameter; t++)
                {
                    var i = new DynamicValueParameter()
                    {
                        Bez = string.Format("{0} {1}", this._lManager.GetText(607), t + 1),
                        ID = t,
                    };

                     this._DynamicValueParameters[t] = i;
                     dynamicValueParamterList.Add(i);
                }

                // The list feeds the grid, while the dictionary above gives index access to the
                // same objects.
                Grid_DynamicValues_Parameter.DataSource = dynamicValueParamterList;

                // The grid is editable only in admin mode.
                if (adminMode)
                {
                    Grid_DynamicValues_Parameter.Enabled = true;
                }
                else
                {
                    Grid_DynamicValues_Parameter.Enabled = false;
                }
            }
            else
            {
                // Without a sub-function the grid is emptied and locked.
                Grid_DynamicValues_Parameter.DataSource = null;
                Grid_DynamicValues_Parameter.Enabled = false;
            }
        }

        #endregion

        #region Key

        /// <summary>
        /// Event raised when the Layout of the UltraCombo is initialized.
        /// </summary>
        /// <param name="sender">Der Auslöser des Events.</param>
        /// <param name="e">Die Eventargs.</param>
        private void Drop_Key_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Bands[0].Columns["bez"].Hidden = false;
            e.Layout.Bands[0].Columns["bez"].SortIndicator = SortIndicator.None;
        }

        /// <summary>
        /// Event raised when the Value of the UltraCombo has been changed.
        /// </summary>
        /// <param name="sender">Der Auslöser des Events.</param>
        /// <param name="e">Die Eventargs.</param>
        private void Drop_Key_ValueChanged(object sender, EventArgs e)
        {
            // LoadKeyDefinition sets Drop_Key.Value itself; this guard stops that assignment from
            // reloading the definition again.
            if (this._Working)
            {
                return;
            }

            // Picking another key replaces all fields with that key's template from AvailableKeys
            // and marks the dialog dirty; a cleared value does nothing.
            if (Drop_Key.Value != null)
            {
                LoadKeyDefinition(AvailableKeys[(short)Drop_Key.Value]);
                this.Data_ValueChanged(sender, e);
            }
        }

        #endregion

        #region KeyType

        /// <summary>
        /// Event raised when the Layout of the UltraCombo is initialized.
        /// </summary>
        /// <param name="sender">Der Auslöser des Events.</param>
        /// <param name="e">Die Eventargs.</param>
        private void Drop_KeyType_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Rows whose id is EKeyType.Undefined are filtered out, so that type cannot be chosen.
            e.Layout.Bands[0].ColumnFilters["id"].FilterConditions.Add(FilterComparisionOperator.NotEquals, EKeyType.Undefined);

            e.Layout.Bands[0].Columns["bez"].Hidden = false;
            e.Layout.Bands[0].Columns["bez"].SortIndicator = SortIndicator.None;
        }

        /// <summary>
        /// Event raised when the Value of the UltraCombo has been changed.
        /// </summary>
        /// <param name="sender">Der Auslöser des Events.</param>
        /// <param name="e">Die Eventargs.</param>
        private void Drop_KeyType_ValueChanged(object sender, EventArgs e)
        {
            // Each key type maps to one tab; types not listed keep the current tab. DynamicValues
            // and Multi_DynamicValues share one page, as do String and Number.
            switch ((EKeyType)Drop_KeyType.Value)
            {
                case EKeyType.Checkbox:
                    TC_Main.SelectedTab = TPC_CheckBox.Tab;
                    break;
                case EKeyType.Date:
                    TC_Main.SelectedTab = TPC_Date.Tab;
                    break;
                case EKeyType.DynamicValues:
                case EKeyType.Multi_DynamicValues:
                    TC_Main.SelectedTab = TPC_DynamicValues.Tab;
                    break;
                case EKeyType.String:
                case EKeyType.Number:
                    TC_Main.SelectedTab = TPC_TextBox.Tab;
                    // LoadKeyDefinition reads "CALCULATE" back into this box only for Number keys,
                    // and the box is shown only for them.
                    this.CB_TextBox_DefaultValue.Visible = (EKeyType)Drop_KeyType.Value == EKeyType.Number;
                    break;
            }

            // Also runs while loading, where Data_ValueChanged returns early because _Working is
            // set.
            this.Data_ValueChanged(sender, e);
        }

        #endregion

        #region EditMode

        /// <summary>
        /// Event raised when the Layout of the UltraCombo is initialized.
        /// </summary>
        /// <param name="sender">Der Auslöser des Events.</param>
        /// <param name="e">Die Eventargs.</param>
        private void Drop_EditMode_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Bands[0].Columns["bez"].Hidden = false;
            e.Layout.Bands[0].Columns["bez"].SortIndicator = SortIndicator.None;
        }

        #endregion

        #endregion

        #endregion

        #region UltraGrid

        /// <summary>
        /// Event raised when the Layout of the UltraGrid is initialized.
        /// </summary>
        /// <param name="sender">Der Auslöser des Events.</param>
        /// <param name="e">Die Eventargs.</param>
        private void Grid_DynamicValues_Parameter_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // The label column is read-only, bold, fitted to its text and shown first; only the
            // value column is edited, limited to 20 characters.
            e.Layout.Bands[0].Columns["bez"].CellActivation = Activation.NoEdit;
            e.Layout.Bands[0].Columns["bez"].CellClickAction = CellClickAction.RowSelect;
            e.Layout.Bands[0].Columns["bez"].CellAppearance.FontData.Bold = DefaultableBoolean.True;
            e.Layout.Bands[0].Columns["bez"].Header.VisiblePosition = 0;
            e.Layout.Bands[0].Columns["bez"].Hidden = false;
            e.Layout.Bands[0].Columns["bez"].SortIndicator = SortIndicator.None;
            e.Layout.Bands[0].Columns["bez"].PerformAutoResize(PerformAutoSizeType.VisibleRows, false);

            e.Layout.Bands[0].Columns["value"].Header.VisiblePosition = 1;
            e.Layout.Bands[0].Columns["value"].Hidden = false;
            e.Layout.Bands[0].Columns["value"].MaxLength = 20;
        }

        #endregion

        #region Special

        private void But_Standard_Click(object sender, EventArgs e)
        {
            // After a Yes in the language manager's confirmation, the current key's template from
            // AvailableKeys overwrites every edit, and the dialog is marked dirty so the restored
            // values can be saved.
            if (ManagedMessageBox.Show(this._lManager, this, 599, 582, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                this.LoadKeyDefinition(AvailableKeys[(short)Drop_Key.Value]);
                Data_ValueChanged(sender, e);
            }
        }

        #endregion

        #endregion

        #endregion

        #region Methods

        /// <summary>
        /// Called when the [value changed] event is invoked.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void Data_ValueChanged(object sender, EventArgs e)
        {
            // Changes caused by loading are ignored, so a freshly opened dialog keeps the save
            // button disabled as the designer left it.
            if (_Working)
            {
                return;
            }

            // Any real edit enables the save button and flags unsaved data for the base form.
            But_Save.Enabled = _MustSave = true;
        }
       
        /// <summary>
        /// Loads the data.
        /// </summary>
        private void LoadData()
        {
            #region Keys

            // Each combo binds a master-data list, showing "bez" and using "id" as its Value; the
            // handlers and SaveInternalV2 cast these Values to short or to the enums.
            this.Drop_Key.DisplayMember = "bez";
            this.Drop_Key.ValueMember = "id";
            this.Drop_Key.DataSource = DataModule.Functions.Kundenverwaltung.MasterData.Keys.Values.ToList();

            #endregion

            // Filtering must follow the binding, because it works on Drop_Key's row filters.
            this.FilterKeys();

            #region KeyType

            this.Drop_KeyType.DisplayMember = "bez";
            this.Drop_KeyType.ValueMember = "id";
            this.Drop_KeyType.DataSource = DataModule.Functions.Kundenverwaltung.MasterData.KeyTypes.Values.ToList();

            #endregion

            #region EditMode

            this.Drop_EditMode.DisplayMember = "bez";
            this.Drop_EditMode.ValueMember = "id";
            this.Drop_EditMode.DataSource = DataModule.Functions.Kundenverwaltung.MasterData.EditModes.Values.ToList();

            #endregion

            #region DynamicValues

            this.Drop_DynamicValues_Function.DisplayMember = "bez";
            this.Drop_DynamicValues_Function.ValueMember = "id";
            this.Drop_DynamicValues_Function.DataSource = DataModule.Functions.Kundenverwaltung.MasterData.DynamicFunctions.Values.ToList();

            // Sub-function rows are added later by Drop_DynamicValues_Function_ValueChanged.
            this.Drop_DynamicValues_FunctionSub.DisplayMember = "bez";
            this.Drop_DynamicValues_FunctionSub.ValueMember = "id";

            #endregion

            #region Date

            // Label before the offset box: the text CB_Date_Today also shows, ID 824, followed by
            // " + ".
            this.Lab_Date_TodayPlusX.Text = string.Format("{0} + ", this._lManager.GetText(824));

            #endregion
        }

        /// <summary>
        /// Filters the keys.
        /// </summary>
        private void FilterKeys()
        {
            // Conditions are combined with Or, so a row stays visible if its id equals any listed
            // value.
            this.Drop_Key.Rows.ColumnFilters["id"].LogicalOperator = FilterLogicalOperator.Or;
            FilterConditionsCollection i = this.Drop_Key.Rows.ColumnFilters["id"].FilterConditions;

            // The first condition compares with -9999 and is always present; more conditions are
            // added per key below.
            i.Add(FilterComparisionOperator.Equals, -9999);

            foreach (var key in this.AvailableKeys.Values)
            {
                // Only for a new key are keys not yet in DefinedKeys added; e.g. AvailableKeys 1,
                // 2, 3 with DefinedKeys 2 leaves keys 1 and 3 visible. For an existing key no key
                // ID is added. AvailableKeys and DefinedKeys must be set here.
                if (!this.DefinedKeys.Contains(key.ID) && this.IsNewKey)
                {
                    i.Add(FilterComparisionOperator.Equals, key.ID);
                }
            }
        }

        /// <summary>
        /// Loads the key definition.
        /// </summary>
        /// <param name="keyDefinition">The key definition.</param>
        private void LoadKeyDefinition(KeyDefinition keyDefinition)
        {
            // While _Working is set, Data_ValueChanged and Drop_Key_ValueChanged return early, so
            // filling the controls neither marks the dialog dirty nor reloads the key.
            this._Working = true;

            Drop_Key.Value = keyDefinition.ID;
            Drop_KeyType.Value = keyDefinition.KeyType;
            Drop_EditMode.Value = keyDefinition.EditMode;
            Txt_SortNr.Text = keyDefinition.SortNr.ToString();
            // Only a new key can change its key; an existing definition keeps its ID.
            this.Drop_Key.ReadOnly = !IsNewKey;

            switch (keyDefinition.KeyType)
            {
                case EKeyType.Checkbox:
                    // For Checkbox, Date and dynamic types, LengthMin 1 means required;
                    // SaveInternalV2 writes back 1 or 0.
                    this.CB_CheckBox_Required.Checked = keyDefinition.LengthMin == 1;
                    // The default is stored as "0" or "1"; e.g. "1" becomes 1 and then true.
                    // Convert.ToInt16 of a null string gives 0, so a missing default loads as
                    // unchecked.
                    this.CB_CheckBox_Default.Checked = Convert.ToBoolean(Convert.ToInt16(keyDefinition.Default));
                    break;
                case EKeyType.Date:

                    this.CB_Date_Required.Checked = keyDefinition.LengthMin == 1;
                    // A null or empty default leaves the date controls as they were.
                    if (keyDefinition.Default != null && keyDefinition.Default.Length > 0)
                    {
                        if (keyDefinition.Default == "NOW")
                        {
                            this.CB_Date_Today.Checked = true;
                        }
                        else
                        {
                            this.CB_Date_Today.Checked = false;
                            // Offsets are stored as "NOW+" and a number; e.g. "NOW+7" shows 7 in
                            // the offset box.
                            this.Txt_Date_TodayPlusX.Text = keyDefinition.Default.Replace("NOW+", "");
                        }
                    }
                    
                    break;
                case EKeyType.DynamicValues:
                case EKeyType.Multi_DynamicValues:
                    this.CB_DynamicValues_Required.Checked = keyDefinition.LengthMin == 1;
                    
                    // The stored format is the function, then after "|" the sub-function and its
                    // parameters separated by ";"; e.g. "4|2;A;B" splits into "4" and "2;A;B".
                    string[] regExp = keyDefinition.RegExp.Split('|');

                    // The function is set first so its handler fills the sub-function list before
                    // the sub-function value below is selected.
                    this.Drop_DynamicValues_Function.Value = regExp[0];
                    if (keyDefinition.Default != null && keyDefinition.Default.Length > 0)
                    {
                        if (keyDefinition.Default == "FIRSTROW")
                        {
                            this.CB_DynamicValues_FirstRow.Checked = true;
                        }
                        else
                        {
                            this.CB_DynamicValues_FirstRow.Checked = false;
                            this.Txt_DynamicValues_Value.Text = keyDefinition.Default;
                        }
                    }

                    if (regExp.Length > 1)
                    {
                        string[] functionSub = regExp[1].Split(';');
                        // Selecting the sub-function builds a fresh _DynamicValueParameters
                        // through its handler, which the loop below then fills; with "2;A;B",
                        // parameter 0 gets "A" and parameter 1 gets "B".
                        this.Drop_DynamicValues_FunctionSub.Value = functionSub[0];

                        if (functionSub.Length > 1)
                        {
                            for (byte t = 1; t < functionSub.Length; t++)
                            {
                                this._DynamicValueParameters[(byte)(t - 1)].Value = functionSub[t];
                            }

                            // The values were written to the bound objects directly, so the rows
                            // are reloaded to show them.
                            Grid_DynamicValues_Parameter.Rows.Refresh(RefreshRow.ReloadData);
                        }
                    }

                    break;
                case EKeyType.String:
                case EKeyType.Number:
                    // A negative length means not set, and the box is not written.
                    if (keyDefinition.LengthMin > -1)
                    {
                        this.Txt_TextBox_LengthMin.Text = keyDefinition.LengthMin.ToString();
                    }

                    if (keyDefinition.LengthMax > -1)
                    {
                        this.Txt_TextBox_LengthMax.Text = keyDefinition.LengthMax.ToString();
                    }

                    this.Txt_TextBox_RegExp.Text = keyDefinition.RegExp;

                    // "CALCULATE" is recognised only for Number keys; any other default is shown
                    // as plain text.
                    if (keyDefinition.KeyType == EKeyType.Number && keyDefinition.Default == "CALCULATE")
                    {
                        this.CB_TextBox_DefaultValue.Checked = true;
                    }
                    else
                    {
                        this.CB_TextBox_DefaultValue.Checked = false;
                        this.Txt_TextBox_DefaultValue.Text = keyDefinition.Default;
                    }

                    break;
            }
            this._Working = false;
        }

        #endregion

        /// <summary>
        /// Saves the data.
        /// </summary>
        /// <returns>Das Ergebnis der Prüfung.</returns>
        protected override LANVOLIA.V2.Datatypes.SaveError SaveInternalV2()
        {
            // Every failed check below sets the same error code; the KeyDefinition is only rebuilt
            // while the code is still SP_OK.
            LANVOLIA.V2.Datatypes.SaveError returnValue = new LANVOLIA.V2.Datatypes.SaveError();

            #region Basisdaten überprüfen

            // The trimmed text is written back, so the box shows what is saved; an empty sort
            // number fails the save.
            Txt_SortNr.Text = Txt_SortNr.Text.Trim();
            if (Txt_SortNr.Text.Length < 1)
            {
                returnValue.Code = EError.SP_CANCEL_TO_MUCH_SIGNS;
            }
            else
            {
                switch ((EKeyType)Drop_KeyType.Value)
                {
                    case EKeyType.DynamicValues:
                    case EKeyType.Multi_DynamicValues:
                        // A function must be chosen when the list has rows, and likewise a
                        // sub-function; break leaves the switch at the first failure.
                        if (this.Drop_DynamicValues_Function.Rows.Count > 0
                            && this.Drop_DynamicValues_Function.Value == null)
                        {
                            returnValue.Code = EError.SP_CANCEL_TO_MUCH_SIGNS;
                            break;
                        }

                        if (this.Drop_DynamicValues_FunctionSub.Rows.Count > 0
                            && this.Drop_DynamicValues_FunctionSub.Value == null)
                        {
                            returnValue.Code = EError.SP_CANCEL_TO_MUCH_SIGNS;
                            break;
                        }

                        if (this.Grid_DynamicValues_Parameter.Rows.Count > 0)
                        {
                            // Leaving edit mode commits a cell that is still being edited before
                            // its value is checked.
                            this.Grid_DynamicValues_Parameter.PerformAction(UltraGridAction.ExitEditMode);
                            foreach (UltraGridRow row in this.Grid_DynamicValues_Parameter.Rows)
                            {
                                DynamicValueParameter parameter = (DynamicValueParameter)row.ListObject;
                                // The assignment inside the condition trims each value on the
                                // bound object, so the trimmed text is what gets saved; this break
                                // only stops the row loop.
                                if ((parameter.Value == null)
                                    || ((parameter.Value = parameter.Value.Trim()).Length < 1))
                                {
                                    returnValue.Code = EError.SP_CANCEL_TO_MUCH_SIGNS;
                                    break;
                                }
                            }
                        }

                        break;
                    case EKeyType.String:
                    case EKeyType.Number:
                        // Both length boxes must be non-empty for String and Number keys, since
                        // they are converted to numbers below.
                        Txt_TextBox_LengthMin.Text = Txt_TextBox_LengthMin.Text.Trim();
                        if (Txt_TextBox_LengthMin.Text.Length < 1)
                        {
                            returnValue.Code = EError.SP_CANCEL_TO_MUCH_SIGNS;
                        }
                        else
                        {
                            Txt_TextBox_LengthMax.Text = Txt_TextBox_LengthMax.Text.Trim();
                            if (Txt_TextBox_LengthMax.Text.Length < 1)
                            {
                                returnValue.Code = EError.SP_CANCEL_TO_MUCH_SIGNS;
                            }
                        }
                        break;
                }
            }

            #endregion
 
            if (returnValue.Code == EError.SP_OK)
            {
                #region KeyDefinition setzen

                // A new object replaces the one passed in, so callers read the result from
                // KeyDefinition after an OK result; fields not set for the chosen type keep their
                // defaults.
                KeyDefinition = new KeyDefinition();

                #region Basisdaten

                KeyDefinition.EditMode = (EEditMode)this.Drop_EditMode.Value;
                KeyDefinition.ID = (short)this.Drop_Key.Value;
                KeyDefinition.KeyMode = this.KeyMode;
                KeyDefinition.KeyType = (EKeyType)this.Drop_KeyType.Value;
                KeyDefinition.SortNr = Convert.ToInt16(this.Txt_SortNr.Text);
                // The language text comes from the master-data entry of the chosen key, not from
                // the dialog.
                KeyDefinition.SprBez = this.DataModule.Functions.Kundenverwaltung.MasterData.Keys[KeyDefinition.ID].SprBez;
                KeyDefinition.LanguageManager = this._lManager;

                #endregion

                switch (KeyDefinition.KeyType)
                {
                    case EKeyType.Checkbox:

                        // Required is stored as LengthMin 1 or 0, and LengthMax is 0 for this
                        // type.
                        KeyDefinition.LengthMin= (short)(CB_CheckBox_Required.Checked ? 1 : 0);
                        KeyDefinition.LengthMax = 0;

                        // Convert.ToInt16 of a bool yields 1 or 0, so the default is "1" or "0".
                        KeyDefinition.Default = Convert.ToInt16(this.CB_CheckBox_Default.Checked).ToString();
                        break;
                    case EKeyType.Date:

                        KeyDefinition.LengthMin = (short)(CB_Date_Required.Checked ? 1 : 0);
                        KeyDefinition.LengthMax = 0;

                        if (this.CB_Date_Today.Checked)
                        {
                            KeyDefinition.Default = "NOW";
                        }
                        else
                        {
                            // An offset of " 5 " becomes "NOW+5"; an empty offset leaves Default
                            // unset.
                            this.Txt_Date_TodayPlusX.Text = this.Txt_Date_TodayPlusX.Text.Trim();
                            if (this.Txt_Date_TodayPlusX.Text.Length > 0)
                            {
                                KeyDefinition.Default = string.Format("NOW+{0}", this.Txt_Date_TodayPlusX.Text);
                            }
                        }
                        break;

                    case EKeyType.DynamicValues:
                    case EKeyType.Multi_DynamicValues:
                        // One slot per sub-function parameter, or none when no sub-function has
                        // built the dictionary.
                        string[] dynamicValues = new string[this._DynamicValueParameters == null ? 0 : this._DynamicValueParameters.Count];
                        
                        KeyDefinition.LengthMin = (short)(CB_DynamicValues_Required.Checked ? 1 : 0);
                        KeyDefinition.LengthMax = 0;

                        KeyDefinition.Default = this.CB_DynamicValues_FirstRow.Checked ? "FIRSTROW" : this.Txt_DynamicValues_Value.Text.Trim();

                        for (byte t = 0; t < dynamicValues.Length; t++)
                        {
                            dynamicValues[t] = this._DynamicValueParameters[t].Value;
                        }

                        // Rebuilds the format LoadKeyDefinition parses: function 4, sub-function 2
                        // and values A and B give "4|2;A;B"; without parameters it stays "4|2".
                        KeyDefinition.RegExp = this.Drop_DynamicValues_Function.Value.ToString();
                        if (this.Drop_DynamicValues_FunctionSub.Value != null)
                        {
                            KeyDefinition.RegExp += "|" + this.Drop_DynamicValues_FunctionSub.Value.ToString();
                        }

                        if (dynamicValues.Length > 0)
                        {
                            KeyDefinition.RegExp += ";" + string.Join(";", dynamicValues);
                        }

                        // The values behind the new definition are fetched from master data for
                        // this trader, module and the current language number, using the RegExp
                        // string just built.
                        KeyDefinition.DynamicValues = this.DataModule.Functions.Kundenverwaltung.MasterData.GetDynamicValues(this.TraderID, this.ModuleID, null, base.LanguageManager.Language.SprachNr, KeyDefinition.RegExp);
                        break;

                    case EKeyType.String:
                    case EKeyType.Number:

                        // The length boxes were checked as non-empty above.
                        KeyDefinition.LengthMin = Convert.ToInt16(this.Txt_TextBox_LengthMin.Text);
                        KeyDefinition.LengthMax = Convert.ToInt16(this.Txt_TextBox_LengthMax.Text);
                        KeyDefinition.RegExp = this.Txt_TextBox_RegExp.Text.Trim();
                        // A checked calculate box gives "CALCULATE", otherwise the trimmed text.
                        KeyDefinition.Default = this.CB_TextBox_DefaultValue.Checked ? "CALCULATE" : this.Txt_TextBox_DefaultValue.Text.Trim();

                        break;
                }

                #endregion

                // Clearing _MustSave tells the base form nothing is pending, and DialogResult OK
                // lets the caller read KeyDefinition.
                this._MustSave = false;
                DialogResult = DialogResult.OK;
            }

            return returnValue;
        }

        /// <summary>
        /// One row of the parameter grid: Bez is the read-only label, Value the user's text, and ID
        /// the zero-based position used as the dictionary key and as the order in the saved string.
        /// </summary>
        private class DynamicValueParameter
        {
            public string Bez { get; set; }
            public string Value { get; set; }
            public byte ID { get; set; }
        }
    }
}
