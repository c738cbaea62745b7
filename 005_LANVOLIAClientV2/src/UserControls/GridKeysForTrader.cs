/*
 * Shows a trader's key definitions as rows of an Infragistics grid, lets administrators add, edit
 * and delete definitions, and lets users enter one value per key with an editor chosen by the
 * key's type. Definitions and settings may be assigned before the control exists: the setters only
 * store them, and OnCreateControl sets the created flag and assigns them again, which binds the
 * list and fills the value cells. OnInitializeLayout hides every column and reveals a subset in
 * order depending on EditMode, customer mode and admin rights, while OnInitializeRow picks the
 * value editor for each row. Values travel in and out as KeyValue lists matched by key ID, and the
 * Working flag mutes ValueChanged while bulk updates run, so only user edits, dialog results and
 * deletions raise it.
 */
namespace LANVOLIA.Client.V2.UserControls {

    #region Usings

    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using System.Text.RegularExpressions;

    using LANVOLIA.Client.V2.Dialogs.Admin;
    using LANVOLIA.Client.V2.MyControls;
    using LANVOLIA.Client.V2.Properties;
    using LANVOLIA.DataModule;
    using LANVOLIA.Datatypes.KndVerw;
    using LANVOLIA.KndVerw.V3.Datatypes;
    using LANVOLIA.KndVerw.V3.Datatypes.MasterData;
    using LANVOLIA.KndVerw.V3.Datatypes.MasterData.Enums;
    using LANVOLIA.V2.Datatypes.Enums;
    using LANVOLIA.V2.Datatypes.Interfaces;

    using MILATIA.Windows.Forms;
    using MILATIA.Windows.Forms.InfragisticsControls;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinGrid;
    using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
    using ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle;

    using EKeyType = LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums.EKeyType;
    using EModules = LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums.EModules;

    #endregion

    internal class GridKeysForTrader : ManagedUltraGrid, IStatusNotification {

        #region Fields

        /// <summary>
        /// Taken in OnCreateControl from the current user's trader-administration module; it
        /// enables the edit button column and its dialog.
        /// </summary>
        private bool adminMode;

        /// <summary>
        /// Set at the end of OnCreateControl; until then the KeyDefinitions setter and
        /// SetKeySettings only store their input instead of touching rows.
        /// </summary>
        private bool controlCreated;

        /// <summary>
        /// In customer mode only descriptions and values are shown: the configuration columns stay
        /// hidden, rows with an empty choice list are hidden, and rows whose edit mode is Invisible
        /// are filtered out outside dev mode.
        /// </summary>
        private bool customerMode;

        private bool editMode;

        /// <summary>
        /// Bound list behind the grid; it holds only definitions whose KeyMode matches this grid's
        /// KeyMode, and NewKey and the trash button add and remove entries directly before
        /// reloading rows.
        /// </summary>
        private List<KeyDefinition> keyDefinitions;

        private EKeyMode keyMode;

        /// <summary>
        /// Settings assigned before the control was created, applied once by OnCreateControl after
        /// the definitions are bound.
        /// </summary>
        private List<KeyValue> keySettings;

        /// <summary>
        /// Items for the editmode column's drop-down; LoadGridCombos replaces it outside customer
        /// mode before the layout is initialized.
        /// </summary>
        private ValueList editModes = new ValueList();
        /// <summary>
        /// Upper bound in pixels for the description column: an auto-size width of 180 becomes 125,
        /// while 90 stays 90.
        /// </summary>
        private readonly int maxDescriptionWidth = 125;

        /// <summary>
        /// Caption text without the row count, so SetCaption can append a fresh count each time
        /// instead of appending to its own earlier output.
        /// </summary>
        private string text;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Takes the DataModule from the application-wide instance; setting EditMode through its
        /// setter already switches the layout to cell editing.
        /// </summary>
        public GridKeysForTrader() {
            this.DataModule = MainAppTemp.Me.DataModule;
            DevModeColumn = null;
            DoubleClickOnEnter = false;
            EditMode = true;
            MaxBandDepth = 1;
            ShowDevModeColumn = true;
            Working = false;
            HasSummaryColumns = false;
        }

        #endregion

        #region Events

        public event EventHandler KeyDefintionDeleted;

        public event EventHandler ValueChanged;

        #endregion

        #region Public Properties

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Dictionary<short, KeyDefinition> AvailableKeys { get; set; }

        public bool CustomerMode {
            get {
                return customerMode;
            }

            set {
                customerMode = value;
            }
        }

