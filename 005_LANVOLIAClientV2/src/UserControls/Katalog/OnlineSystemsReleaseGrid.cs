/*
 * A grid of online systems that, in editable mode, lets the user pick a release date and a loading
 * time slot for each system. Setting IsEditable to true takes one snapshot of the catalog system
 * time. That snapshot becomes the default date and the lowest allowed date. OnInitializeLayout
 * adds unbound Selected, Date, TimeSpansPicker and VersionText columns. OnInitializeRow seeds each
 * new row's date and slot, from OnlineSystemDefinitions when given, and fills in the version text.
 * LoadAvailableTimes builds the slot list for a row's date and is called again whenever a date
 * dropdown closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle;
using Nullable = Infragistics.Win.UltraWinGrid.Nullable;

namespace LANVOLIA.Client.V2.UserControls.Katalog
{
  public class OnlineSystemsReleaseGrid : LANVOLIA.Client.V2.MyControls.MyGrid
  {
    /// <summary>
    /// True only while OnInitializeLayout runs, so that OnInitializeRow does its full row setup
    /// even when the layout pass reinitializes a row.
    /// </summary>
    private bool firstInitialize = false;
    private bool isEditable = false;
    /// <summary>
    /// Snapshot of the catalog system time, taken each time IsEditable is set to true; it is not
    /// refreshed otherwise.
    /// </summary>
    private DateTime? systemTime;

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int TradeFilterID { get; set; }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public bool IsEditable 
    {        
      get
      {
        return this.isEditable;
      }
      set
      {
        this.isEditable = value;
        if (value)
          this.systemTime = this.DataModule.Functions.CatalogData.SystemTime;
      } 
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public bool IsSelectable { get; set; }

    public Dictionary<int, LANVOLIA.V2.Datatypes.CatalogData.ImportJobOnlineSystemDefinition> OnlineSystemDefinitions { get; set; }

    /// <summary>
    /// Fills the row's TimeSpansPicker with the loading times for its date and preselects the first
    /// one. It does nothing unless the grid is editable and the row is bound to an OnlineSystem.
    /// </summary>
    public void LoadAvailableTimes(UltraGridRow row)
    {
      bool devMode = this.DataModule.DevMode;

      if (!this.IsEditable)
        return;

      var stime = this.systemTime.Value;

      var dateCell = row.Cells["Date"];
      // An empty date is seeded with the snapshot date, so the cast below has a value to read.
      if (dateCell != null && dateCell.Value == null)
        dateCell.Value = stime.Date;

      var date = ((DateTime)dateCell.Value).Date;

      var dateValue = row.Cells["TimeSpansPicker"];
      var onlineSystem = row.ListObject as LANVOLIA.V2.Datatypes.CatalogData.OnlineSystem;

      if (onlineSystem == null)
        return;

      // A system with no time spans cannot be scheduled, so its slot is cleared and locked, and
      // the row is hidden.
      if (onlineSystem.TimeSpans == null || onlineSystem.TimeSpans.Count < 1)
      {
        dateValue.Activation = Activation.NoEdit;
        dateValue.Value = null;
        row.Hidden = true;
        return;
      }

      var importJobs = this.DataModule.Functions.CatalogData.TradeData.GetImportJobs(this.TradeFilterID);

      var vals = LANVOLIA.DataModule.Functions.CatalogData.TradeData.GetLoadingTimes(onlineSystem, stime, date, devMode, this.IsEditable, importJobs);
      // If the date has no slots, the date moves forward one day and is written back to the cell,
      // so the user sees the shifted date. For example, a date of the 10th with no slots and the
      // 11th with two slots leaves the cell on the 11th.
      while (vals.ValueListItems.Count < 1)
      {
        date = date.AddDays(1);
        dateCell.Value = date;
        vals = LANVOLIA.DataModule.Functions.CatalogData.TradeData.GetLoadingTimes(onlineSystem, stime, date, devMode, this.IsEditable, importJobs);
      }
      dateValue.ValueList = vals;

      if (vals == null || vals.ValueListItems.Count == 0)
      {
        dateValue.Activation = Activation.NoEdit;
        return;
      }

      dateValue.Activation = Activation.AllowEdit;
      // The first slot becomes the default, and Update then commits the row to its data source.
      dateValue.Value = (LANVOLIA.V2.Datatypes.CatalogData.OnlineSystemTimeSpan)(vals.ValueListItems[0].DataValue);
      row.Update();
    }

    /// <summary>
    /// Outside dev mode, when exactly one row is visible, its Selected box is ticked; a row counts
    /// only if it is neither filtered out nor hidden.
    /// </summary>
    public void SelectOnlineSystems()
    {
      if (!this.DataModule.DevMode && this.Rows.VisibleRowCount == 1)
      {
        foreach (UltraGridRow row in this.Rows)
        {
          if (!row.IsFilteredOut && !row.Hidden)
            row.Cells["Selected"].Value = true;
        }
      }
    }

    protected override void OnAfterCellListCloseUp(Infragistics.Win.UltraWinGrid.CellEventArgs e)
    {
      base.OnAfterCellListCloseUp(e);
      // Pending edits are committed before the cell is read, and closing the date dropdown then
      // reloads the slots for the chosen date.
      PerformAction(UltraGridAction.CommitRow);

      if (e.Cell.Value == null)
        return;

      if (e.Cell.Column.Key == "Date" && e.Cell.Value != null)
        LoadAvailableTimes(e.Cell.Row);
    }

    protected override void OnCreateControl()
    {
      // Without a DataModule neither base creation nor the layout defaults run.
      if (this.DataModule == null)
        return;

      base.OnCreateControl();

      this.DisplayLayout.Bands[0].ColHeadersVisible = true;
      this.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.True;
      this.DisplayLayout.Override.CellClickAction = CellClickAction.CellSelect;
    }

    protected override void OnInitializeLayout(InitializeLayoutEventArgs e)
    {
      this.firstInitialize = true;
      int visPos = 0;

     var colVersionText = e.Layout.Bands[0].Columns.Add("VersionText");

      var colDate = e.Layout.Bands[0].Columns.Add("Date", this.DataModule.LanguageManager.GetText(629));
      colDate.DataType = typeof(DateTime);

      var colTimeSpans = e.Layout.Bands[0].Columns.Add("TimeSpansPicker", this.DataModule.LanguageManager.GetText(1010));
      colTimeSpans.DataType = typeof(object);
      colTimeSpans.Width = 100;

      base.OnInitializeLayout(e);

      // Date and slot columns show only in editable mode; VersionText is set the opposite way
      // below.
      colDate.Hidden = !this.IsEditable;
      colTimeSpans.Hidden = !this.IsEditable;

      e.Layout.Bands[0].Columns["ID"].Hidden = true;

      e.Layout.Bands[0].Columns["Version"].Hidden = true;
      e.Layout.Bands[0].Columns["SubVersion"].Hidden = true;

      // Users for whom HasModule for UserManagement is not 1 get a filter of Internal equal to 0,
      // which hides internal systems from them.
      if (this.DataModule.CurrentUser.HasModule(LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums.EModules.UserManagement) != 1)
        e.Layout.Bands[0].ColumnFilters["Internal"].FilterConditions.Add(FilterComparisionOperator.Equals, 0);

      var colSelected = e.Layout.Bands[0].Columns.Add("Selected", this.DataModule.LanguageManager.GetText(776));
      colSelected.Style = ColumnStyle.CheckBox;
      colSelected.DataType = typeof(bool);
      // visPos gives Selected 0, Description 1, Date 2, TimeSpansPicker 3 and VersionText 4.
      colSelected.Header.VisiblePosition = visPos++;
      colSelected.CellActivation = Activation.AllowEdit;
      colSelected.CellClickAction = CellClickAction.Edit;
      // Selected is hidden only when the grid is neither editable nor selectable.
      colSelected.Hidden = !this.IsEditable && !this.IsSelectable;

      var colDescription = e.Layout.Bands[0].Columns["Description"];
      colDescription.Header.Caption = this.DataModule.LanguageManager.GetText(574);
      colDescription.CellActivation = Activation.Disabled;
      colDescription.Hidden = false;
      colDescription.Header.VisiblePosition = visPos++;
      colDescription.SortIndicator = SortIndicator.Ascending;

      // colDate
      colDate.ButtonDisplayStyle = ButtonDisplayStyle.Always;
      colDate.CellActivation = Activation.AllowEdit;
      colDate.Header.VisiblePosition = visPos++;
      if (this.IsEditable)
        colDate.MinValue = this.systemTime.Value.Date;
      colDate.Nullable = Nullable.Nothing;
      colDate.Style = ColumnStyle.Date;
      colDate.TabStop = true;
      colDate.Width = 100;
      // colTimeSpans
      colTimeSpans.ButtonDisplayStyle = ButtonDisplayStyle.Always;
      colTimeSpans.CellActivation = Activation.AllowEdit;
      colTimeSpans.Header.VisiblePosition = visPos++;
      colTimeSpans.Nullable = Nullable.Nothing;
      // DropDownList limits the slot to items in the value list that LoadAvailableTimes assigns.
      colTimeSpans.Style = ColumnStyle.DropDownList;
      colTimeSpans.TabStop = true;

      e.Layout.Bands[0].Columns["Internal"].Hidden = true;

      colVersionText.Header.Caption = this.DataModule.LanguageManager.GetText(583);
      colVersionText.CellActivation = Activation.Disabled;
      colVersionText.Hidden = this.IsEditable;
      colVersionText.Header.VisiblePosition = visPos++;

      this.firstInitialize = false;
    }

    protected override void OnInitializeRow(InitializeRowEventArgs e)
    {
      base.OnInitializeRow(e);

      // The row setup runs for new rows (also when they are made after OnInitializeLayout), so
      // later row refreshes leave the date, slot and version cells untouched.
      if (this.firstInitialize || !e.ReInitialize)
      {
        // With definitions, the row's date is preset from the definition that has the row's ID,
        // and the slots are then loaded, which may move that date forward. The slot whose ID
        // equals the planned time is then selected; if none matches, the first slot stays. An ID
        // missing from the dictionary throws KeyNotFoundException.
        if (this.OnlineSystemDefinitions != null)
        {
          e.Row.Cells["Date"].Value = this.OnlineSystemDefinitions[(int)e.Row.Cells["ID"].Value].PlannedDate;
          this.LoadAvailableTimes(e.Row);

          var dateValue = e.Row.Cells["TimeSpansPicker"];
          if (dateValue.ValueList != null)
          {
            dateValue.ValueList.MoveFirstItemLastItem(false);
            foreach (var item in ((ValueList)dateValue.ValueList).ValueListItems)
            {
              var onlineSystemTimeSpan = (LANVOLIA.V2.Datatypes.CatalogData.OnlineSystemTimeSpan)(item.DataValue);
              if (onlineSystemTimeSpan.ID == this.OnlineSystemDefinitions[(int)e.Row.Cells["ID"].Value].PlannedTime)
              {
                dateValue.Value = onlineSystemTimeSpan;
                break;
              }
            }
          }
        }
        else
          this.LoadAvailableTimes(e.Row);

        // The version text comes from the first DataVersions entry that matches both Version and
        // SubVersion; if none matches, the text stays empty.
        foreach (LANVOLIA.V2.Datatypes.MasterData.MasterDataVersion v in this.DataModule.Functions.CatalogData.DataVersions)
        {
          if (v.ID == (short)e.Row.Cells["Version"].Value && v.SubVersion == (short)e.Row.Cells["SubVersion"].Value)
          {
            e.Row.Cells["VersionText"].Value = v.DisplayText;
            break;
          }
        }
        // Internal systems get the warning row style.
        if ((bool)e.Row.Cells["Internal"].Value)
          this.DataModule.Functions.StyleManager.ApplyStyleWarningRow(e.Row);
      }
    }
  }
}
