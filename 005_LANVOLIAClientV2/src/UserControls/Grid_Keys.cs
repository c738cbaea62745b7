/*
 * Shows a list of key definitions in a grid, keeping only those whose KeyMode matches this
 * control's mode, and turns the values typed into each row back into KeyValue objects. The
 * KeyDefinitions and KeySettings setters may run before the control exists: they are held in
 * fields and replayed by OnCreateControl once _ControlCreated is true. Binding triggers
 * OnInitializeLayout, which adds the unbound value and button columns and shows them according to
 * EditMode, customer mode and admin mode. OnInitializeRow then picks a value editor for each row
 * from its KeyType. Button clicks, NewKey and HandleStatusNotification change the bound list or
 * rows and refresh them, and GetKeySettings and CheckForSave read the committed cell values back.
 */
using MILATIA.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using LANVOLIA.Client.V2.Dialogs.Admin;
using LANVOLIA.Client.V2.MyControls;
using LANVOLIA.Client.V2.Properties;
using LANVOLIA.Datatypes.KndVerw;
using LANVOLIA.KndVerw.V3.Datatypes;
using LANVOLIA.KndVerw.V3.Datatypes.MasterData;
using LANVOLIA.KndVerw.V3.Datatypes.MasterData.Enums;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums;
using LANVOLIA.V2.Datatypes.Enums;
using LANVOLIA.V2.Datatypes.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle;
using Nullable = Infragistics.Win.UltraWinGrid.Nullable;


namespace LANVOLIA.Client.V2.UserControls
{
    /// <summary>
    /// Grid bound to a List of KeyDefinition, where each row's ListObject is the definition itself;
    /// HandleStatusNotification serves the IStatusNotification interface.
    /// </summary>
    internal class Grid_Keys : MyGrid, IStatusNotification
    {

        #region Instanz-Member
 
        /// <summary>
        /// When false, the value column stays hidden and OnInitializeRow skips all editor setup, so
        /// value cells have no editor, list or Tag.
        /// </summary>
        private bool _ShowValue;
        /// <summary>
        /// Set in OnCreateControl from the current user's module check; it enables the edit button
        /// column and its dialog, and the row tooltips.
        /// </summary>
        private bool _AdminMode;
        /// <summary>
        /// Filtered list used as the grid's DataSource; the trash button and NewKey change it in
        /// place and then refresh the rows, so it must be the same instance that is bound.
        /// </summary>
        private List<KeyDefinition> _KeyDefinitions;
        /// <summary>
        /// Holds only settings handed over before the control was created, for OnCreateControl to
        /// replay; the KeySettings getter never reads it.
        /// </summary>
        private List<KeyValue> _KeySettings;
        /// <summary>
        /// Must be set before KeyDefinitions, because that setter filters the incoming list by this
        /// value.
        /// </summary>
        private EKeyMode _KeyMode;
        private bool _CustomerMode;
        /// <summary>
        /// Set in OnCreateControl; until then the KeyDefinitions and KeySettings setters only store
        /// their input and do not touch the grid.
        /// </summary>
        private bool _ControlCreated;
        /// <summary>
        /// Value list (edit mode ID to its display text) for the editmode column, rebuilt by
        /// LoadGridCombos outside customer mode.
        /// </summary>
        private ValueList _EditModes = new ValueList();
        /// <summary>
        /// Upper bound in pixels for the description column width: an autosize result of 180
        /// becomes 125, while 90 is kept.
        /// </summary>
        private int maxDescriptionWidth = 125;
        /// <summary>
        /// Raised only after a trash-button deletion was confirmed and the row removed.
        /// </summary>
        public event EventHandler KeyDefintionDeleted;
        private EModuleMode _ModuleMode;
        #endregion

        /// <summary>
        /// Finishes setup once the control exists and then binds anything buffered. Admin mode and
        /// the edit-mode combo are set before the DataSource is assigned, because the layout
        /// initialization that binding triggers reads them. With no DataModule it returns early, so
        /// _ControlCreated stays false and buffered data is not bound.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (DataModule == null)
                return;
            if (_ShowValue)
                this.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            if (this.EditMode)
            {
                this.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.True;
                this.DisplayLayout.Override.SelectTypeCell = SelectType.None;
                this.DisplayLayout.Override.CellClickAction = CellClickAction.Edit;
                this.UpdateMode = UpdateMode.OnCellChangeOrLostFocus;
                if (!_CustomerMode)
                    this.DisplayLayout.Bands[0].ColHeadersVisible = true;
            }
            // HasModule returns a number; only a result of exactly 1 grants admin mode.
            _AdminMode = DataModule.CurrentUser.HasModule(EModules.Traderkonfigurator) == 1;
            if (!_CustomerMode)
                LoadGridCombos();
            _ControlCreated = true;
            // Replaying through the properties binds the list. Definitions come before settings
            // because SetKeySettings returns at once while no definitions exist, and it writes
            // into the bound rows.
            if (_KeyDefinitions != null)
                this.KeyDefinitions = _KeyDefinitions;
            if (_KeySettings != null)
                this.KeySettings = _KeySettings;
        }

        #region Properties

        public bool CustomerMode
        {
            get => _CustomerMode;
            set => _CustomerMode = value;
        }

        public EKeyMode KeyMode
        {
            get => _KeyMode;
            set => _KeyMode = value;
        }

        /// <summary>
        /// Public setter and internal getter; the value is only passed on to the key definition
        /// dialog.
        /// </summary>
        public short ModuleID
        {
            internal get;
            set;
        }


