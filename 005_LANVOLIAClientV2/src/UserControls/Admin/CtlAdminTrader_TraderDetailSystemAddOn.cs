/*
 * Edits one add-on setting for a trader using a parameter checkbox, a default-type combo and a
 * grid of key definitions. The grid gets four unbound columns (visible, selected, default,
 * editmode) next to the bound ones. SetSetting copies a setting into the grid rows by matching
 * Key, and GetSetting reads back only the rows marked visible. The _Working flag is raised during
 * SetSetting, so the change handlers skip their grid loops and ValueChanged is not raised.
 * Drop-down value lists must be built before the grid is bound, because the grid's layout handler
 * attaches them to the columns.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using LANVOLIA.Client.V2.MyControls;
using LANVOLIA.Datatypes;
using LANVOLIA.KndVerw.V3.Datatypes.MasterData;
using LANVOLIA.KndVerw.V3.Datatypes.MasterData.Enums;
using LANVOLIA.KndVerw.V3.Datatypes.Trader;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums;

namespace LANVOLIA.Client.V2.UserControls.Admin
{
  /// <summary>
  /// CtlAdminTrader_TraderDetailSystemAddOn
  /// </summary>
  public partial class CtlAdminTrader_TraderDetailSystemAddOn : MyUserControl
  {
    #region variable region

    /// <summary>
    /// keyDefinition
    /// </summary>
    private Dictionary<int, TraderModuleAddOnKey> keyDefinitions;

    #endregion

    #region internal variables

    /// <summary>
    /// Value lists built by LoadGridCombos; _SelectedTypes serves both the selected and default
    /// columns, so those two columns offer the same choices.
    /// </summary>
    private ValueList _EditModes = null;
    private ValueList _SelectedTypes;

    #endregion

    #region constructor region

    /// <summary>
    /// CtlAdminTrader_TraderDetailSystemAddOn
    /// </summary>
    public CtlAdminTrader_TraderDetailSystemAddOn()
      : base()
    {
      // Creates the controls and wires every grid, checkbox and combo handler below.
      InitializeComponent();
    }

    #endregion

    #region delegated control event region

    /// <summary>
    /// OnCreateControl
    /// </summary>
    protected override void OnCreateControl()
    {
      // When DataModule is null nothing is loaded, because all combo contents come from its master
      // data.
      base.OnCreateControl();

      // Design mode
      if ((this.DataModule == null)) return;

      // The combo shows Bez and stores ID; Drop_DefaultType_InitializeLayout then narrows its list
      // to three types.
      Drop_DefaultType.DisplayMember = "Bez";
      Drop_DefaultType.ValueMember = "ID";
      Drop_DefaultType.DataSource =
        DataModule.Functions.Kundenverwaltung.MasterData.DefaultTypes.Values.ToList<DefaultType>();

      // Must run before the grid is bound, since binding raises InitializeLayout, which reads
      // _EditModes and _SelectedTypes.
      this.LoadGridCombos();

      //Grid aufsetzen
      Grid_Keys.DisplayLayout.Bands[0].ColHeadersVisible = true;
      Grid_Keys.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.True;
      Grid_Keys.DisplayLayout.Override.SelectTypeCell = SelectType.None;
      Grid_Keys.DisplayLayout.Override.CellClickAction = CellClickAction.Edit;
      // With OnUpdate, cell edits reach the bound objects only when Update is called, which is why
      // the handlers call r.Update() after changing values.
      Grid_Keys.UpdateMode = UpdateMode.OnUpdate;

      // Binds the dictionary itself; the KeyDefinitions setter binds a list of its values instead.
      Grid_Keys.DataSource = this.keyDefinitions;
    }

    #endregion

    #region delegated GUI event region

    /// <summary>
    /// ValueChanged
    /// </summary>
    public event EventHandler ValueChanged;

    #endregion

    #region public property region

    /// <summary>
    /// AddOn
    /// </summary>
    public AddOn AddOn { set; private get; }

    /// <summary>
    /// keyDefinitions
    /// </summary>
    public Dictionary<Int32, TraderModuleAddOnKey> KeyDefinitions  
    {
      get => this.keyDefinitions;
      set 
      { 
        // The value must not be null, because its Values are read to bind the grid.
        this.keyDefinitions = value;
        Grid_Keys.DataSource = this.keyDefinitions.Values.ToList();
      } 
    }

    /// <summary>
    /// get/set Setting
    /// </summary>
    public TraderModuleAddOnSetting Setting
    {
      get
      {
        // Reading the property builds a new setting each time and also ends any cell edit in
        // progress.
        return GetSetting();
      }
      set
      {
        SetSetting(value);
      }
    }

    #endregion

    #region private GUI event region

    /// <summary>
    /// CB_Parameter_CheckedChanged
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void CB_Parameter_CheckedChanged(object sender, EventArgs e)
    {
      // The combo is locked while Parameter is checked, because GetSetting then stores Removed
      // regardless of its value.
      Drop_DefaultType.Enabled = (! CB_Parameter.Checked);
      
      // The row loop is skipped while _Working is set, as it is during SetSetting.
      if (! _Working)
      {
        foreach (UltraGridRow r in Grid_Keys.Rows)
        {
          // Checked locks the cell in every row. Unchecked unlocks it only in rows marked visible
          // and leaves hidden rows as they were; the same rule repeats for default and editmode.
          if ((bool) r.Cells["visible"].Value && (!CB_Parameter.Checked))
            r.Cells["selected"].Activation = Activation.AllowEdit;

          else if (CB_Parameter.Checked)
            r.Cells["selected"].Activation = Activation.NoEdit;

          if ((bool)r.Cells["visible"].Value && (!CB_Parameter.Checked))
            r.Cells["default"].Activation = Activation.AllowEdit;

          else if (CB_Parameter.Checked)
            r.Cells["default"].Activation = Activation.NoEdit;

          if ((bool)r.Cells["visible"].Value && (!CB_Parameter.Checked))
            r.Cells["editmode"].Activation = Activation.AllowEdit;

          else if (CB_Parameter.Checked)
            r.Cells["editmode"].Activation = Activation.NoEdit;
        }

        this.Grid_Keys.Update();
      }

      // Data_ValueChanged applies its own _Working check before raising the event.
      this.Data_ValueChanged(sender, e);
    }

    /// <summary>
    /// Daten wurden geändert
    /// </summary>
    private void Data_ValueChanged(object sender, System.EventArgs e)
    {
      // Forwards grid and checkbox changes to subscribers only when no programmatic load is
      // running.
      if ((!this._Working) && (ValueChanged != null))
        ValueChanged(sender, e);
    }

    /// <summary>
    /// Drop_DefaultType_InitializeLayout
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void Drop_DefaultType_InitializeLayout(object sender, InitializeLayoutEventArgs e)
    {
      // The Or operator makes a row pass if any one condition holds, so the list keeps only
      // Removed, Single and Multiple.
      e.Layout.Bands[0].ColumnFilters["id"].LogicalOperator = FilterLogicalOperator.Or;
      e.Layout.Bands[0].ColumnFilters["id"].FilterConditions.Add(FilterComparisionOperator.Equals, EDefaultType.Removed);
      e.Layout.Bands[0].ColumnFilters["id"].FilterConditions.Add(FilterComparisionOperator.Equals, EDefaultType.Single);
      e.Layout.Bands[0].ColumnFilters["id"].FilterConditions.Add(FilterComparisionOperator.Equals, EDefaultType.Multiple);

      e.Layout.Bands[0].Columns["bez"].Hidden = false;
      e.Layout.Bands[0].Columns["bez"].SortIndicator = SortIndicator.Ascending;
    }

    /// <summary>
    /// Grid_Keys_InitializeLayout
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void Grid_Keys_InitializeLayout(object sender, InitializeLayoutEventArgs e)
    {
      // The counter fixes the column order from 1: visible, selected, default, editmode, bez, kkz.
      int intPos = 1;

      e.Layout.Bands[0].Columns.Add("visible", _lManager.GetText(775));
      e.Layout.Bands[0].Columns.Add("selected", _lManager.GetText(776));
      e.Layout.Bands[0].Columns.Add("default", _lManager.GetText(626));
      e.Layout.Bands[0].Columns.Add("editmode", "EditMode");

      e.Layout.Bands[0].Columns["visible"].DataType = typeof(Boolean);
      e.Layout.Bands[0].Columns["visible"].Header.VisiblePosition = intPos++;
      e.Layout.Bands[0].Columns["visible"].PerformAutoResize(PerformAutoSizeType.VisibleRows, true);
      e.Layout.Bands[0].Columns["visible"].AllowRowFiltering = DefaultableBoolean.True;
      // Each column is widened by 30 pixels beyond its auto-sized width.
      e.Layout.Bands[0].Columns["visible"].Width += 30;

      e.Layout.Bands[0].Columns["selected"].ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.OnMouseEnter;
      e.Layout.Bands[0].Columns["selected"].DataType = typeof(EDefaultType);
      e.Layout.Bands[0].Columns["selected"].Header.VisiblePosition = intPos++;
      e.Layout.Bands[0].Columns["selected"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
      // Restricted to Removed, No and Yes by LoadGridCombos.
      e.Layout.Bands[0].Columns["selected"].ValueList = _SelectedTypes;
      e.Layout.Bands[0].Columns["selected"].PerformAutoResize(PerformAutoSizeType.VisibleRows, true);
      e.Layout.Bands[0].Columns["selected"].Width += 30;

      e.Layout.Bands[0].Columns["default"].ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.OnMouseEnter;
      e.Layout.Bands[0].Columns["default"].DataType = typeof(EDefaultType);
      e.Layout.Bands[0].Columns["default"].Header.VisiblePosition = intPos++;
      e.Layout.Bands[0].Columns["default"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
      e.Layout.Bands[0].Columns["default"].ValueList = _SelectedTypes;
      e.Layout.Bands[0].Columns["default"].PerformAutoResize(PerformAutoSizeType.VisibleRows, true);
      e.Layout.Bands[0].Columns["default"].Width += 30;

      e.Layout.Bands[0].Columns["editmode"].ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.OnMouseEnter;
      e.Layout.Bands[0].Columns["editmode"].DataType = typeof(EEditMode);
      // Replaces the plain caption given when the column was added.
      e.Layout.Bands[0].Columns["editmode"].Header.Caption = _lManager.GetText(907);
      e.Layout.Bands[0].Columns["editmode"].Header.VisiblePosition = intPos++;
      e.Layout.Bands[0].Columns["editmode"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
      e.Layout.Bands[0].Columns["editmode"].ValueList = _EditModes;
      e.Layout.Bands[0].Columns["editmode"].PerformAutoResize(PerformAutoSizeType.VisibleRows, true);
      e.Layout.Bands[0].Columns["editmode"].Width += 30;

      // bez and kkz are disabled, so they can only be viewed in the grid.
      e.Layout.Bands[0].Columns["bez"].CellActivation = Activation.Disabled;
      e.Layout.Bands[0].Columns["bez"].CellClickAction = CellClickAction.EditAndSelectText;
      e.Layout.Bands[0].Columns["bez"].Header.Caption = _lManager.GetText(574);
      e.Layout.Bands[0].Columns["bez"].Header.VisiblePosition = intPos++;
      e.Layout.Bands[0].Columns["bez"].Hidden = false;
      e.Layout.Bands[0].Columns["bez"].SortIndicator = SortIndicator.Ascending;
      e.Layout.Bands[0].Columns["bez"].PerformAutoResize(PerformAutoSizeType.VisibleRows, true);

      e.Layout.Bands[0].Columns["kkz"].CellActivation = Activation.Disabled;
      e.Layout.Bands[0].Columns["kkz"].CellClickAction = CellClickAction.EditAndSelectText;
      e.Layout.Bands[0].Columns["kkz"].Header.Caption = _lManager.GetText(774);
      e.Layout.Bands[0].Columns["kkz"].Header.VisiblePosition = intPos++;
      e.Layout.Bands[0].Columns["kkz"].Hidden = false;
      e.Layout.Bands[0].Columns["kkz"].PerformAutoResize(PerformAutoSizeType.VisibleRows, true);
    }

    #endregion

    #region public method region

    /// <summary>
    /// CheckForSave
    /// </summary>
    /// <returns>object</returns>
    public object CheckForSave()
    {
      // Returns the control still missing input, or null when nothing is missing. A checked
      // Parameter skips the check because the combo value is then unused.
      if (CB_Parameter.Checked) return null;

      if (Drop_DefaultType.Value == null)
        return Drop_DefaultType;

      return null;
    }

    #endregion

    #region private method region

    /// <summary>
    /// GetSetting
    /// </summary>
    /// <returns>TraderModuleAddOnSetting</returns>
    private TraderModuleAddOnSetting GetSetting()
    {
      TraderModuleAddOnSetting setting = new TraderModuleAddOnSetting();

      // Ending edit mode writes a value still being edited into its cell before the rows are read.
      Grid_Keys.PerformAction(UltraGridAction.ExitEditMode);

      setting.AddOn = this.AddOn.ID;
      setting.Parameter = CB_Parameter.Checked;
      // With Parameter checked, Removed is stored whatever the combo shows.
      setting.DefaultType = CB_Parameter.Checked ? EDefaultType.Removed : (EDefaultType)Drop_DefaultType.Value;
      setting.KeySettings = new List<TraderModuleAddOnSettingKey>();

      foreach (UltraGridRow r in Grid_Keys.Rows)
      {
        // Only visible rows become key settings. When the combo is Removed, each key's default is
        // forced to Removed, so a row showing Yes is stored as Removed.
        if ((bool)r.Cells["visible"].Value)
          setting.KeySettings.Add(new TraderModuleAddOnSettingKey()
          {
            DefaultType = (EDefaultType)Drop_DefaultType.Value == EDefaultType.Removed ? EDefaultType.Removed : (EDefaultType)r.Cells["default"].Value,
            Key = ((TraderModuleAddOnKey)r.ListObject).Key,
            SelectedType = (EDefaultType)r.Cells["selected"].Value,
            EditMode = (EEditMode)r.Cells["editmode"].Value
          });
      }

      // With no visible row, null is returned rather than a setting with an empty key list.
      if (setting.KeySettings.Count > 0) return setting;

      return null;
    }

    /// <summary>
    /// SetSetting
    /// </summary>
    /// <param name="setting"></param>
    private void SetSetting(TraderModuleAddOnSetting setting)
    {
      // Programmatic value changes below fire the checkbox and combo handlers; the flag keeps them
      // from raising ValueChanged and makes the checkbox handler skip its grid loop.
      _Working = true;

      bool any = false;
      
      // Removes the visible-only filter so the previous setting's row filter does not carry over;
      // it is re-added at the end if needed.
      Grid_Keys.DisplayLayout.Bands[0].ColumnFilters["visible"].ClearFilterConditions();

      if (setting != null)
      {
        CB_Parameter.Checked = setting.Parameter;
        // Setting the combo runs Drop_DefaultType_ValueChanged, which updates default-cell
        // activation before the rows are filled.
        Drop_DefaultType.Value = setting.DefaultType;

        if (setting.KeySettings != null)
        {
          // Lookup by key; if the list holds a key twice, the later entry wins.
          Dictionary<int, TraderModuleAddOnSettingKey> dict = new Dictionary<int, TraderModuleAddOnSettingKey>();

          foreach (TraderModuleAddOnSettingKey k in setting.KeySettings)
            dict[k.Key] = k;

          foreach (UltraGridRow r in Grid_Keys.Rows)
          {
            TraderModuleAddOnKey key = (TraderModuleAddOnKey)r.ListObject;

            if (dict.ContainsKey(key.Key))
            {
              r.Cells["visible"].Value = true;
              r.Cells["selected"].Value = dict[key.Key].SelectedType;
              // The default follows the combo. With combo Removed and a stored default of Yes, the
              // cell shows Removed.
              r.Cells["default"].Value = (EDefaultType)Drop_DefaultType.Value == EDefaultType.Removed ? EDefaultType.Removed : dict[key.Key].DefaultType;
              r.Cells["editmode"].Value = dict[key.Key].EditMode;

              any = true;

              // Commits the copied values to the bound row object.
              r.Update();
            }
            else this.SetGridComboStandardValues(r);
          }
        }
      }
      else
      {
        // A null setting means nothing is configured: Parameter off, combo Removed, every row
        // reset.
        CB_Parameter.Checked = false;
        Drop_DefaultType.Value = EDefaultType.Removed;

        foreach (UltraGridRow r in Grid_Keys.Rows)
          this.SetGridComboStandardValues(r);
      }

      // The grid shows only visible rows when at least one key matched. Otherwise all rows stay
      // shown, so keys can be picked.
      if (any)
        Grid_Keys.DisplayLayout.Bands[0].ColumnFilters["visible"].FilterConditions.Add(FilterComparisionOperator.Equals, true);

      _Working = false;
    }

    /// <summary>
    /// SetGridComboStandardValues
    /// </summary>
    /// <param name="row"></param>
    protected void SetGridComboStandardValues(UltraGridRow row)
    {
      // Marks the row as not selected, with Removed types and LockAccepted mode.
      row.Cells["visible"].Value = false;
      row.Cells["selected"].Value = EDefaultType.Removed;
      row.Cells["default"].Value = EDefaultType.Removed;
      row.Cells["editmode"].Value = EEditMode.LockAccepted;

      // Locks the three cells; AfterCellUpdate unlocks them again when visible is set to true.
      row.Cells["selected"].Activation = Activation.NoEdit;
      row.Cells["default"].Activation = Activation.NoEdit;
      row.Cells["editmode"].Activation = Activation.NoEdit;

      row.Update();
    }

    /// <summary>
    /// LoadGridCombos
    /// </summary>
    private void LoadGridCombos()
    {
      _EditModes = new ValueList();

      // Every edit mode from master data is offered.
      foreach (EditMode oMasterData in DataModule.Functions.Kundenverwaltung.MasterData.EditModes.Values)
        _EditModes.ValueListItems.Add(new ValueListItem() { DisplayText = oMasterData.Bez, DataValue = oMasterData.ID });

      _SelectedTypes = new ValueList();

      foreach (DefaultType masterData in DataModule.Functions.Kundenverwaltung.MasterData.DefaultTypes.Values)
      {
        // Rows get only Removed, No and Yes. The top combo uses Removed, Single and Multiple
        // instead.
        if (
          (masterData.ID == EDefaultType.Removed)
          || (masterData.ID == EDefaultType.No)
          || (masterData.ID == EDefaultType.Yes)
        )
          _SelectedTypes.ValueListItems.Add(new ValueListItem()
          {
            DisplayText = masterData.Bez,
            DataValue = masterData.ID
          });

      }
    }

    /// <summary>
    /// Grid_Keys_InitializeRow
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void Grid_Keys_InitializeRow(object sender, InitializeRowEventArgs e)
    {
      UltraGridCell ultraGridCell = e.Row.Cells["editmode"];
      // Rows whose edit mode is LockRejected get the warning row style. The null checks cover rows
      // whose editmode cell has no value yet.
      if ((ultraGridCell != null) && (ultraGridCell.Value != null) && (EEditMode)ultraGridCell.Value == EEditMode.LockRejected)
      {
        DataModule.Functions.StyleManager.ApplyStyleWarningRow(e.Row);
      }
      else
      {
        // Clears earlier styling, so a row that moves off LockRejected loses its warning look when
        // InitializeRow fires again.
        e.Row.Appearance.Reset();
      }
    }

    /// <summary>
    /// Grid_Keys_AfterCellUpdate
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void Grid_Keys_AfterCellUpdate(object sender, CellEventArgs e)
    {
      // Only a toggle of the visible checkbox changes cell activation.
      if (e.Cell.Column == e.Cell.Band.Columns["visible"])
      {
        // For example, visible true, Parameter unchecked and combo Single give AllowEdit in all
        // three cells. With combo Removed, default stays NoEdit.
        Activation col = (((bool)e.Cell.Value) && (!CB_Parameter.Checked)) ? Activation.AllowEdit : Activation.NoEdit;

        e.Cell.Row.Cells["default"].Activation = ((EDefaultType)Drop_DefaultType.Value == EDefaultType.Removed) ? Activation.NoEdit : col;
        e.Cell.Row.Cells["selected"].Activation = col;
        e.Cell.Row.Cells["editmode"].Activation = col;
      }
    }
    #endregion

    #region control event region

    /// <summary>
    /// Grid_Keys_MouseUp
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void Grid_Keys_MouseUp(object sender, MouseEventArgs e)
    {
      UltraGridCell cell = null;

      // Hit-tests the mouse position to find the grid cell under the pointer, if any.
      object obj = Grid_Keys.DisplayLayout.UIElement.ElementFromPoint(e.Location);
      if (obj != null) cell = (UltraGridCell)((UIElement)obj).GetContext(typeof(UltraGridCell));

      // Ending edit mode right after a click on the checkbox commits the toggle without leaving
      // the cell.
      if ((cell != null) && (cell.Column == cell.Band.Columns["visible"]))
        Grid_Keys.PerformAction(UltraGridAction.ExitEditMode);
    }

    /// <summary>
    /// Grid_Keys_AfterCellListCloseUp
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void Grid_Keys_AfterCellListCloseUp(object sender, CellEventArgs e)
    {
      // Commits the value just picked from the drop-down before it is read.
      Grid_Keys.PerformAction(UltraGridAction.ExitEditMode);

      // Nothing was picked, so no dependent cell is changed.
      if (e.Cell.Value == null) return;

      if (e.Cell.Column == e.Cell.Band.Columns["selected"])
      {
        EDefaultType def = (EDefaultType)e.Cell.Value;

        switch (def)
        {
          // A row that is not selected cannot have a default.
          case EDefaultType.Removed:

            e.Cell.Row.Cells["default"].Value = EDefaultType.Removed;

            break;

          case EDefaultType.No:

            // A selected value of No allows only a default of Removed or No. For example, a
            // default of Yes becomes Removed, while No is kept.
            if ((
                  (EDefaultType)e.Cell.Row.Cells["default"].Value != EDefaultType.Removed
                )
                &&
                (
                  (EDefaultType)e.Cell.Row.Cells["default"].Value != EDefaultType.No
                )
            )
              e.Cell.Row.Cells["default"].Value = EDefaultType.Removed;
            
            break;
        }

        e.Cell.Row.Update();
      }
      else if (e.Cell.Column == e.Cell.Band.Columns["default"])
      {
        EDefaultType def = (EDefaultType)e.Cell.Value;

        switch (def)
        {
          // Picking a default of No raises selected from Removed to No, and picking Yes forces
          // selected to Yes.
          case EDefaultType.No:

            if ((EDefaultType)e.Cell.Row.Cells["selected"].Value == EDefaultType.Removed)
              e.Cell.Row.Cells["selected"].Value = EDefaultType.No;

            break;

          case EDefaultType.Yes:

            e.Cell.Row.Cells["selected"].Value = EDefaultType.Yes;

            break;
        }

        e.Cell.Row.Update();

        // In Single mode, picking a non-Removed default clears the default in every other row, so
        // only this row keeps one.
        if (((EDefaultType)Drop_DefaultType.Value == EDefaultType.Single) && (def != EDefaultType.Removed))
        {
          foreach (UltraGridRow r in Grid_Keys.Rows)
          {
            if (r != e.Cell.Row)
            {
              r.Cells["default"].Value = EDefaultType.Removed;
              r.Update();
            }
          }
        }
      }

      // Reloads the bound data and re-runs InitializeRow so the row styles match the new edit
      // modes.
      Grid_Keys.Rows.Refresh(RefreshRow.ReloadData);
      Grid_Keys.Rows.Refresh(RefreshRow.FireInitializeRow);
    }

    /// <summary>
    /// Drop_DefaultType_ValueChanged
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void Drop_DefaultType_ValueChanged(object sender, EventArgs e)
    {
      // Removed locks every default cell; any other type unlocks them.
      EDefaultType def = (EDefaultType)Drop_DefaultType.Value;
      Activation act = (def == EDefaultType.Removed) ? Activation.NoEdit : Activation.AllowEdit;
      bool any = false;

      // Column-level activation applies to every row; the row loop below then unlocks or locks
      // default cells in visible rows.
      Grid_Keys.DisplayLayout.Bands[0].Columns["default"].CellActivation = act;

      foreach (UltraGridRow r in Grid_Keys.Rows)
      {
        if ((r.Cells["visible"].Value is bool) && (bool)r.Cells["visible"].Value)
          r.Cells["default"].Activation = act;

        // In Single mode, the first row with a non-Removed default keeps it and later ones are
        // cleared. For example, rows Yes, No, Removed become Yes, Removed, Removed.
        if ((def == EDefaultType.Single) && (r.Cells["default"].Value != null) && ((EDefaultType)r.Cells["default"].Value != EDefaultType.Removed))
        {
          if (any)
          {
            r.Cells["default"].Value = EDefaultType.Removed;
            r.Update();
          }
          else any = true;
        }
      }

      // Raised only when no SetSetting load is in progress.
      if ((!_Working) && (ValueChanged != null))
        ValueChanged(sender, e);
    }

    #endregion
  }
}