        /// <summary>
        /// Rebinding saves the header visibility first and restores it afterwards, clears every
        /// selection before the new source is attached, and refreshes the row count in the caption
        /// once the new rows exist.
        /// </summary>
        public new object DataSource {
            get {
                return base.DataSource;
            }

            set {
                var resetColumnHeaders = this.DisplayLayout.Bands[0].ColHeadersVisible;

                // Copies this control's band depth into the layout before binding, so the new
                // source is bound with at most that many bands.
                if (this.DisplayLayout.MaxBandDepth != this.MaxBandDepth) {
                    this.DisplayLayout.MaxBandDepth = this.MaxBandDepth;
                }

                this.Selected.Columns.Clear();
                this.Selected.Rows.Clear();
                this.Selected.Cells.Clear();
                base.DataSource = value;

                this.SetCaption();
                this.DisplayLayout.Bands[0].ColHeadersVisible = resetColumnHeaders;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string DevModeColumn { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool DoubleClickOnEnter { get; set; }

        /// <summary>
        /// True lets a click start editing a cell; false makes a click select the whole row and
        /// blocks updates.
        /// </summary>
        public bool EditMode {
            get {
                return this.editMode;
            }

            set {
                this.editMode = value;
                if (value) {
                    this.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.True;
                    this.DisplayLayout.Override.CellClickAction = CellClickAction.Edit;
                } else {
                    this.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.False;
                    this.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
                }
            }
        }

        public int? ExternalSystemID { internal get; set; }

        public bool HasSummaryColumns { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<KeyDefinition> KeyDefinitions {
            get {
                return this.keyDefinitions;
            }

            set {
                this.keyDefinitions = new List<KeyDefinition>();
                if (value != null) {
                    foreach (var item in value) {
                        if (item.KeyMode == this.KeyMode) {
                            this.keyDefinitions.Add(item);
                        }
                    }
                }

                if (this.controlCreated) {
                    this.DataSource = this.keyDefinitions;
                }
            }
        }

        public EKeyMode KeyMode { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<KeyValue> KeySettings {
            get {
                return this.GetKeySettings();
            }

            set {
                this.SetKeySettings(value);
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MaxBandDepth { get; set; }

        public short ModuleID { internal get; set; }

        public EModuleMode ModuleMode { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool ShowDevModeColumn { get; set; }

        public bool ShowValue { get; set; }

        /// <summary>
        /// Values set while the control is not on a form are dropped; once it is on a form the text
        /// is also kept in the text field for SetCaption.
        /// </summary>
        public override string Text {
            get {
                return base.Text;
            }

            set {
                if (this.FindForm() != null) {
                    this.text = base.Text = value;
                }
            }
        }

        /// <summary>
        /// A TextID of -1 means the caption comes from Text; any value from 0 upwards turns the
        /// caption on so the localized text can show.
        /// </summary>
        public new int TextID {
            get {
                return base.TextID;
            }

            set {
                base.TextID = value;
                if (value > -1) {
                    this.DisplayLayout.CaptionVisible = DefaultableBoolean.True;
                }
            }
        }

        public int TraderID { internal get; set; }

        #endregion

        #region Properties

        protected DataModule DataModule { get; set; }

        /// <summary>
        /// True during bulk updates; OnValueChanged returns early while it is set.
        /// </summary>
        protected bool Working { get; set; }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// Ends the open edit so the typed text reaches the cell, then checks each visible row's
        /// value with its definition and returns the first failing value cell, or null when every
        /// visible row passes, so the caller can point the user at it.
        /// </summary>
        public object CheckForSave() {
            this.PerformAction(UltraGridAction.ExitEditMode);
            foreach (UltraGridRow row in this.Rows) {
                if (row.Hidden || row.IsFilteredOut) {
                    continue;
                }

                var keyDef = (KeyDefinition)row.ListObject;
                if (!keyDef.CheckValue(row.Cells["value"].Value)) {
                    return row.Cells["value"];
                }
            }

            return null;
        }

        /// <summary>
        /// NewData unlocks dynamic multi-choice cells and writes each row's default value;
        /// Processing and ReadOnly lock those cells against editing. Working is held for the whole
        /// loop so the written defaults raise no ValueChanged, and other modes leave rows as they
        /// are.
        /// </summary>
        public void HandleStatusNotification(ENotificationMode notificationMode) {
            this.Working = true;
            foreach (UltraGridRow row in this.Rows) {
                var keyDef = (KeyDefinition)row.ListObject;
                switch (notificationMode) {
                    case ENotificationMode.NewData:
                        if (keyDef.KeyType == EKeyType.DynamicMultiChoice) {
                            row.Cells["value"].Activation = Activation.AllowEdit;
                        }

                        this.SetNewRowValue(row);
                        break;
                    case ENotificationMode.Processing:
                    case ENotificationMode.ReadOnly:
                        if (keyDef.KeyType == EKeyType.DynamicMultiChoice) {
                            row.Cells["value"].Activation = Activation.ActivateOnly;
                        }

                        break;
                }
            }

            this.Working = false;
        }

        public void NewKey() {
            // The dialog gets the IDs already present in the grid together with the available
            // keys, module, mode and trader of this grid.
            var keyDef = new DlgAdminTraderKeyDefinition();
            short sortNr = 0;
            foreach (KeyDefinition key in this.keyDefinitions) {
                if (key.SortNr > sortNr) {
                    sortNr = key.SortNr;
                }
            }

            keyDef.KeyMode = this.KeyMode;
            keyDef.ModuleMode = this.ModuleMode;
            keyDef.IsNewKey = true;
            keyDef.ModuleID = this.ModuleID;
            keyDef.DefinedKeys = this.GetDefinedKeys();
            keyDef.AvailableKeys = this.AvailableKeys;
            keyDef.TraderID = this.TraderID;

            if (keyDef.ShowDialog(this) == DialogResult.OK) {
                var key = keyDef.KeyDefinition;

                // The new definition is added to the bound list itself; the grid only sees it
                // after the data reload below.
                this.keyDefinitions.Add(key);

                // ReloadData picks up the new list item, and FireInitializeRow then runs
                // OnInitializeRow for every row so the new one gets its editor and bold state.
                this.Rows.Refresh(RefreshRow.ReloadData);
                this.Rows.Refresh(RefreshRow.FireInitializeRow);
                if (this.ShowValue) {
                    // The row of the new definition is found by reference to the added object, and
                    // only that row gets its default value.
                    foreach (UltraGridRow row in this.Rows) {
                        if (row.ListObject == key) {
                            this.SetNewRowValue(row);
                        }
                    }
                }

                // The new description may be wider, so the column is measured again and fixed at
                // that width, capped at maxDescriptionWidth.
                var columnWidth = this.DisplayLayout.Bands[0].Columns["bez"].CalculateAutoResizeWidth(PerformAutoSizeType.VisibleRows, false);
                this.SetFixedColumnWidth(this.DisplayLayout.Bands[0].Columns["bez"], columnWidth > this.maxDescriptionWidth ? this.maxDescriptionWidth : columnWidth);
                this.OnValueChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Moves both scroll regions back to the first column and row and clears every selection.
        /// </summary>
        public void ScrollToBegin() {
            this.ActiveColScrollRegion.Scroll(ColScrollAction.First);
            this.ActiveRowScrollRegion.Scroll(RowScrollAction.First);
            this.Selected.Columns.Clear();
            this.Selected.Rows.Clear();
            this.Selected.Cells.Clear();
        }

        /// <summary>
        /// With a literal caption, stored text "Keys" and 5 visible rows give "Keys (5)", built
        /// from the text field so the count never stacks. With a TextID, LanguageChanged is called
        /// first and the count is then appended to the resulting text.
        /// </summary>
        public virtual void SetCaption() {
            if (this.TextID == -1 && !string.IsNullOrEmpty(this.text)) {
                base.Text = string.Format("{0} ({1})", this.text, this.Rows.VisibleRowCount);
            } else if (this.TextID != -1 && this._lManager != null) {
                this.LanguageChanged(this._lManager.Language);
                base.Text += string.Format(" ({0})", this.Rows.VisibleRowCount);
            }
        }

        /// <summary>
        /// MinWidth goes to 1 first, then the chained assignment runs right to left, setting
        /// MaxWidth, MinWidth and Width to the same value, which fixes the column at that width.
        /// Any exception the grid throws is swallowed and the width stays as it was.
        /// </summary>
        public void SetFixedColumnWidth(UltraGridColumn column, int width) {
            try {
                column.MinWidth = 1;
                column.Width = column.MinWidth = column.MaxWidth = width;
            } catch (Exception) {
                // ignored
            }
        }

        /// <summary>
        /// Like the KeySettings setter, but keys with no setting take their definition's default
        /// instead of the null value.
        /// </summary>
        public void SetKeySettingsIncludingDefaultValues(List<KeyValue> settings) {
            this.SetKeySettings(settings, true);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Unsubscribes the language and rights handlers before the base disposal runs.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (this.LanguageManager != null) {
                this.LanguageManager.LanguageChanged -= this.LanguageChanged;
            }

            if (this.RightsManager != null) {
                this.RightsManager.RightsChanged -= this.RightsChanged;
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// In edit mode an activated cell opens its drop-down at once, so a list needs only one
        /// click to open.
        /// </summary>
        protected override void OnAfterCellActivate() {
            base.OnAfterCellActivate();
            if (this.EditMode && !this.ActiveCell.DroppedDown) {
                this.ActiveCell.DroppedDown = true;
            }
        }

        /// <summary>
        /// Once a list closes the edit is committed and every row is reloaded and initialized
        /// again, so styles that depend on the chosen value are applied anew.
        /// </summary>
        protected override void OnAfterCellListCloseUp(CellEventArgs e) {
            base.OnAfterCellListCloseUp(e);

            this.PerformAction(UltraGridAction.ExitEditMode);
            this.Rows.Refresh(RefreshRow.ReloadData);
            this.Rows.Refresh(RefreshRow.FireInitializeRow);
        }

        /// <summary>
        /// ValueChanged fires for every committed cell. A changed minimum length sets the
        /// description bold when above 0 and refits the description column; a changed maximum
        /// length is passed to the text editor of a string or password row.
        /// </summary>
        protected override void OnAfterCellUpdate(CellEventArgs e) {
            base.OnAfterCellUpdate(e);

            this.OnValueChanged(this, e);

            if (e.Cell.Column == e.Cell.Band.Columns["lengthmin"]) {
                if ((short)e.Cell.Value > 0) {
                    e.Cell.Row.Cells["bez"].Appearance.FontData.Bold = DefaultableBoolean.True;
                } else {
                    e.Cell.Row.Cells["bez"].Appearance.FontData.Bold = DefaultableBoolean.False;
                }

                var columnWidth = this.DisplayLayout.Bands[0].Columns["bez"].CalculateAutoResizeWidth(PerformAutoSizeType.VisibleRows, false);
                this.SetFixedColumnWidth(this.DisplayLayout.Bands[0].Columns["bez"], columnWidth > this.maxDescriptionWidth ? this.maxDescriptionWidth : columnWidth);
            } else if (e.Cell.Column == e.Cell.Band.Columns["lengthmax"]) {
                var keyDef = (KeyDefinition)e.Cell.Row.ListObject;
                if (keyDef.KeyType == EKeyType.Password || keyDef.KeyType == EKeyType.String) {
                    if (e.Cell.Row.Cells["value"].EditorComponent != null) {
                        ((MyTextBox)e.Cell.Row.Cells["value"].EditorComponent).MaxLength = (short)e.Cell.Value;
                    }
                }
            }
        }

        /// <summary>
        /// Filtering changes the visible row count, so the caption is rebuilt.
        /// </summary>
        protected override void OnAfterRowFilterChanged(AfterRowFilterChangedEventArgs e) {
            base.OnAfterRowFilterChanged(e);
            this.SetCaption();
        }

        protected override void OnAfterRowUpdate(RowEventArgs e) {
            base.OnAfterRowUpdate(e);
            this.OnValueChanged(this, e);
        }

        /// <summary>
        /// For boolean columns the filter list shows localized texts instead of "True" and "False";
        /// switching the sort style away and back makes the list sort again by the new texts.
        /// </summary>
        protected override void OnBeforeRowFilterDropDown(BeforeRowFilterDropDownEventArgs e) {
            if (e.Column.DataType == typeof(bool)) {
                foreach (var item in e.ValueList.ValueListItems) {
                    switch (item.DisplayText) {
                        case "False":
                            item.DisplayText = this._lManager.GetText(778);
                            break;
                        case "True":
                            item.DisplayText = this._lManager.GetText(777);
                            break;
                    }
                }

                e.ValueList.ValueListItems.ValueList.SortStyle = ValueListSortStyle.Descending;
                e.ValueList.ValueListItems.ValueList.SortStyle = ValueListSortStyle.Ascending;
            }

            base.OnBeforeRowFilterDropDown(e);
        }

        /// <summary>
        /// Raises ValueChanged while a cell's content changes, not only once the cell is committed.
        /// </summary>
        protected override void OnCellChange(CellEventArgs e) {
            base.OnCellChange(e);

            this.OnValueChanged(this, e);
        }

        /// <summary>
        /// Handles three buttons: the edit button for administrators, the trash button in edit mode
        /// and the password button in customer mode; every other button click does nothing here.
        /// </summary>
        protected override void OnClickCellButton(CellEventArgs e) {
            base.OnClickCellButton(e);
            if (this.adminMode && e.Cell.Column == e.Cell.Band.Columns["but_edit"]) {
                var key = (KeyDefinition)e.Cell.Row.ListObject;
                var keyDef = new DlgAdminTraderKeyDefinition();
                keyDef.KeyMode = this.KeyMode;
                keyDef.ModuleMode = this.ModuleMode;
                keyDef.KeyDefinition = key;
                keyDef.ModuleID = this.ModuleID;
                keyDef.AvailableKeys = this.AvailableKeys;
                keyDef.TraderID = this.TraderID;
                // The dialog edits a copy whose result is read back below, with the IDs present in
                // the grid passed as DefinedKeys.
                keyDef.DefinedKeys = this.GetDefinedKeys();

                if (keyDef.ShowDialog(this) == DialogResult.OK) {
                    // Fields are copied onto the existing object, so the bound list and the row
                    // keep the same reference.
                    key.EditMode = keyDef.KeyDefinition.EditMode;
                    key.Default = keyDef.KeyDefinition.Default;
                    key.ID = keyDef.KeyDefinition.ID;
                    key.KeyMode = keyDef.KeyDefinition.KeyMode;
                    key.KeyType = keyDef.KeyDefinition.KeyType;
                    key.LengthMax = keyDef.KeyDefinition.LengthMax;
                    key.LengthMin = keyDef.KeyDefinition.LengthMin;
                    key.RegExp = keyDef.KeyDefinition.RegExp;
                    key.SortNr = keyDef.KeyDefinition.SortNr;
                    key.SprBez = keyDef.KeyDefinition.SprBez;

                    // Reloads rows and reruns OnInitializeRow so a changed key type or length gets
                    // a matching editor.
                    this.Rows.Refresh(RefreshRow.ReloadData);
                    this.Rows.Refresh(RefreshRow.FireInitializeRow);

                    var columnWidth = this.DisplayLayout.Bands[0].Columns["bez"].CalculateAutoResizeWidth(PerformAutoSizeType.VisibleRows, false);
                    this.SetFixedColumnWidth(this.DisplayLayout.Bands[0].Columns["bez"], columnWidth > this.maxDescriptionWidth ? this.maxDescriptionWidth : columnWidth);

                    this.OnValueChanged(this, e);
                }
            } else if (this.EditMode && e.Cell.Column == e.Cell.Band.Columns["but_trash"]) {
                // The definition is removed only when the user confirms; after the reload the
                // caption count drops by one and both events fire.
                if (ManagedMessageBox.Show(this._lManager, this, 599, 582, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes) {
                    this.keyDefinitions.Remove((KeyDefinition)e.Cell.Row.ListObject);
                    this.Rows.Refresh(RefreshRow.ReloadData);
                    this.SetCaption();
                    this.OnValueChanged(this, e);
                    if (this.KeyDefintionDeleted != null) {
                        this.KeyDefintionDeleted(this, new EventArgs());
                    }
                }
            } else if (this.customerMode && e.Cell.Column == e.Cell.Band.Columns["but_pwd"]) {
                this.PerformAction(UltraGridAction.ExitEditMode);
                // An empty or null value is replaced without asking; otherwise the user has to
                // confirm before an existing password is overwritten.
                if (e.Cell.Row.Cells["value"].Value == null || ((string)e.Cell.Row.Cells["value"].Value).Length < 1 || ManagedMessageBox.Show(this._lManager, this, 651, 582, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes) {
                    var key = (KeyDefinition)e.Cell.Row.ListObject;
                    // The cell's Tag holds the Regex built from the definition's RegExp in
                    // OnInitializeRow, or null when none was set; the generated password uses the
                    // definition's length range.
                    e.Cell.Row.Cells["value"].Value = this.DataModule.Functions.GetPassword(key.LengthMin, key.LengthMax, (Regex)e.Cell.Row.Cells["value"].Tag);
                }
            }
        }

        /// <summary>
        /// Column headers start hidden and are shown again only in edit mode outside customer mode.
        /// Without a DataModule nothing after the style step runs, controlCreated stays false and
        /// the stored definitions are never bound.
        /// </summary>
        protected override void OnCreateControl() {
            base.OnCreateControl();

            this.DisplayLayout.Bands[0].ColHeadersVisible = false;
            this.DataModule?.Functions.StyleManager.ApplyStyle(this);
            if (this.DataModule == null) {
                return;
            }

            if (this.ShowValue) {
                this.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            }

            if (this.EditMode) {
                this.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.True;
                this.DisplayLayout.Override.SelectTypeCell = SelectType.None;
                this.DisplayLayout.Override.CellClickAction = CellClickAction.Edit;
                this.UpdateMode = UpdateMode.OnUpdate;
                if (!this.customerMode) {
                    this.DisplayLayout.Bands[0].ColHeadersVisible = true;
                }
            }

            // HasModule returns a number; only 1 counts as holding the trader-administration
            // module.
            this.adminMode = this.DataModule.CurrentUser.HasModule(EModules.TraderAdministration) == 1;
            if (!this.customerMode) {
                // The edit-mode items must exist before binding, because OnInitializeLayout
                // attaches this list to the editmode column.
                this.LoadGridCombos();
            }

            // The flag must be set before the assignments below, because both setters only touch
            // the grid once it is true.
            this.controlCreated = true;
            // Assigning the stored list again binds it through DataSource; settings come
            // afterwards because SetKeySettings writes into the rows the binding created.
            if (this.keyDefinitions != null) {
                this.KeyDefinitions = this.keyDefinitions;
            }

            if (this.keySettings != null) {
                this.KeySettings = this.keySettings;
            }
        }

        /// <summary>
        /// Adds one unbound value column and three button columns, hides every column and takes it
        /// out of the tab order, then reveals a subset in order according to the current modes.
        /// </summary>
        protected override void OnInitializeLayout(InitializeLayoutEventArgs e) {
            // Counts visible positions from 1, leaving 0 for the dev-mode column; each column
            // shown below takes the next number.
            var l = 1;

            // Display VALUE column
            e.Layout.Bands[0].Columns.Add("value", this._lManager.GetText(754));
            e.Layout.Bands[0].Columns.Add("but_trash", string.Empty);
            e.Layout.Bands[0].Columns.Add("but_edit", string.Empty);
            e.Layout.Bands[0].Columns.Add("but_pwd", string.Empty);
            // The value column holds a bool, a date, a list ID or a string depending on the row's
            // key type, so it is typed as object.
            e.Layout.Bands[0].Columns["value"].DataType = typeof(object);

            foreach (var band in e.Layout.Bands) {
                foreach (var column in band.Columns) {
                    column.Hidden = true;
                    column.TabStop = false;
                }
            }

            base.OnInitializeLayout(e);

            // Display DEVMODE column
            if (this.ShowDevModeColumn && this.DataModule.DevMode && e.Layout.Bands[0].Columns.Exists(this.DevModeColumn)) {
                var col = e.Layout.Bands[0].Columns[this.DevModeColumn];
                col.Hidden = false;
                col.Header.VisiblePosition = 0;
                col.Header.Caption = string.Empty;
                col.CellActivation = Activation.ActivateOnly;
                col.CellClickAction = CellClickAction.RowSelect;
                col.AllowRowFiltering = DefaultableBoolean.False;
                this.SetFixedColumnWidth(col, col.CalculateAutoResizeWidth(PerformAutoSizeType.VisibleRows, false));
                this.DataModule.Functions.StyleManager.ApplyStyleDevModeColumn(col);
            }

            // Hide Summary-footer caption by default
            if (this.HasSummaryColumns) {
                e.Layout.Override.SummaryFooterCaptionVisible = DefaultableBoolean.False;
                e.Layout.Override.BorderStyleSummaryFooter = UIElementBorderStyle.None;
            }

            this.ScrollToBegin();

            // SORTNR
            e.Layout.Bands[0].Columns["sortnr"].SortIndicator = SortIndicator.Ascending;

            // DESCRIPTION
            e.Layout.Bands[0].Columns["bez"].SortIndicator = SortIndicator.Ascending;
            e.Layout.Bands[0].Columns["bez"].CellActivation = Activation.ActivateOnly;
            e.Layout.Bands[0].Columns["bez"].CellClickAction = CellClickAction.RowSelect;
            e.Layout.Bands[0].Columns["bez"].Header.Caption = this._lManager.GetText(574);
            e.Layout.Bands[0].Columns["bez"].Header.VisiblePosition = l++;
            e.Layout.Bands[0].Columns["bez"].Hidden = false;

            // The description column is measured for the visible rows and fixed at that width,
            // capped at maxDescriptionWidth.
            var columnWidth = e.Layout.Bands[0].Columns["bez"].CalculateAutoResizeWidth(PerformAutoSizeType.VisibleRows, !this.customerMode);
            this.SetFixedColumnWidth(e.Layout.Bands[0].Columns["bez"], columnWidth > this.maxDescriptionWidth ? this.maxDescriptionWidth : columnWidth);

            // Handling for VALUE-column
            e.Layout.Bands[0].Columns["value"].Header.Caption = this._lManager.GetText(754);
            e.Layout.Bands[0].Columns["value"].Header.VisiblePosition = l++;
            // The value column is shown only when ShowValue is set.
            e.Layout.Bands[0].Columns["value"].Hidden = !this.ShowValue;
            e.Layout.Bands[0].Columns["value"].Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            e.Layout.Bands[0].Columns["value"].CellMultiLine = DefaultableBoolean.True;

            if (this.EditMode) {
                e.Layout.Bands[0].Columns["value"].ButtonDisplayStyle = ButtonDisplayStyle.OnMouseEnter;
                e.Layout.Bands[0].Columns["value"].TabStop = true;

                // Outside customer mode the configuration columns follow the value column: minimum
                // length, maximum length, sort number and edit mode, in that order.
                if (!this.customerMode) {
                    e.Layout.Bands[0].Columns["lengthmin"].Header.Caption = this._lManager.GetText(671);
                    e.Layout.Bands[0].Columns["lengthmin"].Header.VisiblePosition = l++;
                    e.Layout.Bands[0].Columns["lengthmin"].Hidden = false;
                    this.SetFixedColumnWidth(e.Layout.Bands[0].Columns["lengthmin"], e.Layout.Bands[0].Columns["lengthmin"].CalculateAutoResizeWidth(PerformAutoSizeType.VisibleRows, true));
                    e.Layout.Bands[0].Columns["lengthmin"].TabStop = true;

                    e.Layout.Bands[0].Columns["lengthmax"].Header.Caption = this._lManager.GetText(816);
                    e.Layout.Bands[0].Columns["lengthmax"].Header.VisiblePosition = l++;
                    e.Layout.Bands[0].Columns["lengthmax"].Hidden = false;
                    this.SetFixedColumnWidth(e.Layout.Bands[0].Columns["lengthmax"], e.Layout.Bands[0].Columns["lengthmax"].CalculateAutoResizeWidth(PerformAutoSizeType.VisibleRows, true));
                    e.Layout.Bands[0].Columns["lengthmax"].TabStop = true;

                    e.Layout.Bands[0].Columns["sortnr"].Header.Caption = this._lManager.GetText(814);
                    e.Layout.Bands[0].Columns["sortnr"].Header.VisiblePosition = l++;
                    e.Layout.Bands[0].Columns["sortnr"].Hidden = false;
                    this.SetFixedColumnWidth(e.Layout.Bands[0].Columns["sortnr"], e.Layout.Bands[0].Columns["sortnr"].CalculateAutoResizeWidth(PerformAutoSizeType.VisibleRows, true));
                    e.Layout.Bands[0].Columns["sortnr"].TabStop = true;

                    e.Layout.Bands[0].Columns["editmode"].ButtonDisplayStyle = ButtonDisplayStyle.OnMouseEnter;
                    e.Layout.Bands[0].Columns["editmode"].Header.Caption = this._lManager.GetText(907);
                    e.Layout.Bands[0].Columns["editmode"].Header.VisiblePosition = l++;
                    e.Layout.Bands[0].Columns["editmode"].Hidden = false;
                    e.Layout.Bands[0].Columns["editmode"].Style = ColumnStyle.DropDownList;
                    e.Layout.Bands[0].Columns["editmode"].ValueList = this.editModes;
                    e.Layout.Bands[0].Columns["editmode"].PerformAutoResize(PerformAutoSizeType.VisibleRows, true);
                    // Fixes the editmode column at 30 pixels more than its measured width.
                    this.SetFixedColumnWidth(e.Layout.Bands[0].Columns["editmode"], e.Layout.Bands[0].Columns["editmode"].CalculateAutoResizeWidth(PerformAutoSizeType.VisibleRows, true) + 30);

                    // The edit button column appears only for administrators, between the edit
                    // mode column and the trash column.
                    if (this.adminMode) {
                        e.Layout.Bands[0].Columns["but_edit"].ButtonDisplayStyle = ButtonDisplayStyle.OnMouseEnter;
                        e.Layout.Bands[0].Columns["but_edit"].CellActivation = Activation.ActivateOnly;
                        e.Layout.Bands[0].Columns["but_edit"].CellClickAction = CellClickAction.RowSelect;
                        e.Layout.Bands[0].Columns["but_edit"].CellButtonAppearance.Image = Resources.EditButton;
                        e.Layout.Bands[0].Columns["but_edit"].CellButtonAppearance.ImageHAlign = HAlign.Center;
                        e.Layout.Bands[0].Columns["but_edit"].CellButtonAppearance.ImageVAlign = VAlign.Middle;
                        e.Layout.Bands[0].Columns["but_edit"].Header.VisiblePosition = l++;
                        e.Layout.Bands[0].Columns["but_edit"].Hidden = false;
                        e.Layout.Bands[0].Columns["but_edit"].Style = ColumnStyle.Button;
                        this.SetFixedColumnWidth(e.Layout.Bands[0].Columns["but_edit"], 22);
                    }

                    e.Layout.Bands[0].Columns["but_trash"].ButtonDisplayStyle = ButtonDisplayStyle.OnMouseEnter;
                    e.Layout.Bands[0].Columns["but_trash"].CellActivation = Activation.ActivateOnly;
                    e.Layout.Bands[0].Columns["but_trash"].CellClickAction = CellClickAction.RowSelect;
                    e.Layout.Bands[0].Columns["but_trash"].CellButtonAppearance.Image = Resources.DeleteButton;
                    e.Layout.Bands[0].Columns["but_trash"].CellButtonAppearance.ImageHAlign = HAlign.Center;
                    e.Layout.Bands[0].Columns["but_trash"].CellButtonAppearance.ImageVAlign = VAlign.Middle;
                    e.Layout.Bands[0].Columns["but_trash"].Header.VisiblePosition = l++;
                    e.Layout.Bands[0].Columns["but_trash"].Hidden = false;
                    e.Layout.Bands[0].Columns["but_trash"].Style = ColumnStyle.Button;
                    this.SetFixedColumnWidth(e.Layout.Bands[0].Columns["but_trash"], 22);
                } else {
                    foreach (var key in this.keyDefinitions) {
                        if (key.KeyType == EKeyType.Password && !string.IsNullOrEmpty(key.RegExp)) {
                            e.Layout.Bands[0].Columns["but_pwd"].ButtonDisplayStyle = ButtonDisplayStyle.OnMouseEnter;
                            e.Layout.Bands[0].Columns["but_pwd"].CellActivation = Activation.ActivateOnly;
                            e.Layout.Bands[0].Columns["but_pwd"].CellClickAction = CellClickAction.RowSelect;
                            e.Layout.Bands[0].Columns["but_pwd"].CellButtonAppearance.ImageHAlign = HAlign.Center;
                            e.Layout.Bands[0].Columns["but_pwd"].CellButtonAppearance.ImageVAlign = VAlign.Middle;
                            e.Layout.Bands[0].Columns["but_pwd"].Header.VisiblePosition = l++;
                            e.Layout.Bands[0].Columns["but_pwd"].Hidden = false;
                            this.SetFixedColumnWidth(e.Layout.Bands[0].Columns["but_pwd"], 22);
                            break;
                        }
                    }
                }
            }

            // Customers outside dev mode never see rows whose edit mode is Invisible.
            if (this.customerMode && !this.DataModule.DevMode) {
                e.Layout.Bands[0].ColumnFilters["EditMode"].FilterConditions.Add(FilterComparisionOperator.NotEquals, EEditMode.Invisible);
            }
        }

        /// <summary>
        /// Marks the description bold when a minimum length above 0 is set, and when ShowValue is
        /// set gives the value cell an editor matching the key type.
        /// </summary>
        protected override void OnInitializeRow(InitializeRowEventArgs e) {
            base.OnInitializeRow(e);

            var key = (KeyDefinition)e.Row.ListObject;
            e.Row.Cells["bez"].Appearance.FontData.Bold = key.LengthMin > 0 ? DefaultableBoolean.True : DefaultableBoolean.False;
            if (this.ShowValue) {
                switch (key.KeyType) {
                    case EKeyType.Bool:
                        e.Row.Cells["value"].ValueList = null;
                        e.Row.Cells["value"].EditorComponent = null;
                        e.Row.Cells["value"].Style = ColumnStyle.CheckBox;
                        break;
                    case EKeyType.DateTime:
                        e.Row.Cells["value"].ValueList = null;
                        e.Row.Cells["value"].EditorComponent = null;
                        e.Row.Cells["value"].Style = ColumnStyle.Date;
                        break;
                    case EKeyType.MultiChoice:
                    case EKeyType.DynamicMultiChoice:
                        // The choice list is rebuilt only when the cell has none or its Key
                        // differs from the definition's RegExp, so repeated row initialization
                        // keeps an unchanged list; items are sorted by description and carry the
                        // ID as data value.
                        if (e.Row.Cells["value"].ValueList == null || ((ValueList)e.Row.Cells["value"].ValueList).Key != key.RegExp) {
                            var dynamicValues = key.DynamicValues;
                            if (dynamicValues != null && dynamicValues.Count > 0) {
                                var valueList = new ValueList { Key = key.RegExp, SortStyle = ValueListSortStyle.Ascending };
                                foreach (var item in dynamicValues.Values.OrderBy(data => data.Bez)) {
                                    valueList.ValueListItems.Add(new ValueListItem(item.ID, item.Bez));
                                }

                                e.Row.Cells["value"].DroppedDown = true;
                                e.Row.Cells["value"].Style = ColumnStyle.DropDownList;
                                e.Row.Cells["value"].ValueList = valueList;
                            } else {
                                e.Row.Cells["value"].ValueList = null;

                                // With no choices the cell loses its list, and in customer mode
                                // the whole row is hidden.
                                if (this.customerMode) {
                                    e.Row.Hidden = true;
                                }
                            }

                            e.Row.Cells["value"].EditorComponent = null;
                        } else {
                            // The existing list matches the definition, so the cell is left
                            // unchanged.
                            break;
                        }

                        break;
                    case EKeyType.Password:
                        // In edit customer mode the row's password button shows the calculate
                        // image.
                        if (this.EditMode && this.customerMode) {
                            e.Row.Cells["but_pwd"].Style = ColumnStyle.Button;
                            e.Row.Cells["but_pwd"].ButtonAppearance.Image = Resources.CalculateButton;
                        }

                        // A value that already is an Argon2 hash is masked, read-only, and its
                        // generator button is disabled; it skips the string editor below.
                        if (ArgonHash.IsArgon2Hash((string)e.Row.Cells["value"].Value)) {
                            e.Row.Cells["value"].EditorComponent = new MyTextBox { PasswordChar = '*', Value = e.Row.Cells["value"].Value };
                            e.Row.Cells["value"].Activation = Activation.ActivateOnly;
                            e.Row.Cells["but_pwd"].Activation = Activation.Disabled;
                            break;
                        } else {
                            e.Row.Cells["value"].Activation = Activation.AllowEdit;
                            e.Row.Cells["but_pwd"].Activation = Activation.ActivateOnly;
                        }

                        // A plain password gets the same text editor as a string key.
                        goto case EKeyType.String;
                    case EKeyType.String:
                        var editor = new MyTextBox { MaxLength = key.LengthMax };

                        // A maximum length above 60 gives a multiline editor with scrollbars, a
                        // 70-pixel row and a top-aligned description: 61 becomes multiline, 60
                        // stays single-line.
                        if (key.LengthMax > 60) {
                            editor.Scrollbars = ScrollBars.Both;
                            editor.Multiline = true;
                            e.Row.Height = 70;
                            e.Row.Cells["bez"].Appearance.TextVAlign = VAlign.Top;
                        } else {
                            editor.Multiline = false;
                        }

                        e.Row.Cells["value"].ValueList = null;
                        e.Row.Cells["value"].EditorComponent = editor;

                        if (!string.IsNullOrEmpty(key.RegExp)) {
                            // The compiled Regex is kept in the cell's Tag: OnKeyUp deletes every
                            // match from the typed text, and password generation passes it on.
                            e.Row.Cells["value"].Tag = new Regex(key.RegExp, RegexOptions.Compiled);
                        }

                        break;
                }
            }

            if (!this.customerMode && this.adminMode && this.EditMode) {
                e.Row.Cells["but_edit"].ToolTipText = this._lManager.GetText(820);
                e.Row.Cells["but_trash"].ToolTipText = this._lManager.GetText(593);
            }

            // For the key with ID 42, users without trader administration see a non-empty value
            // read-only as plain text, with the trash cell no longer styled as a button.
            if (key.ID == 42 && this.DataModule.CurrentUser.HasModule(EModules.TraderAdministration) != 1 && !string.IsNullOrWhiteSpace((e.Row.Cells["value"].Value as string))) {
                e.Row.Activation = Activation.ActivateOnly;
                e.Row.Cells["value"].CellDisplayStyle = CellDisplayStyle.PlainText;
                e.Row.Cells["editmode"].CellDisplayStyle = CellDisplayStyle.PlainText;
                e.Row.Cells["but_trash"].Style = ColumnStyle.FormattedText;
            }

            // Rows with edit mode Invisible get the warning style; all others reset their
            // appearance so an earlier warning does not stay after the mode changes.
            if ((EEditMode)e.Row.Cells["editmode"].Value == EEditMode.Invisible) {
                this.DataModule.Functions.StyleManager.ApplyStyleWarningRow(e.Row);
            } else {
                e.Row.Appearance.Reset();
            }

            // Commits the values written into the row's cells.
            e.Row.Update();
        }

        /// <summary>
        /// When DoubleClickOnEnter is set, Enter or Return behaves like a double click.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e) {
            base.OnKeyDown(e);
            if (this.DoubleClickOnEnter) {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter) {
                    this.OnDoubleClick(e);
                }
            }
        }

        /// <summary>
        /// While a string or password cell is being edited, each key release deletes text matching
        /// the cell's Regex and, for maximum lengths of 60 or less, removes line breaks. If
        /// rewriting the text moved the caret back, it is set one place before its saved position:
        /// caret saved at 5 and reset to 0 ends at 4.
        /// </summary>
        protected override void OnKeyUp(KeyEventArgs e) {
            base.OnKeyUp(e);
            if (this.ActiveCell != null && this.ActiveCell.IsInEditMode) {
                var key = this.ActiveCell.Row.ListObject as KeyDefinition;
                if (key != null && key.KeyType == EKeyType.Password || key.KeyType == EKeyType.String) {
                    var txt = ((EditorWithText)this.ActiveCell.EditorResolved).TextBox;
                    var selStart = this.ActiveCell.SelStart;
                    if (this.ActiveCell.Tag is Regex) {
                        txt.Text = ((Regex)this.ActiveCell.Tag).Replace(txt.Text, string.Empty);
                    }

                    if (key.LengthMax <= 60) {
                        txt.Text = txt.Text.Replace("\r", string.Empty).Replace("\n", string.Empty);
                    }

                    if (selStart > this.ActiveCell.SelStart) {
                        this.ActiveCell.SelStart = selStart - 1;
                        this.ActiveCell.SelLength = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Entering the grid makes it the form's scroll target, so the wheel scrolls this grid only
        /// while the mouse is over it.
        /// </summary>
        protected override void OnMouseEnter(EventArgs e) {
            var frm = this.FindForm() as MyForm;
            if (frm != null) {
                frm.ScrollControl = this;
            }
        }

        /// <summary>
        /// Leaving the grid clears the form's scroll target again.
        /// </summary>
        protected override void OnMouseLeave(EventArgs e) {
            var frm = this.FindForm() as MyForm;
            if (frm != null) {
                frm.ScrollControl = null;
            }

            base.OnMouseLeave(e);
        }

        /// <summary>
        /// On a MyForm the wheel scrolls the grid only while it is the form's scroll target; on any
        /// other form it always scrolls.
        /// </summary>
        protected override void OnMouseWheel(MouseEventArgs e) {
            var frm = this.FindForm() as MyForm;
            if (frm != null) {
                if (frm.ScrollControl == this) {
                    base.OnMouseWheel(e);
                }
            } else {
                base.OnMouseWheel(e);
            }
        }

        /// <summary>
        /// Returns the ID cell of every row, passed to the definition dialog as the keys already in
        /// use.
        /// </summary>
        private List<short> GetDefinedKeys() {
            return this.Rows.Select(row => (short)row.Cells["id"].Value).ToList();
        }

        /// <summary>
        /// Ends the open edit first so typed text is included; rows whose value converts to null
        /// are left out of the result.
        /// </summary>
        private List<KeyValue> GetKeySettings() {
            this.PerformAction(UltraGridAction.ExitEditMode);
            return this.Rows.Select(row => ((KeyDefinition)row.ListObject).ConvertValueToKeyValue(row.Cells["value"].Value)).Where(keyValue => keyValue != null).ToList();
        }

        /// <summary>
        /// Sets up a single band with column headers hidden.
        /// </summary>
        private void InitializeComponent() {
            var ultraGridBand1 = new UltraGridBand("", -1);
            ((ISupportInitialize)this).BeginInit();
            this.SuspendLayout();

            // 
            // ultraGridBand1
            // 
            ultraGridBand1.ColHeadersVisible = false;
            this.DisplayLayout.BandsSerializer.Add(ultraGridBand1);

            // 
            // GridKeysForTrader
            // 
            ((ISupportInitialize)this).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Rebuilds the edit-mode list from the master data, with the description as display text
        /// and the ID as data value.
        /// </summary>
        private void LoadGridCombos() {
            this.editModes = new ValueList();
            foreach (var editMode in this.DataModule.Functions.Kundenverwaltung.MasterData.EditModes.Values) {
                this.editModes.ValueListItems.Add(new ValueListItem {
                    DisplayText = editMode.Bez,
                    DataValue = editMode.ID
                });
            }
        }

        /// <summary>
        /// Raises ValueChanged unless a bulk update is running.
        /// </summary>
        protected new virtual void OnValueChanged(object sender, EventArgs e) {
            if (this.Working) {
                return;
            }

            this.ValueChanged?.Invoke(sender, e);
        }

        /// <summary>
        /// Auto-sizes every row and walks into each child band recursively.
        /// </summary>
        protected virtual void ResizeChildRows(RowsCollection rows) {
            foreach (UltraGridRow row in rows) {
                row.PerformAutoSize();
                if (row.ChildBands != null) {
                    foreach (UltraGridChildBand childBand in row.ChildBands) {
                        this.ResizeChildRows(childBand.Rows);
                    }
                }
            }
        }

        /// <summary>
        /// Does nothing when there are no definitions, and only stores the settings until the
        /// control is created. Values are matched to rows by key ID; when the list holds two values
        /// for the same key the later one wins.
        /// </summary>
        private void SetKeySettings(List<KeyValue> settings, bool useDefaultValues = false) {
            if (this.keyDefinitions.Count < 1) {
                return;
            }

            if (this.controlCreated) {
                this.Working = true;
                var keyValues = new Dictionary<short, KeyValue>();
                if (settings != null && settings.Count > 0) {
                    foreach (var keyValue in settings) {
                        keyValues[keyValue.Key] = keyValue;
                    }
                }

                foreach (UltraGridRow row in this.Rows) {
                    var keyDef = (KeyDefinition)row.ListObject;
                    if (keyValues.ContainsKey(keyDef.ID)) {
                        // A row with a setting takes the converted value; without one, it takes
                        // the default when defaults are requested and set, and the definition's
                        // null value otherwise.
                        row.Cells["value"].Value = keyDef.ConvertKeyValueToValue(keyValues[keyDef.ID]);
                    } else if (useDefaultValues && !string.IsNullOrEmpty(keyDef.Default)) {
                        // "FIRSTROW" takes the first entry of the cell's value list, or the
                        // NullValue when the cell has no list. Any other default string is
                        // written into the cell as it stands.
                        row.Cells["value"].Value = keyDef.Default == "FIRSTROW" ? (row.Cells["value"].ValueList != null ? row.Cells["value"].ValueList.GetValue(0) : keyDef.NullValue) : keyDef.Default;
                    } else {
                        row.Cells["value"].Value = keyDef.NullValue;
                    }

                    // Each row is committed right away while Working keeps ValueChanged quiet.
                    row.Update();
                }

                this.Working = false;
            } else {
                this.keySettings = settings;
            }
        }

        /// <summary>
        /// Interprets the definition's Default string by key type; an empty default leaves the cell
        /// untouched.
        /// </summary>
        private void SetNewRowValue(UltraGridRow row) {
            var keyDef = (KeyDefinition)row.ListObject;
            if (!string.IsNullOrEmpty(keyDef.Default)) {
                switch (keyDef.KeyType) {
                    case EKeyType.Bool:
                        // The default is read as a number and then as a bool: "1" gives true, "0"
                        // gives false.
                        row.Cells["value"].Value = Convert.ToBoolean(Convert.ToInt16(keyDef.Default));
                        break;
                    case EKeyType.DateTime:
                        // "NOW" gives today's date; "NOW+7" has "NOW+" removed and gives today
                        // plus 7 days, without time.
                        if (keyDef.Default == "NOW") {
                            row.Cells["value"].Value = DateTime.Now.Date;
                        } else {
                            row.Cells["value"].Value = DateTime.Now.AddDays(Convert.ToInt16(keyDef.Default.Replace("NOW+", ""))).Date;
                        }

                        break;
                    case EKeyType.MultiChoice:
                    case EKeyType.DynamicMultiChoice:
                        // "FIRSTROW" picks the first entry of the cell's list and leaves the cell
                        // unchanged when it has none; any other text is written as it stands.
                        if (keyDef.Default == "FIRSTROW") {
                            if (row.Cells["value"].ValueList != null) {
                                row.Cells["value"].Value = row.Cells["value"].ValueList.GetValue(0);
                            }
                        } else {
                            row.Cells["value"].Value = keyDef.Default;
                        }

                        break;
                    case EKeyType.Password:
                        // "CALCULATE" generates a password only when a RegExp is set, using the
                        // Regex stored in the cell's Tag; any other default is written as it
                        // stands.
                        if (keyDef.Default == "CALCULATE") {
                            if (!string.IsNullOrEmpty(keyDef.RegExp)) {
                                row.Cells["value"].Value = this.DataModule.Functions.GetPassword(keyDef.LengthMin, keyDef.LengthMax, (Regex)row.Cells["value"].Tag);
                            }
                        } else {
                            row.Cells["value"].Value = keyDef.Default;
                        }

                        break;
                    case EKeyType.String:
                        row.Cells["value"].Value = keyDef.Default;
                        break;
                }
            }
        }

        #endregion
    }
}