        public int TraderID
        {
            internal get;
            set;
        }

        public int? ExternalSystemID
        {
            internal get;
            set;
        }

        /// <summary>
        /// Switches grid-wide cell updating and click behaviour together with the base flag;
        /// OnCreateControl applies the same settings again when the control is created in edit
        /// mode.
        /// </summary>
        public override bool EditMode
        {
            get => base.EditMode; 
            set
            {
                base.EditMode = value;
                if (value)
                {
                    this.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.True;
                    this.DisplayLayout.Override.CellClickAction = CellClickAction.Edit;
                }
                else
                {
                    this.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.False;
                    this.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
                }
            }
        }

        /// <summary>
        /// Write-only switch for the value column alone. It indexes the "value" column, so it only
        /// works after OnInitializeLayout has added that column.
        /// </summary>
        public bool EditModeValue
        {
            set
            {
                if (value)
                {
                    this.DisplayLayout.Bands[0].Columns["value"].CellActivation = Activation.AllowEdit;
                    this.DisplayLayout.Bands[0].Columns["value"].CellClickAction = CellClickAction.Default;
                }
                else
                {
                    this.DisplayLayout.Bands[0].Columns["value"].CellActivation = Activation.NoEdit;
                    this.DisplayLayout.Bands[0].Columns["value"].CellClickAction = CellClickAction.RowSelect;
                }
            }
        }


        /// <summary>
        /// Passed unchanged to the key definition dialog from the edit button and from NewKey.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Dictionary<short, KeyDefinition> AvailableKeys
        {
            get;
            set;
        }
        
        /// <summary>
        /// The setter always builds a new list and keeps only definitions whose KeyMode equals
        /// _KeyMode, so null gives an empty list. Before creation the list is only stored, and
        /// OnCreateControl binds it.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<KeyDefinition> KeyDefinitions
        {
            get => _KeyDefinitions; 
            set
            {
                _KeyDefinitions = new List<KeyDefinition>();
                if (value != null)
                {
                    foreach (KeyDefinition aKeyDefinition in value)
                    {
                        if (aKeyDefinition.KeyMode == _KeyMode)
                            _KeyDefinitions.Add(aKeyDefinition);
                    }
                }
                if (_ControlCreated)
                    this.DataSource = _KeyDefinitions;
            }
        }

        /// <summary>
        /// The getter builds new KeyValue objects from the current grid rows instead of returning
        /// what was set.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<KeyValue> KeySettings
        {
            get => GetKeySettings(); 
            set => SetKeySettings(value);
        }

        public bool ShowValue
        {
            get => _ShowValue; 
            set => _ShowValue = value;
        }

        public EModuleMode ModuleMode
        {
            get => _ModuleMode;
            set => _ModuleMode = value;
        }

        #endregion
        
        #region Events

        /// <summary>
        /// Editing lengthmin bolds the row description when the minimum is above zero, then
        /// recomputes that column's width so bold text still fits, capped at maxDescriptionWidth.
        /// </summary>
        protected override void OnAfterCellUpdate(CellEventArgs e)
        {
            base.OnAfterCellUpdate(e);
            if (e.Cell.Column == e.Cell.Band.Columns["lengthmin"])
            {
                // The cell value is unboxed as short, so the lengthmin column must hold short
                // values.
                if ((short)e.Cell.Value > 0)
                    e.Cell.Row.Cells["bez"].Appearance.FontData.Bold = DefaultableBoolean.True;
                else
                    e.Cell.Row.Cells["bez"].Appearance.FontData.Bold = DefaultableBoolean.False;
                int width = this.DisplayLayout.Bands[0].Columns["bez"].CalculateAutoResizeWidth(PerformAutoSizeType.VisibleRows, false);
                this.SetFixedColumnWidth(this.DisplayLayout.Bands[0].Columns["bez"], width > maxDescriptionWidth ? maxDescriptionWidth : width);
                return;
            }
            // Editing lengthmax passes the new limit to the row's existing text editor for string
            // and password keys; the editor is null when OnInitializeRow did not create one, and
            // then nothing changes.
            if (e.Cell.Column == e.Cell.Band.Columns["lengthmax"])
            {
                KeyDefinition keyDefinition = (KeyDefinition)e.Cell.Row.ListObject;
                if (keyDefinition.KeyType == EKeyType.Password || keyDefinition.KeyType == EKeyType.String)
                {
                    if (e.Cell.Row.Cells["value"].EditorComponent != null)
                        ((MyTextBox)e.Cell.Row.Cells["value"].EditorComponent).MaxLength = (short)e.Cell.Value;
                }
            }
        }


