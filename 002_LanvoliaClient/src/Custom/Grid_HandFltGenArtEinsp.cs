/*
 * Shows the rows that the HandFlt service returns for one filter and one generic article, and lets
 * the user set each row's mode and priority. Each change is sent to the service and then mirrored
 * into the linked grids. Context-menu options choose which rows are shown, by the NEW flag and by
 * mode. A shared Working flag stops the grid's own update and sort handlers from reacting to
 * changes the code makes itself. Callers set the IDs, SelectedTradeFilterVersion and
 * FilterCategory before calling Load_Data.
 */
namespace Lanvolia.Client.Custom
{
  using Infragistics.Win;
  using Infragistics.Win.UltraWinGrid;
  using Lanvolia.Client.Globals;
  using Lanvolia.Client.Menu;
  using LANVOLIA.Client.V2;
  using LANVOLIA;
  using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums;
  using LANVOLIA.V2.Datatypes.Intern;
  using LANVOLIA.V2.Datatypes.TradeFilter.Enums;
  using System;
  using System.Drawing;
  using System.Windows.Forms;
  using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

  public class Grid_HandFltGenArtEinsp : LANVOLIAGrid
  {
    /// <summary>
    /// The three IDs start at -1 and are passed unchanged to every service call, so they must be
    /// assigned before Load_Data or any edit.
    /// </summary>
    public decimal FltID = decimal.MinusOne;
    public decimal GenArtLID = decimal.MinusOne;
    public decimal GenArtNr = decimal.MinusOne;
    /// <summary>
    /// When false, OnInitializeLayout hides the ATRCODE column.
    /// </summary>
    public bool ATRCode;
    /// <summary>
    /// Optional link: when a changed row's LID_EINSP and DLNR equal its EinspLID and EinspNr, the
    /// new mode or priority is also pushed to its Grid_GenArts.
    /// </summary>
    public Grid_HandFltGenArts.GenArtEinsp GenArtEinsp;
    private readonly CM_Grid_HandFltGenArtEinsp CM = new CM_Grid_HandFltGenArtEinsp();
    /// <summary>
    /// Set_Mode calls this grid for every row it changes, without a null check, so it must be
    /// assigned before any mode is set.
    /// </summary>
    public Grid_HandFltEinsp Grid_Einsps;
    /// <summary>
    /// Cleared by OnCellDataError so that the Enter handling in OnKeyDown can tell whether leaving
    /// edit mode rejected the typed value.
    /// </summary>
    private bool ValueOK = true;
    /// <summary>
    /// True while code changes cells or sort settings, so OnAfterRowUpdate and OnAfterSortChange
    /// skip their logic and don't resend or rewrite anything.
    /// </summary>
    private bool Working;

    public short FilterCategory { get; set; }

    public bool PrioEnabled { get; set; }

    public short SelectedTradeFilterVersion { get; set; }

