/*
 * An editor grid for module keys of the older definition type. Setting KeyDefinitions builds the
 * bound ModuleKey list. KeyValues copies values into that list and reads them back out of it.
 * VisibleKeyDefinitions hides rows by key number, and CheckForSave validates the rows still shown.
 * KeyDefinitions must be set first, because the KeyValues setter ignores input while no list
 * exists.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Infragistics.Win.UltraWinGrid;

namespace LANVOLIA.Client.V2.UserControls.KndVerw
{
  class Grid_ModuleKeysOld : Grid_ModuleKeyBaseOld
  {
    /// <summary>
    /// The list bound as DataSource, which every property reads and writes.
    /// </summary>
    List<ModuleKey> _Keys;
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public List<LANVOLIA.Datatypes.KndVerw.OldKndVerwKeyDefinition> KeyDefinitions
    {
      set
      {
        _Keys = ModuleKeysFromKeyDefinitions(value);
        DataSource = _Keys;
        InitDropDowns();
      }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public List<LANVOLIA.KndVerw.V3.Datatypes.KeyValue> KeyValues
    {
      get
      {
        return ModuleKeysToKeyValues(_Keys, _ModuleMain);
      }
      set
      {
        if (_Keys == null)
          return;

        if (value == null)
          value = new List<LANVOLIA.KndVerw.V3.Datatypes.KeyValue>();

        KeyValuesIntoModuleKeys(value, _Keys);
        // With a parent combo value, the rows are reloaded while _FireFromParentCombo is set. The
        // values are written into _Keys both before and after that reload.
        if (ParentComboValue >= 0)
        {
          _FireFromParentCombo = true;
          Rows.Refresh(RefreshRow.ReloadData);
          ResizeKeyBezColumn();
          KeyValuesIntoModuleKeys(value, _Keys);
          _FireFromParentCombo = false;
        }
        else
          Rows.Refresh(RefreshRow.FireInitializeRow);

        ResizeRows();
      }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public List<short> VisibleKeyDefinitions
    {
      set
      {
        // When _BandModuleKey is 0, top-level rows are hidden by their own KeyNr. Otherwise every
        // child row is hidden by its parent's KeyNr. A null list shows all rows.
        if (_BandModuleKey == 0)
        {
          if (value != null)
            foreach (var R in this.Rows)
              R.Hidden = !value.Contains(((ModuleKey)R.ListObject).KeyNr);
          else
            foreach (var R in this.Rows)
              R.Hidden = false;
        }
        else
        {
          if (value != null)
          {
            foreach (var R in this.Rows)
              if (R.ChildBands != null)
                foreach (UltraGridChildBand CB in R.ChildBands)
                  foreach (var CR in CB.Rows)
                    CR.Hidden = !value.Contains(((ModuleKey)R.ListObject).KeyNr);
          }
          else
          {
            foreach (var R in this.Rows)
              if (R.ChildBands != null)
                foreach (UltraGridChildBand CB in R.ChildBands)
                  foreach (var CR in CB.Rows)
                    CR.Hidden = false;
          }
        }

        Rows.Refresh(RefreshRow.FireInitializeRow);
        SetCaption();
      }
    }

    protected override void OnCreateControl()
    {
      base.OnCreateControl();

      if (this.DataModule == null)
        return;

      // BandModuleKey is set only once a DataModule exists.
      BandModuleKey = 0;
    }

    protected override void OnInitializeLayout(InitializeLayoutEventArgs e)
    {
      base.OnInitializeLayout(e);

      // With Or, a row passes when any one column filter matches it.
      e.Layout.Bands[0].ColumnFilters.LogicalOperator = FilterLogicalOperator.Or;
    }

    /// <summary>
    /// Commits the current edit and checks each visible row with CheckValue. It returns null when
    /// all pass. Otherwise it activates the value cell of the first failing row and returns
    /// "Bez;n", where n is 0 for Int and Float keys and LengthMin for the rest, e.g. "Name;3".
    /// </summary>
    public string CheckForSave()
    {
      PerformAction(UltraGridAction.CommitRow);

      ModuleKey MK;
      foreach (var R in this.Rows)
      {
        MK = (ModuleKey)R.ListObject;
        if (R.Hidden)
          continue;

        if (!CheckValue(MK))
        {
          R.Cells["value"].Activate();
          return string.Format("{0};{1}", MK.Bez, 
            (MK.Definition.KeyType == Datatypes.KndVerw.OldKndVerwEKeyType.Int || MK.Definition.KeyType == Datatypes.KndVerw.OldKndVerwEKeyType.Float) ? 0 : MK.Definition.LengthMin);
        }
      }

      return null;
    }

    /// <summary>
    /// Reloads the rows from _Keys while _FireFromReset is set, then scrolls to the top and resizes
    /// the rows.
    /// </summary>
    public void Reset()
    {
      if (_Keys == null)
        return;

      _FireFromReset = true;
      Rows.Refresh(RefreshRow.ReloadData);
      ResizeKeyBezColumn();
      _FireFromReset = false;
      ScrollToBegin();
      ResizeRows();
    }
  }
}