        /// <summary>
        /// Handles the three button columns. Edit (admin only) opens the definition dialog, trash
        /// (edit mode) removes a definition after confirmation, and but_pwd (customer mode) fills
        /// the value with a generated password.
        /// </summary>
        protected override void OnClickCellButton(CellEventArgs e)
        {
            base.OnClickCellButton(e);
            if (_AdminMode && e.Cell.Column == e.Cell.Band.Columns["but_edit"])
            {
                KeyDefinition aKeyDefinition = (KeyDefinition)e.Cell.Row.ListObject;
                DlgAdminTraderKeyDefinition aDlg = new DlgAdminTraderKeyDefinition();
                aDlg.KeyMode = _KeyMode;
                aDlg.ModuleMode = this.ModuleMode;
                // The row's own object goes to the dialog; on OK its fields are copied back one by
                // one onto that same object, so the bound list keeps the same instance.
                aDlg.KeyDefinition = aKeyDefinition;
                aDlg.ModuleID = this.ModuleID;
                aDlg.AvailableKeys = this.AvailableKeys;
                aDlg.TraderID = this.TraderID;
                aDlg.DefinedKeys = this.GetDefinedKeys();
                if (aDlg.ShowDialog(this) == DialogResult.OK)
                {
                    aKeyDefinition.EditMode = aDlg.KeyDefinition.EditMode;
                    aKeyDefinition.Default = aDlg.KeyDefinition.Default;
                    aKeyDefinition.ID = aDlg.KeyDefinition.ID;
                    aKeyDefinition.KeyMode = aDlg.KeyDefinition.KeyMode;
                    aKeyDefinition.KeyType = aDlg.KeyDefinition.KeyType;
                    aKeyDefinition.LengthMax = aDlg.KeyDefinition.LengthMax;
                    aKeyDefinition.LengthMin = aDlg.KeyDefinition.LengthMin;
                    aKeyDefinition.RegExp = aDlg.KeyDefinition.RegExp;
                    aKeyDefinition.SortNr = aDlg.KeyDefinition.SortNr;
                    aKeyDefinition.SprBez = aDlg.KeyDefinition.SprBez;
                    // FireInitializeRow runs OnInitializeRow again so the value editor matches a
                    // changed KeyType or length, and RefreshDisplay repaints the rows.
                    this.Rows.Refresh(RefreshRow.FireInitializeRow);
                    this.Rows.Refresh(RefreshRow.RefreshDisplay);
                    int width = this.DisplayLayout.Bands[0].Columns["bez"].CalculateAutoResizeWidth(PerformAutoSizeType.VisibleRows, false);
                    this.SetFixedColumnWidth(this.DisplayLayout.Bands[0].Columns["bez"], width > maxDescriptionWidth ? maxDescriptionWidth : width);
                    OnValueChanged(this, e);
                }
                // Returns so that a click on the edit column is not also checked against the other
                // buttons.
                return;
            }
            // The confirmation box appears only after edit mode and the trash column have matched,
            // because && stops at the first false test.
            if (this.EditMode && e.Cell.Column == e.Cell.Band.Columns["but_trash"] && ManagedMessageBox.Show(_lManager, this, 599, 582, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                // The definition is removed from the bound list itself, and the refresh makes the
                // grid drop the row.
                _KeyDefinitions.Remove((KeyDefinition)e.Cell.Row.ListObject);
                this.Rows.Refresh(RefreshRow.FireInitializeRow);
                this.SetCaption();
                OnValueChanged(this, e);
                if (KeyDefintionDeleted != null)
                    KeyDefintionDeleted(this, new EventArgs());
            }
            else if (_CustomerMode && e.Cell.Column == e.Cell.Band.Columns["but_pwd"])
            {
                // Commits first so that text still being edited in the value cell counts in the
                // emptiness check below.
                this.PerformAction(UltraGridAction.CommitRow);
                // An empty value is replaced without asking; an existing value is overwritten only
                // when the user confirms.
                if (e.Cell.Row.Cells["value"].Value == null || ((string)e.Cell.Row.Cells["value"].Value).Length < 1 || 
                    ManagedMessageBox.Show(_lManager, this, 651, 582, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    KeyDefinition aKeyDefinition = (KeyDefinition)e.Cell.Row.ListObject;
                    // The Regex in the value cell's Tag comes from OnInitializeRow and is null
                    // when the key has no RegExp.
                    e.Cell.Row.Cells["value"].Value = DataModule.Functions.GetPassword(aKeyDefinition.LengthMin, aKeyDefinition.LengthMax, (Regex)e.Cell.Row.Cells["value"].Tag);
                }
            }
        }
        
        /// <summary>
        /// Adds the unbound value and button columns before the base call, then orders and shows
        /// columns with a running visiblePosition. For a non-customer admin grid in edit mode this
        /// gives bez 1, value 2, lengthmin 3, lengthmax 4, sortnr 5, editmode 6, but_edit 7,
        /// but_trash 8; without admin mode, but_trash gets 7.
        /// </summary>
        protected override void OnInitializeLayout(InitializeLayoutEventArgs e)
        {
            int visiblePosition = 1;
            e.Layout.Bands[0].Columns.Add("value", _lManager.GetText(754));
            e.Layout.Bands[0].Columns.Add("but_trash", "");
            e.Layout.Bands[0].Columns.Add("but_edit", "");
            e.Layout.Bands[0].Columns.Add("but_pwd", "");
            // Typed as object because one column holds booleans, dates, strings and list IDs,
            // depending on each row's KeyType.
            e.Layout.Bands[0].Columns["value"].DataType = typeof(object);
            base.OnInitializeLayout(e);
            e.Layout.Bands[0].Columns["sortnr"].SortIndicator = SortIndicator.Ascending;
            e.Layout.Bands[0].Columns["bez"].SortIndicator = SortIndicator.Ascending;
            e.Layout.Bands[0].Columns["bez"].CellActivation = Activation.NoEdit;
            e.Layout.Bands[0].Columns["bez"].CellClickAction = CellClickAction.RowSelect;
            e.Layout.Bands[0].Columns["bez"].Header.Caption = _lManager.GetText(574);
            e.Layout.Bands[0].Columns["bez"].Header.VisiblePosition = visiblePosition++;
            e.Layout.Bands[0].Columns["bez"].Hidden = false;
            // The second argument includes the header text in the width calculation outside
            // customer mode only; the result is capped at maxDescriptionWidth.
            int width = e.Layout.Bands[0].Columns["bez"].CalculateAutoResizeWidth(PerformAutoSizeType.VisibleRows, !_CustomerMode);
            SetFixedColumnWidth(e.Layout.Bands[0].Columns["bez"], width > maxDescriptionWidth ? maxDescriptionWidth : width);
            e.Layout.Bands[0].Columns["value"].Header.Caption = _lManager.GetText(754);
            e.Layout.Bands[0].Columns["value"].Header.VisiblePosition = visiblePosition++;
            e.Layout.Bands[0].Columns["value"].Hidden = !_ShowValue;
            e.Layout.Bands[0].Columns["value"].Nullable = Nullable.Nothing;
            e.Layout.Bands[0].Columns["value"].CellMultiLine = DefaultableBoolean.True;
            if (this.EditMode)
            {
                e.Layout.Bands[0].Columns["value"].ButtonDisplayStyle = ButtonDisplayStyle.Always;
                e.Layout.Bands[0].Columns["value"].TabStop = true;
                if (!_CustomerMode)
                {
                    e.Layout.Bands[0].Columns["lengthmin"].Header.Caption = _lManager.GetText(671);
                    e.Layout.Bands[0].Columns["lengthmin"].Header.VisiblePosition = visiblePosition++;
                    e.Layout.Bands[0].Columns["lengthmin"].Hidden = false;
                    this.SetFixedColumnWidth(e.Layout.Bands[0].Columns["lengthmin"], e.Layout.Bands[0].Columns["lengthmin"].CalculateAutoResizeWidth(PerformAutoSizeType.VisibleRows, true));
                    e.Layout.Bands[0].Columns["lengthmin"].TabStop = true;
                    e.Layout.Bands[0].Columns["lengthmax"].Header.Caption = _lManager.GetText(816);
                    e.Layout.Bands[0].Columns["lengthmax"].Header.VisiblePosition = visiblePosition++;
                    e.Layout.Bands[0].Columns["lengthmax"].Hidden = false;
                    this.SetFixedColumnWidth(e.Layout.Bands[0].Columns["lengthmax"], e.Layout.Bands[0].Columns["lengthmax"].CalculateAutoResizeWidth(PerformAutoSizeType.VisibleRows, true));
                    e.Layout.Bands[0].Columns["lengthmax"].TabStop = true;
                    e.Layout.Bands[0].Columns["sortnr"].Header.Caption = _lManager.GetText(814);
                    e.Layout.Bands[0].Columns["sortnr"].Header.VisiblePosition = visiblePosition++;
                    e.Layout.Bands[0].Columns["sortnr"].Hidden = false;
                    this.SetFixedColumnWidth(e.Layout.Bands[0].Columns["sortnr"], e.Layout.Bands[0].Columns["sortnr"].CalculateAutoResizeWidth(PerformAutoSizeType.VisibleRows, true));
                    e.Layout.Bands[0].Columns["sortnr"].TabStop = true;
                    e.Layout.Bands[0].Columns["editmode"].ButtonDisplayStyle = ButtonDisplayStyle.Always;
                    e.Layout.Bands[0].Columns["editmode"].Header.Caption = _lManager.GetText(907);
                    e.Layout.Bands[0].Columns["editmode"].Header.VisiblePosition = visiblePosition++;
                    e.Layout.Bands[0].Columns["editmode"].Hidden = false;
                    e.Layout.Bands[0].Columns["editmode"].Style = ColumnStyle.DropDownList;
                    e.Layout.Bands[0].Columns["editmode"].ValueList = _EditModes;
                    e.Layout.Bands[0].Columns["editmode"].PerformAutoResize(PerformAutoSizeType.VisibleRows, true);
                    // Adds 30 pixels to the autosized width to leave room for the always-visible
                    // dropdown button.
                    SetFixedColumnWidth(e.Layout.Bands[0].Columns["editmode"], e.Layout.Bands[0].Columns["editmode"].CalculateAutoResizeWidth(PerformAutoSizeType.VisibleRows, true) + 30);
                    if (_AdminMode)
                    {
                        e.Layout.Bands[0].Columns["but_edit"].ButtonDisplayStyle = ButtonDisplayStyle.Always;
                        e.Layout.Bands[0].Columns["but_edit"].CellActivation = Activation.NoEdit;
                        e.Layout.Bands[0].Columns["but_edit"].CellClickAction = CellClickAction.RowSelect;
                        e.Layout.Bands[0].Columns["but_edit"].CellButtonAppearance.Image = Resources.EditButton;
                        e.Layout.Bands[0].Columns["but_edit"].CellButtonAppearance.ImageHAlign = HAlign.Center;
                        e.Layout.Bands[0].Columns["but_edit"].CellButtonAppearance.ImageVAlign = VAlign.Middle;
                        e.Layout.Bands[0].Columns["but_edit"].Header.VisiblePosition = visiblePosition++;
                        e.Layout.Bands[0].Columns["but_edit"].Hidden = false;
                        e.Layout.Bands[0].Columns["but_edit"].Style = ColumnStyle.Button;
                        this.SetFixedColumnWidth(e.Layout.Bands[0].Columns["but_edit"], 22);
                    }
                    e.Layout.Bands[0].Columns["but_trash"].ButtonDisplayStyle = ButtonDisplayStyle.Always;
                    e.Layout.Bands[0].Columns["but_trash"].CellActivation = Activation.NoEdit;
                    e.Layout.Bands[0].Columns["but_trash"].CellClickAction = CellClickAction.RowSelect;
                    e.Layout.Bands[0].Columns["but_trash"].CellButtonAppearance.Image = Resources.DeleteButton;
                    e.Layout.Bands[0].Columns["but_trash"].CellButtonAppearance.ImageHAlign = HAlign.Center;
                    e.Layout.Bands[0].Columns["but_trash"].CellButtonAppearance.ImageVAlign = VAlign.Middle;
                    e.Layout.Bands[0].Columns["but_trash"].Header.VisiblePosition = visiblePosition++;
                    e.Layout.Bands[0].Columns["but_trash"].Hidden = false;
                    e.Layout.Bands[0].Columns["but_trash"].Style = ColumnStyle.Button;
                    this.SetFixedColumnWidth(e.Layout.Bands[0].Columns["but_trash"], 22);
                }
                else
                {
                    // In customer mode the password generator column is shown once if any password
                    // key has a non-empty RegExp; the break stops after the first such key. This
                    // loop needs _KeyDefinitions to be set.
                    foreach (KeyDefinition aKeyDefinition in _KeyDefinitions)
                    {
                        if (aKeyDefinition.KeyType == EKeyType.Password && aKeyDefinition.RegExp != null && aKeyDefinition.RegExp.Length > 0)
                        {
                            e.Layout.Bands[0].Columns["but_pwd"].ButtonDisplayStyle = ButtonDisplayStyle.Always;
                            e.Layout.Bands[0].Columns["but_pwd"].CellActivation = Activation.NoEdit;
                            e.Layout.Bands[0].Columns["but_pwd"].CellClickAction = CellClickAction.RowSelect;
                            e.Layout.Bands[0].Columns["but_pwd"].CellButtonAppearance.ImageHAlign = HAlign.Center;
                            e.Layout.Bands[0].Columns["but_pwd"].CellButtonAppearance.ImageVAlign = VAlign.Middle;
                            e.Layout.Bands[0].Columns["but_pwd"].Header.VisiblePosition = visiblePosition++;
                            e.Layout.Bands[0].Columns["but_pwd"].Hidden = false;
                            this.SetFixedColumnWidth(e.Layout.Bands[0].Columns["but_pwd"], 22);
                            break;
                        }
                    }
                }
            }
            // For customers outside DevMode, a filter keeps only rows whose EditMode equals Input;
            // CheckForSave skips the rows it filters out.
            if (_CustomerMode && !DataModule.DevMode)
                e.Layout.Bands[0].ColumnFilters["EditMode"].FilterConditions.Add(FilterComparisionOperator.Equals, EEditMode.Input);
        }
            
        /// <summary>
        /// Runs on binding and again on every FireInitializeRow refresh, so each branch sets the
        /// value cell's style, list and editor again instead of adding to them.
        /// </summary>
        protected override void OnInitializeRow(InitializeRowEventArgs e)
        {
            base.OnInitializeRow(e);
            KeyDefinition aKeyDefinition = (KeyDefinition)e.Row.ListObject;
            // Rows with a minimum length above zero get a bold description, the same rule
            // OnAfterCellUpdate applies after lengthmin is edited.
            if (aKeyDefinition.LengthMin > 0)
                e.Row.Cells["bez"].Appearance.FontData.Bold = DefaultableBoolean.True;
            else
                e.Row.Cells["bez"].Appearance.FontData.Bold = DefaultableBoolean.False;
            if (_ShowValue)
            {
                MyTextBox aTextBox;
                switch (aKeyDefinition.KeyType)
                {
                    case EKeyType.Boolean:
                        e.Row.Cells["value"].ValueList = null;
                        e.Row.Cells["value"].EditorComponent = null;
                        e.Row.Cells["value"].Style = ColumnStyle.CheckBox;
                        break;
                    case EKeyType.Date:
                        e.Row.Cells["value"].ValueList = null;
                        e.Row.Cells["value"].EditorComponent = null;
                        e.Row.Cells["value"].Style = ColumnStyle.Date;
                        break;
                    case EKeyType.List:
                    case EKeyType.DynamicList:
                        // For list keys the RegExp text serves as the ValueList key, so a cell
                        // that already holds the list for the same key keeps it, and refreshes do
                        // not rebuild it. This break also skips clearing the editor further down.
                        if (e.Row.Cells["value"].ValueList != null && ((ValueList)e.Row.Cells["value"].ValueList).Key == aKeyDefinition.RegExp)
                            break;
                        Dictionary<string, DynamicFunctionValue> aValues = aKeyDefinition.DynamicValues;
                        if (aValues != null && aValues.Count > 0)
                        {
                            ValueList aValueList = new ValueList()
                            {
                                Key = aKeyDefinition.RegExp,
                                SortStyle = ValueListSortStyle.Ascending
                            };
                            // Items are added ordered by display text, and the list also sorts
                            // ascending itself; each item stores the value's ID as its data value.
                            foreach (DynamicFunctionValue aValue in aValues.Values.OrderBy(data => data.Bez))
                            {
                                aValueList.ValueListItems.Add(new ValueListItem(aValue.ID, aValue.Bez));
                            }
                            e.Row.Cells["value"].DroppedDown = true;
                            e.Row.Cells["value"].Style = ColumnStyle.DropDownList;
                            e.Row.Cells["value"].ValueList = aValueList;
                        }
                        else
                        {
                            // A list key with no dynamic values gets no list, and in customer mode
                            // its row is hidden, so CheckForSave ignores it.
                            e.Row.Cells["value"].ValueList = null;
                            if (_CustomerMode)
                                e.Row.Hidden = true;
                        }
                        e.Row.Cells["value"].EditorComponent = null;
                        break;
                    case EKeyType.Password:
                        if (this.EditMode && _CustomerMode)
                        {
                            e.Row.Cells["but_pwd"].Style = ColumnStyle.Button;
                            e.Row.Cells["but_pwd"].ButtonAppearance.Image = Resources.CalculateButton;
                        }
                        // A value that is already an Argon2 hash is shown masked and read-only,
                        // and the generator button is disabled; otherwise the cell is editable and
                        // the row goes on to the string editor setup.
                        if (ArgonHash.IsArgon2Hash((string)e.Row.Cells["value"].Value))
                        {
                            MyTextBox textbox = new MyTextBox()
                            {
                                PasswordChar = '*',
                                Value = e.Row.Cells["value"].Value
                            };
                            e.Row.Cells["value"].EditorComponent = textbox;
                            e.Row.Cells["value"].Activation = Activation.NoEdit;
                            e.Row.Cells["but_pwd"].Activation = Activation.Disabled;
                            break;
                        }
                        e.Row.Cells["value"].Activation = Activation.AllowEdit;
                        e.Row.Cells["but_pwd"].Activation = Activation.NoEdit;
                        goto case EKeyType.String;
                    case EKeyType.String:
                        aTextBox = new MyTextBox() { MaxLength = aKeyDefinition.LengthMax };
                        // Limits above 60 characters get a scrolling multi-line editor, a 70-pixel
                        // row and a top-aligned description; for example LengthMax 255 becomes
                        // multi-line, 40 stays single-line, and OnKeyUp then removes line breaks.
                        if (aKeyDefinition.LengthMax > 60)
                        {
                            aTextBox.Scrollbars = ScrollBars.Both;
                            aTextBox.Multiline = true;
                            e.Row.Height = 70;
                            e.Row.Cells["bez"].Appearance.TextVAlign = VAlign.Top;
                        }
                        else
                            aTextBox.Multiline = false;
                        e.Row.Cells["value"].ValueList = null;
                        e.Row.Cells["value"].EditorComponent = aTextBox;
                        // The compiled Regex is kept in the cell Tag: OnKeyUp removes every match
                        // from typed text, and the password generator receives it as its pattern.
                        if (aKeyDefinition.RegExp != null && aKeyDefinition.RegExp.Length > 0)
                            e.Row.Cells["value"].Tag = new Regex(aKeyDefinition.RegExp, RegexOptions.Compiled);
                        break;
                }
            }
            // Tooltips are set only when the edit and trash buttons are actually shown.
            if (!_CustomerMode && _AdminMode && this.EditMode)
            {
                e.Row.Cells["but_edit"].ToolTipText = _lManager.GetText(820);
                e.Row.Cells["but_trash"].ToolTipText = _lManager.GetText(593);
            }
            // The key with ID 42 becomes read-only once it has a non-blank value and the user
            // lacks the module checked for admin mode; its value and editmode cells show plain
            // formatted text, and the trash cell's style changes.
            if (aKeyDefinition.ID == 42 && DataModule.CurrentUser.HasModule(EModules.Traderkonfigurator) != 1 && !String.IsNullOrWhiteSpace(e.Row.Cells["value"].Value as string))
            {
                e.Row.Activation = Activation.NoEdit;
                e.Row.Cells["value"].CellDisplayStyle = CellDisplayStyle.FormattedText;
                e.Row.Cells["editmode"].CellDisplayStyle = CellDisplayStyle.FormattedText;
                e.Row.Cells["but_trash"].Style = ColumnStyle.CheckBoxWithoutCaption;
            }
            // Input rows get the warning style; all others have their appearance reset, so a row
            // whose mode changed loses an earlier warning style.
            if ((EEditMode)e.Row.Cells["editmode"].Value == EEditMode.Input)
                DataModule.Functions.StyleManager.ApplyStyleWarningRow(e.Row);
            else
                e.Row.Appearance.Reset();
            e.Row.Update();
        }


        /// <summary>
        /// After each key release in a string or password cell, removes the Regex matches and, for
        /// limits of 60 or less, line breaks from the editor text. Setting the text can move the
        /// caret, so when it ends up before the earlier position it is put one place back, where a
        /// single removed character stood.
        /// </summary>
        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            if (this.ActiveCell != null && this.ActiveCell.IsInEditMode)
            {
                KeyDefinition aKeyDefinition = this.ActiveCell.Row.ListObject as KeyDefinition;
                if ((aKeyDefinition != null && aKeyDefinition.KeyType == EKeyType.Password) || aKeyDefinition.KeyType == EKeyType.String)
                {
                    TextBox text = ((EditorWithText)this.ActiveCell.EditorResolved).TextBox;
                    int selStart = this.ActiveCell.SelStart;
                    if (this.ActiveCell.Tag is Regex)
                        text.Text = ((Regex)this.ActiveCell.Tag).Replace(text.Text, "");
                    if (aKeyDefinition.LengthMax <= 60)
                        text.Text = text.Text.Replace("\r", "").Replace("\n", "");
                    if (selStart > ActiveCell.SelStart)
                    {
                        this.ActiveCell.SelStart = selStart - 1;
                        this.ActiveCell.SelLength = 0;
                    }
                }
            }
        }

        #endregion

        #region Methoden

        /// <summary>
        /// Returns the value cell of the first visible, unfiltered row whose definition rejects its
        /// value, so the caller can point at it, or null when every such row passes. The commit
        /// first makes an open edit count.
        /// </summary>
        public object CheckForSave()
        {
            this.PerformAction(UltraGridAction.CommitRow);
            foreach (UltraGridRow row in this.Rows)
            {
                if (!row.Hidden && !row.IsFilteredOut && !((KeyDefinition)row.ListObject).CheckValue(row.Cells["value"].Value))
                {
                    return row.Cells["value"];
                }
            }
            return null;
        }

        /// <summary>
        /// Converts every row's committed value through its definition, hidden rows included; a
        /// null result from ConvertValueToKeyValue leaves that key out of the list.
        /// </summary>
        private List<KeyValue> GetKeySettings()
        {
            List<KeyValue> aKeySettings = new List<KeyValue>();
            this.PerformAction(UltraGridAction.CommitRow);
            foreach (UltraGridRow aRow in this.Rows)
            {
                KeyValue aKeySetting = ((KeyDefinition)aRow.ListObject).ConvertValueToKeyValue(aRow.Cells["value"].Value);
                if (aKeySetting != null)
                    aKeySettings.Add(aKeySetting);
            }
            return aKeySettings;
        }

        /// <summary>
        /// Opens the definition dialog for a new key and, on OK, adds the result to the bound list
        /// and refreshes. With ShowValue set, the new row is found by reference and given its
        /// default value.
        /// </summary>
        public void NewKey()
        {
            DlgAdminTraderKeyDefinition aDlg = new DlgAdminTraderKeyDefinition();
            short sortnr = 0;
            foreach (KeyDefinition aKeyDefinition in _KeyDefinitions)
            {
                if (aKeyDefinition.SortNr > sortnr)
                    sortnr = aKeyDefinition.SortNr;
            }
            aDlg.KeyMode = _KeyMode;
            aDlg.ModuleMode = this.ModuleMode;
            aDlg.IsNewKey = true;
            aDlg.ModuleID = this.ModuleID;
            // The IDs of all current rows go to the dialog through GetDefinedKeys.
            aDlg.DefinedKeys = this.GetDefinedKeys();
            aDlg.AvailableKeys = this.AvailableKeys;
            aDlg.TraderID = this.TraderID;
            if (aDlg.ShowDialog(this) == DialogResult.OK)
            {
                KeyDefinition aKeyDefinition = aDlg.KeyDefinition;
                _KeyDefinitions.Add(aKeyDefinition);
                this.Rows.Refresh(RefreshRow.FireInitializeRow);
                this.Rows.Refresh(RefreshRow.RefreshDisplay);
                if (_ShowValue)
                    foreach (UltraGridRow aRow in this.Rows)
                    {
                        if (aRow.ListObject == aKeyDefinition)
                            SetNewRowValue(aRow);
                    }
                int width = this.DisplayLayout.Bands[0].Columns["bez"].CalculateAutoResizeWidth(PerformAutoSizeType.VisibleRows, false);
                this.SetFixedColumnWidth(this.DisplayLayout.Bands[0].Columns["bez"], width > maxDescriptionWidth ? maxDescriptionWidth : width);
                OnValueChanged(this, new EventArgs());
            }
        }

        /// <summary>
        /// Writes settings into the value cells, matched by key ID. With no definitions the
        /// settings are dropped, and before creation they are only stored for OnCreateControl.
        /// </summary>
        private void SetKeySettings(List<KeyValue> keySettings, bool useDefaultValues = false)
        {
            if (_KeyDefinitions.Count < 1)
                return;
            if (_ControlCreated)
            {
                // Working is set for the whole bulk update and cleared afterwards.
                this.Working = true;
                Dictionary<short, KeyValue> temp = new Dictionary<short, KeyValue>();
                if (keySettings != null && keySettings.Count > 0)
                {
                    foreach (KeyValue aValue in keySettings)
                    {
                        // Indexing instead of Add lets a later duplicate key replace an earlier
                        // one and never throws; for example two entries for key 5 leave only the
                        // second.
                        temp[aValue.Key] = aValue;
                    }
                }
                foreach (UltraGridRow aRow in this.Rows)
                {
                    KeyDefinition aKeyDefinition = (KeyDefinition)aRow.ListObject;
                    if (temp.ContainsKey(aKeyDefinition.ID))
                    {
                        aRow.Cells["value"].Value = aKeyDefinition.ConvertKeyValueToValue(temp[aKeyDefinition.ID]);
                    }
                    else if (useDefaultValues && !string.IsNullOrEmpty(aKeyDefinition.Default))
                    {
                        // "FIRSTROW" takes the first entry of the row's value list. Without a
                        // list, the key's NullValue is used.
                        aRow.Cells["value"].Value = (aKeyDefinition.Default == "FIRSTROW") ? (aRow.Cells["value"].ValueList != null ? aRow.Cells["value"].ValueList.GetValue(0) : aKeyDefinition.NullValue) : aKeyDefinition.Default;
                    }
                    else
                    {
                        // Rows with no matching setting are reset to NullValue, so values from an
                        // earlier call do not remain.
                        aRow.Cells["value"].Value = aKeyDefinition.NullValue;
                    }
                    aRow.Update();
                }
                this.Working = false;
                return;
            }
            _KeySettings = keySettings;
        }

        /// <summary>
        /// Same as assigning KeySettings, except that keys without a setting take their Default,
        /// including the "FIRSTROW" form, instead of NullValue.
        /// </summary>
        public void SetKeySettingsIncludingDefaultValues(List<KeyValue> keySettings)
        {
            SetKeySettings(keySettings, true);
        }

        /// <summary>
        /// Saving and Rejected lock dynamic-list value cells; Saved unlocks them and runs
        /// SetNewRowValue on every row, which writes the Default again into each row that has one.
        /// </summary>
        public void HandleStatusNotification(ENotificationMode notificationMode)
        {
            this.Working = true;
            foreach (UltraGridRow aRow in this.Rows)
            {
                KeyDefinition aKeyDefinition = (KeyDefinition)aRow.ListObject;
                switch (notificationMode)
                {
                    case ENotificationMode.Saved:
                        if (aKeyDefinition.KeyType == EKeyType.DynamicList)
                            aRow.Cells["value"].Activation = Activation.AllowEdit;
                        SetNewRowValue(aRow);
                        break;
                    case ENotificationMode.Saving:
                    case ENotificationMode.Rejected:
                        if (aKeyDefinition.KeyType == EKeyType.DynamicList)
                            aRow.Cells["value"].Activation = Activation.NoEdit;
                        break;
                }
            }
            this.Working = false;
        }

        /// <summary>
        /// Replaces _EditModes with one item per master-data edit mode, each holding the ID as data
        /// value and Bez as display text.
        /// </summary>
        private void LoadGridCombos()
        {
            _EditModes = new ValueList();
            foreach (EditMode aEditMode in DataModule.Functions.Kundenverwaltung.MasterData.EditModes.Values)
            {
                _EditModes.ValueListItems.Add(new ValueListItem()
                {
                    DisplayText = aEditMode.Bez,
                    DataValue = aEditMode.ID
                });
            }
        }

        /// <summary>
        /// Interprets a definition's Default text according to KeyType and writes the result into
        /// the value cell; rows with no Default, and Date and List keys, keep their value when no
        /// rule applies.
        /// </summary>
        private void SetNewRowValue(UltraGridRow row)
        {
            KeyDefinition aKeyDefinition = (KeyDefinition)row.ListObject;
            if (aKeyDefinition.Default != null && aKeyDefinition.Default.Length > 0)
            {
                switch (aKeyDefinition.KeyType)
                {
                    case EKeyType.Boolean:
                        // The text goes through Int16 first, so "1" gives true and "0" gives
                        // false.
                        row.Cells["value"].Value = Convert.ToBoolean(Convert.ToInt16(aKeyDefinition.Default));
                        break;
                    case EKeyType.Date:
                        // "NOW" gives today; otherwise "NOW+" is removed and the rest added as
                        // days, so "NOW+7" gives the date a week from today.
                        if (aKeyDefinition.Default == "NOW")
                            row.Cells["value"].Value = DateTime.Now.Date;
                        else
                            row.Cells["value"].Value = DateTime.Now.AddDays(Convert.ToInt16(aKeyDefinition.Default.Replace("NOW+", ""))).Date;
                        break;
                    case EKeyType.List:
                    case EKeyType.DynamicList:
                        // "FIRSTROW" takes the first entry of the row's value list and leaves the
                        // cell unchanged when no list exists.
                        if (aKeyDefinition.Default == "FIRSTROW")
                        {
                            if (row.Cells["value"].ValueList != null)
                                row.Cells["value"].Value = row.Cells["value"].ValueList.GetValue(0);
                        }
                        else
                            row.Cells["value"].Value = aKeyDefinition.Default;
                        break;
                    case EKeyType.Password:
                        // "CALCULATE" generates a password only when the key has a RegExp, using
                        // the Regex stored in the cell Tag; any other text is taken as the literal
                        // value.
                        if (aKeyDefinition.Default == "CALCULATE")
                        {
                            if (!String.IsNullOrEmpty(aKeyDefinition.RegExp))
                                row.Cells["value"].Value = DataModule.Functions.GetPassword(aKeyDefinition.LengthMin, aKeyDefinition.LengthMax, (Regex)row.Cells["value"].Tag);
                        }
                        else
                            row.Cells["value"].Value = aKeyDefinition.Default;
                        break;
                    case EKeyType.String:
                        row.Cells["value"].Value = aKeyDefinition.Default;
                        break;
                }
            }
        }

        /// <summary>
        /// When a dropdown closes, the choice is committed and every row is initialized again, so
        /// styles that depend on the new value, such as the Input warning row, update at once.
        /// </summary>
        protected override void OnAfterCellListCloseUp(CellEventArgs e)
        {
            base.OnAfterCellListCloseUp(e);
            this.PerformAction(UltraGridAction.CommitRow);
            this.Rows.Refresh(RefreshRow.FireInitializeRow);
            this.Rows.Refresh(RefreshRow.RefreshDisplay);
        }

        /// <summary>
        /// Collects the id of every row, hidden or filtered rows included, for the definition
        /// dialog; the id cell must hold a boxed short.
        /// </summary>
        private List<short> GetDefinedKeys()
        {
            List<short> keys = new List<short>();
            foreach (UltraGridRow row in this.Rows)
            {
                keys.Add((short)row.Cells["id"].Value);
            }
            return keys;
        }

        #endregion

    }
}