    public void Clear_ShowFilter(object sender, EventArgs e)
    {
      // Does nothing when "show all" is already active; otherwise it unchecks every option and
      // reapplies the filter so all rows reappear.
      if (!CM.ShowAll.Checked)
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

    public void Load_Data()
    {
      // Clearing the source first makes the grid rebuild its layout and rows before the new list
      // is bound.
      this.DataSource = null;
      this.DataSource = Lanvolia.Client.Globals.Services.HandFlt.Get_Flt_GenArt_Einsp(
          this.SelectedTradeFilterVersion, this.FltID, this.GenArtLID, this.GenArtNr);
      // The menu options depend on the filter category, so they are refreshed on each load before
      // the filter is reapplied.
      CM.DisplayOptions((EFilterCategories)FilterCategory);
      Set_ShowFilter(null, null);
      // Working is set so that setting the sort indicators doesn't start OnAfterSortChange's
      // rewriting. The resulting sort order is MODEID, then PRIO, then DLNR.
      this.Working = true;
      this.ActiveRow = null;
      this.DisplayLayout.Bands[0].SortedColumns.Clear();
      this.DisplayLayout.Bands[0].Columns["MODEID"].SortIndicator = SortIndicator.Ascending;
      this.DisplayLayout.Bands[0].Columns["PRIO"].SortIndicator = SortIndicator.Ascending;
      this.DisplayLayout.Bands[0].Columns["DLNR"].SortIndicator = SortIndicator.Ascending;
      this.Working = false;
    }

    public void Set_Mode(int mode, bool changeData)
    {
      // Acts on the selected rows only; with no selection nothing is sent.
      if (this.Selected.Rows.Count < 1)
        return;
      bool genConfirmed = false;
      bool genAsked = false;
      MyCursor.SetWaitCursor();
      this.Working = true;
      try
      {
      // The warning about generated entries is shown at most once per call. If the user declines,
      // every GEN row is skipped, but rows without GEN are still changed.
      for (int index = 0; index < this.Selected.Rows.Count; ++index)
      {
        UltraGridRow row = this.Selected.Rows[index];
        if ((Decimal)row.Cells["GEN"].Value == 1M)
        {
          if (!genAsked)
          {
            if (System.Windows.Forms.MessageBox.Show(this, Lanvolia.Client.Globals.MSG.Get(MSG_ERR.DEL_GEN_MODE), Lanvolia.Client.Globals.MSG.Get(MSG_DLG.WARNING), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
              genConfirmed = true;
            genAsked = true;
          }
          if (!genConfirmed)
            continue;
        }
        Lanvolia.Client.Globals.Services.HandFlt.Set_Mode_GenArt(
            this.SelectedTradeFilterVersion,
            this.FltID,
            mode,
            (decimal)row.Cells["LID_EINSP"].Value,
            (decimal)row.Cells["DLNR"].Value,
            this.GenArtLID,
            this.GenArtNr);
        // The local cells are updated to match the service call, and Working keeps row.Update from
        // sending a priority change through OnAfterRowUpdate.
        row.Cells["GEN"].Value = 0;
        row.Cells["MODEID"].Value = mode;
        row.Cells["IMG_MODE"].Value = MainApp.ResGet.Image_HandFltMode(mode);
        // Modes 2 and 3 carry no priority, so PRIO is emptied and locked. Every other mode resets
        // PRIO to 1 and makes it editable.
        if (mode != 2 && mode != 3)
        {
          row.Cells["PRIO"].Value = 1;
          row.Cells["PRIO"].Activation = Activation.AllowEdit;
        }
        else
        {
          row.Cells["PRIO"].Value = DBNull.Value;
          row.Cells["PRIO"].Activation = Activation.NoEdit;
        }
        row.Update();
        // The overview grid gets Prio.Verschieden rather than the new mode.
        this.Grid_Einsps.Change_ModeImg(
            (decimal)row.Cells["LID_EINSP"].Value,
            (decimal)row.Cells["DLNR"].Value,
            Prop_HandFlt.Prio.Verschieden);
        if (this.GenArtEinsp != null && (Decimal)row.Cells["LID_EINSP"].Value == this.GenArtEinsp.EinspLID && (Decimal)row.Cells["DLNR"].Value == this.GenArtEinsp.EinspNr)
          this.GenArtEinsp.Grid_GenArts.Change_ModeImg(this.GenArtLID, this.GenArtNr, (Prop_HandFlt.Prio)mode);
      }
      }
      finally
      {
        this.Working = false;
        MyCursor.SetDefaultCursor();
      }
    }

    /// <summary>
    /// The four handlers map menu entries and keys to modes 0 to 3. The changeData argument isn't
    /// read by Set_Mode.
    /// </summary>
    public void Set_Mode_A(object sender, EventArgs e) => this.Set_Mode(0, true);

    public void Set_Mode_B(object sender, EventArgs e) => this.Set_Mode(1, true);

    public void Set_Mode_C(object sender, EventArgs e) => this.Set_Mode(2, true);

    public void Set_Mode_Z(object sender, EventArgs e) => this.Set_Mode(3, true);

    /// <summary>
    /// Turns a load mode into one checked menu option (New to ShowNew, Unchanged to ShowX, anything
    /// else to ShowAll) and then applies it.
    /// </summary>
    public void Set_ShowFilter(Prop_HandFltGenArt.Load_allGenArts_Mode mode)
    {
      this.CM.ShowAll.Checked = false;
      this.CM.ShowNew.Checked = false;
      this.CM.ShowA.Checked = false;
      this.CM.ShowB.Checked = false;
      this.CM.ShowC.Checked = false;
      this.CM.ShowZ.Checked = false;
      this.CM.ShowX.Checked = false;
      switch (mode)
      {
        case Prop_HandFltGenArt.Load_allGenArts_Mode.New:
          this.CM.ShowNew.Checked = true;
          break;
        case Prop_HandFltGenArt.Load_allGenArts_Mode.Unchanged:
          this.CM.ShowX.Checked = true;
          break;
        default:
          this.CM.ShowAll.Checked = true;
          break;
      }
      Set_ShowFilter(null, null);
    }

    /// <summary>
    /// A non-null sender is the menu item that was clicked. Its check is toggled, and ShowAll
    /// becomes checked only when no other option is left checked. With a null sender, the current
    /// checks are applied as they are.
    /// </summary>
    public void Set_ShowFilter(object sender, EventArgs e)
    {
      bool newMatches = false;
      bool modeMatches = false;
      this.SuspendLayout();
      if (sender != null)
      {
        ((MenuItem)sender).Checked = !((MenuItem)sender).Checked;
        if (!this.CM.ShowNew.Checked && !this.CM.ShowA.Checked && (!this.CM.ShowB.Checked && !this.CM.ShowC.Checked) && (!this.CM.ShowZ.Checked && !this.CM.ShowX.Checked))
          this.CM.ShowAll.Checked = true;
        else
          this.CM.ShowAll.Checked = false;
      }
      if (this.Rows.Count > 0)
      {
        foreach (UltraGridRow row in this.Rows)
        {
          if (!this.CM.ShowAll.Checked)
          {
            newMatches = false;
            modeMatches = false;
            // A row is shown only if it passes both tests. The NEW test passes when ShowNew is
            // off, or when NEW is 1. The mode test passes when no mode option is checked, or when
            // any checked option matches MODEID. For example, with ShowNew and ShowB checked, a
            // NEW=1 row in mode B is shown, and a NEW=0 row in mode B is hidden.
            if (!this.CM.ShowNew.Checked || this.CM.ShowNew.Checked && (Decimal)row.Cells["NEW"].Value == 1M)
              newMatches = true;
            if (!this.CM.ShowA.Checked && !this.CM.ShowB.Checked && (!this.CM.ShowC.Checked && !this.CM.ShowZ.Checked) && !this.CM.ShowX.Checked)
              modeMatches = true;
            else if (this.CM.ShowA.Checked && (Prop_HandFlt.Prio)Convert.ToInt32(row.Cells["MODEID"].Value) == Prop_HandFlt.Prio.A)
              modeMatches = true;
            else if (this.CM.ShowB.Checked && (Prop_HandFlt.Prio)Convert.ToInt32(row.Cells["MODEID"].Value) == Prop_HandFlt.Prio.B)
              modeMatches = true;
            else if (this.CM.ShowC.Checked && (Prop_HandFlt.Prio)Convert.ToInt32(row.Cells["MODEID"].Value) == Prop_HandFlt.Prio.C)
              modeMatches = true;
            else if (this.CM.ShowZ.Checked && (Prop_HandFlt.Prio)Convert.ToInt32(row.Cells["MODEID"].Value) == Prop_HandFlt.Prio.Z)
              modeMatches = true;
            else if ((Prop_HandFlt.Prio)Convert.ToInt32(row.Cells["MODEID"].Value) == Prop_HandFlt.Prio.NichtBearbeitet && this.CM.ShowX.Checked)
              modeMatches = true;
            if (newMatches && modeMatches)
              row.Hidden = false;
            else
              row.Hidden = true;
          }
          else
            row.Hidden = false;
        }
        // After filtering, the view scrolls to the selected cell's row, else to the first selected
        // row, else to the first visible row.
        if (this.Selected.Cells.Count > 0 && !this.Selected.Cells[0].Row.IsFilteredOut)
          this.ActiveRowScrollRegion.ScrollRowIntoView(this.Selected.Cells[0].Row);
        else if (this.Selected.Rows.Count > 0 && !this.Selected.Rows[0].IsFilteredOut)
          this.ActiveRowScrollRegion.ScrollRowIntoView(this.Selected.Rows[0]);
        else if (this.Rows.GetRowAtVisibleIndex(0) != null)
          this.ActiveRowScrollRegion.ScrollRowIntoView(this.Rows.GetRowAtVisibleIndex(0));
      }
      this.ResumeLayout();
    }

    protected override void OnAfterRowUpdate(RowEventArgs e)
    {
      base.OnAfterRowUpdate(e);
      // Runs only for edits the user makes. Updates made by the code itself set Working and return
      // here.
      if (this.Working)
        return;
      // An emptied priority isn't sent to the service; the old value is put back.
      if (e.Row.Cells["PRIO"].Value == DBNull.Value)
      {
        e.Row.Cells["PRIO"].Value = e.Row.Cells["PRIO"].OriginalValue;
      }
      else
      {
        // Changing the priority of a generated entry needs confirmation. On "No" the old value is
        // restored under Working, so this handler doesn't run again for that restore.
        if ((Decimal)e.Row.Cells["GEN"].Value == 1M && System.Windows.Forms.MessageBox.Show(this, Lanvolia.Client.Globals.MSG.Get(MSG_ERR.DEL_GEN_MODE), Lanvolia.Client.Globals.MSG.Get(MSG_DLG.WARNING), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
        {
          this.Working = true;
          e.Row.Cells["PRIO"].Value = e.Row.Cells["PRIO"].OriginalValue;
          e.Row.Update();
          this.Working = false;
          return;
        }
        MyCursor.SetWaitCursor();
        Lanvolia.Client.Globals.Services.HandFlt.Set_Prio_GenArt(
            this.SelectedTradeFilterVersion,
            this.FltID,
            (decimal)e.Row.Cells["PRIO"].Value,
            (decimal)e.Row.Cells["LID_EINSP"].Value,
            (decimal)e.Row.Cells["DLNR"].Value,
            this.GenArtLID,
            this.GenArtNr);
        if (this.GenArtEinsp != null && (Decimal)e.Row.Cells["LID_EINSP"].Value == this.GenArtEinsp.EinspLID && (Decimal)e.Row.Cells["DLNR"].Value == this.GenArtEinsp.EinspNr)
          this.GenArtEinsp.Grid_GenArts.Change_Prio(this.GenArtLID, this.GenArtNr, (Decimal)e.Row.Cells["PRIO"].Value);
        // After a successful save the row is no longer marked as generated. Working keeps this
        // update from looping back into the handler.
        this.Working = true;
        e.Row.Cells["GEN"].Value = 0;
        e.Row.Update();
        this.Working = false;
      }
      MyCursor.SetDefaultCursor();
    }

    protected override void OnAfterSortChange(BandEventArgs e)
    {
      if (this.Working)
        return;
      base.OnAfterSortChange(e);
      this.Working = true;
      this.SuspendLayout();
      // The current sort columns and their directions are copied first, because clearing
      // SortedColumns would lose them.
      object[][] columnList = new object[e.Band.SortedColumns.Count][];
      for (int index = 0; index < e.Band.SortedColumns.Count; ++index)
      {
        columnList[index] = new object[2];
        columnList[index][0] = e.Band.SortedColumns[index].Key;
        columnList[index][1] = e.Band.SortedColumns[index].SortIndicator;
      }
      e.Band.SortedColumns.Clear();
      foreach (object[] sortedColumn in columnList)
      {
        // MODEID is dropped as a sort column of its own. Sorting by IMG_MODE instead adds MODEID
        // first, with the same direction. For example, [IMG_MODE descending] becomes MODEID
        // descending then IMG_MODE descending, so the mode picture sorts by its mode id. Working
        // is set because each SortIndicator assignment can raise this event again.
        if (e.Band.Columns[(string)sortedColumn[0]] != e.Band.Columns["MODEID"])
        {
          if (e.Band.Columns[(string)sortedColumn[0]] == e.Band.Columns["IMG_MODE"])
            e.Band.Columns["MODEID"].SortIndicator = (SortIndicator)sortedColumn[1];
          e.Band.Columns[(string)sortedColumn[0]].SortIndicator = (SortIndicator)sortedColumn[1];
        }
      }
      this.ResumeLayout();
      this.Working = false;
    }

    protected override void OnCellDataError(CellDataErrorEventArgs e)
    {
      this.ValueOK = false;
      // No error dialog is shown, and the cell goes back to its original value.
      e.RaiseErrorEvent = false;
      e.RestoreOriginalValue = true;
      base.OnCellDataError(e);
    }

    protected override void OnCreateControl()
    {
      base.OnCreateControl();
      // Editing, extended row selection and click-to-edit are turned on only in edit mode for
      // users whose TradeFilter module check returns 1.
      if (this.EditMode && MainApp.DataModule.CurrentUser.HasModule(EModules.TradeFilter) == 1)
      {
        this.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.True;
        this.DisplayLayout.Override.SelectTypeCell = SelectType.Single;
        this.DisplayLayout.Override.SelectTypeRow = SelectType.Extended;
        this.DisplayLayout.Override.CellClickAction = CellClickAction.Edit;
        this.UpdateMode = UpdateMode.OnRowChangeOrLostFocus;
      }
      // The context menu is attached only when MainApp.Run is true.
      if (!MainApp.Run)
        return;
      this.CM.Owner = this;
      this.ContextMenu = this.CM;
      this.CM.Set_Functions();
    }

    protected override void OnInitializeLayout(InitializeLayoutEventArgs e)
    {
      // LICENSEE and IMG_MODE are unbound columns. OnInitializeRow fills them from LID and MODEID.
      e.Layout.Bands[0].Columns.Add("LICENSEE", MainApp.DataModule.LanguageManager.GetText(575));
      e.Layout.Bands[0].Columns.Add("IMG_MODE", "");
      e.Layout.Bands[0].Columns["LICENSEE"].DataType = typeof(string);
      e.Layout.Bands[0].Columns["LICENSEE"].Header.VisiblePosition = 0;
      e.Layout.Bands[0].Columns["PRIO"].Header.VisiblePosition = 0;
      e.Layout.Bands[0].Columns["IMG_MODE"].DataType = typeof(Bitmap);
      e.Layout.Bands[0].Columns["IMG_MODE"].Header.VisiblePosition = 0;
      // Priorities are limited to 1–999 and at most three characters.
      e.Layout.Bands[0].Columns["PRIO"].MinValue = 1;
      e.Layout.Bands[0].Columns["PRIO"].MaxValue = 999;
      e.Layout.Bands[0].Columns["PRIO"].MaxLength = 3;
      e.Layout.Bands[0].Columns["GEN"].Style = ColumnStyle.CheckBox;
      e.Layout.Bands[0].Columns["LID_EINSP"].Hidden = true;
      e.Layout.Bands[0].Columns["MODEID"].Hidden = true;
      e.Layout.Bands[0].Columns["LID"].Hidden = true;
      e.Layout.Bands[0].Columns["NEW"].Hidden = true;
      if (!this.ATRCode)
        e.Layout.Bands[0].Columns["ATRCODE"].Hidden = true;
      e.Layout.Bands[0].Columns["LICENSEE"].CellActivation = Activation.NoEdit;
      e.Layout.Bands[0].Columns["LICENSEE"].CellClickAction = CellClickAction.RowSelect;
      e.Layout.Bands[0].Columns["LICENSEE"].TabStop = false;
      e.Layout.Bands[0].Columns["IMG_MODE"].CellActivation = Activation.NoEdit;
      e.Layout.Bands[0].Columns["IMG_MODE"].CellClickAction = CellClickAction.RowSelect;
      e.Layout.Bands[0].Columns["IMG_MODE"].TabStop = false;
      e.Layout.Bands[0].Columns["DLNR"].CellActivation = Activation.NoEdit;
      e.Layout.Bands[0].Columns["DLNR"].CellClickAction = CellClickAction.RowSelect;
      e.Layout.Bands[0].Columns["DLNR"].TabStop = false;
      e.Layout.Bands[0].Columns["BEZ"].CellActivation = Activation.NoEdit;
      e.Layout.Bands[0].Columns["BEZ"].CellClickAction = CellClickAction.RowSelect;
      e.Layout.Bands[0].Columns["BEZ"].TabStop = false;
      e.Layout.Bands[0].Columns["ARTIKEL"].CellActivation = Activation.NoEdit;
      e.Layout.Bands[0].Columns["ARTIKEL"].CellClickAction = CellClickAction.RowSelect;
      e.Layout.Bands[0].Columns["ARTIKEL"].TabStop = false;
      e.Layout.Bands[0].Columns["ATRCODE"].CellActivation = Activation.NoEdit;
      e.Layout.Bands[0].Columns["ATRCODE"].CellClickAction = CellClickAction.RowSelect;
      e.Layout.Bands[0].Columns["ATRCODE"].TabStop = false;
      e.Layout.Bands[0].Columns["GEN"].CellActivation = Activation.NoEdit;
      e.Layout.Bands[0].Columns["GEN"].CellClickAction = CellClickAction.RowSelect;
      e.Layout.Bands[0].Columns["GEN"].TabStop = false;
      // PRIO can be edited only when edit mode is on, the TradeFilter module check returns 1, and
      // PrioEnabled is true. Every other visible column selects the row when clicked and is
      // skipped by Tab.
      if (!this.EditMode || MainApp.DataModule.CurrentUser.HasModule(EModules.TradeFilter) != 1 || !this.PrioEnabled)
      {
        e.Layout.Bands[0].Columns["PRIO"].CellActivation = Activation.NoEdit;
        e.Layout.Bands[0].Columns["PRIO"].CellClickAction = CellClickAction.RowSelect;
        e.Layout.Bands[0].Columns["PRIO"].TabStop = false;
      }
      else
        e.Layout.Bands[0].Columns["PRIO"].TabStop = true;
      base.OnInitializeLayout(e);
    }

    protected override void OnInitializeRow(InitializeRowEventArgs e)
    {
      // Modes 5, 3 and 2 lock PRIO. Set_Mode applies the same lock for 2 and 3 when a mode
      // changes.
      if (Convert.ToInt32(e.Row.Cells["MODEID"].Value) == 5 || Convert.ToInt32(e.Row.Cells["MODEID"].Value) == 3 || Convert.ToInt32(e.Row.Cells["MODEID"].Value) == 2)
        e.Row.Cells["PRIO"].Activation = Activation.NoEdit;
      e.Row.Cells["IMG_MODE"].Value = MainApp.ResGet.Image_HandFltMode((Decimal)e.Row.Cells["MODEID"].Value);
      // The row's LID is narrowed to short and used as the key into the catalog licensee table,
      // which supplies the name and icon.
      Licensee licensee = MainApp.DataModule.Functions.Katalog.LIDs[(short)(Decimal)e.Row.Cells["LID"].Value];
      e.Row.Cells["LICENSEE"].Value = licensee.Bez;
      e.Row.Cells["LICENSEE"].Appearance.Image = licensee.Icon;
      // Rows with NEW = 1 get their own background colour.
      if ((Decimal)e.Row.Cells["NEW"].Value == 1M)
        e.Row.Appearance.BackColor = Color.FromArgb(-2228259);
      base.OnInitializeRow(e);
    }

    protected override void OnKeyDown(KeyEventArgs e)
    {
      // Plain A, B, C or Z keys, without Alt, Ctrl or Shift, set the mode of the selected rows.
      // They don't do this while the PRIO cell is active, so that digits and letters typed there
      // aren't taken as commands.
      if (!e.Alt && !e.Control && !e.Shift && (e.KeyCode == Keys.A || e.KeyCode == Keys.B || e.KeyCode == Keys.C || e.KeyCode == Keys.Z))
      {
        if ((this.ActiveCell == null || this.ActiveCell.Column.Key != "PRIO") && this.EditMode && MainApp.DataModule.CurrentUser.HasModule(EModules.TradeFilter) == 1)
        {
          switch (e.KeyCode)
          {
            case Keys.A:
              this.Set_Mode_A(null, e);
              break;
            case Keys.B:
              this.Set_Mode_B(null, e);
              break;
            case Keys.C:
              // C sets a mode only when FilterCategory is 2; otherwise the key is ignored here.
              if (this.FilterCategory == 2)
              {
                this.Set_Mode_C(null, e);
                break;
              }
              break;
            case Keys.Z:
              this.Set_Mode_Z(null, e);
              break;
          }
        }
      }
      // Enter on PRIO works in two steps: the first press starts editing. The second press, if the
      // value changed, leaves edit mode and commits the row. If OnCellDataError cleared ValueOK,
      // the commit is skipped.
      if ((e.KeyCode == Keys.Return || e.KeyCode == Keys.Return) && this.ActiveCell != null && this.ActiveCell.Column.Key == "PRIO")
      {
        if (!this.ActiveCell.IsInEditMode)
        {
          this.PerformAction(UltraGridAction.EnterEditMode);
        }
        else if (this.ActiveCell.OriginalValue != this.ActiveCell.Value)
        {
          this.ValueOK = true;
          this.PerformAction(UltraGridAction.ExitEditMode);
          if (this.ValueOK)
            this.ActiveCell.Row.Update();
        }
      }
      base.OnKeyDown(e);
    }

    protected override void OnMouseDown(MouseEventArgs e)
    {
      if (e.Button == MouseButtons.Right)
      {
        // A right-click rebuilds the menu. With several rows selected, the menu uses mode 5. With
        // one row or none, the row under the pointer decides.
        this.CM.HideAll();
        if (this.Selected.Rows.Count > 1)
        {
          if (this.EditMode && MainApp.DataModule.CurrentUser.HasModule(EModules.TradeFilter) == 1)
          {
            this.CM.Mode = 5;
            CM.DisplayOptions((EFilterCategories)FilterCategory);
          }
        }
        else
        {
          UltraGridRow row = null;
          // A hit test finds the row under the pointer. If that row isn't already selected, it
          // becomes the only selected and active row, so the menu acts on it.
          object elem = this.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y));
          if (elem != null)
            row = (UltraGridRow)((UIElement)elem).GetContext(typeof(UltraGridRow));
          if (row != null)
          {
            if (!row.Selected)
            {
              this.Selected.Rows.Clear();
              this.ActiveRow = row;
              row.Selected = true;
            }
            if (this.EditMode && MainApp.DataModule.CurrentUser.HasModule(EModules.TradeFilter) == 1)
            {
              // The menu mode comes from the row's MODEID, so the offered options fit that row's
              // current mode.
              this.CM.Mode = Convert.ToInt32(row.Cells["MODEID"].Value);
              CM.DisplayOptions((EFilterCategories)FilterCategory);
            }
          }
        }
      }
      base.OnMouseDown(e);
    }
  }
}
