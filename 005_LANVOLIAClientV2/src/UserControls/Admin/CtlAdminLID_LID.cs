/*
 * Edits one Licensee record (the Bez text and two master-data version dropdowns) and lists Catalog
 * entries in Grid_KID, with a nested CtlAdminLID_KID editor for the selected or a new entry. Load
 * fills the fields while Working is set, so ValueChanged marks the record dirty only for user
 * edits. Save validates the input, stores the licensee through Katalog.SaveLID, raises DataSaved
 * and then saves the nested editor. CheckSave and Grid_KID_BeforeSelectChange ask the nested
 * editor before its contents are replaced. When the nested editor saves, CtlAdminLID_KID_DataSaved
 * merges the result into _KIDs.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using LANVOLIA.Client.V2.MyControls;
using LANVOLIA.V2.Datatypes.Intern;
using LANVOLIA.V2.Datatypes.MasterData;
using MILATIA;
using MILATIA.Windows.Forms;
using LANVOLIA.V2.Datatypes;

#endregion

namespace LANVOLIA.Client.V2.UserControls.Admin
{
    public partial class CtlAdminLID_LID : MyUserControl
    {
        /// <summary>
        /// Holds every catalog from the Katalog cache, not only this licensee's; the grid's lid
        /// filter limits what is shown.
        /// </summary>
        private List<Catalog> _KIDs;
        /// <summary>
        /// Copy of the record last loaded or saved; Save builds its new value from it and
        /// UndoChanges reloads it.
        /// </summary>
        private Licensee _LIDInfo;

        public CtlAdminLID_LID()
        {
            InitializeComponent();
        }

        public event NormGenericDelegate<Licensee> DataSaved;

        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            // In the designer, or without a DataModule, the dropdowns and grid stay unbound.
            if (DesignMode || DataModule == null)
                return;
            _KIDs = new List<Catalog>(DataModule.Functions.Katalog.KIDs.Values);

            Drop_VID_Data.DisplayMember = "bez";
            Drop_VID_Data.ValueMember = "id";

            // Both dropdowns are bound to separate lists built from the same version cache.
            Drop_VID_Data.DataSource =
                DataModule.Functions.DataCache.MasterDataVersions.Values.ToList();

            Drop_VID_HandFlt.DisplayMember = "bez";
            Drop_VID_HandFlt.ValueMember = "id";

            Drop_VID_HandFlt.DataSource =
                DataModule.Functions.DataCache.MasterDataVersions.Values.ToList();

            Grid_KID.DisplayLayout.Bands[0].ColHeadersVisible = true;
            Grid_KID.DataSource = _KIDs;
        }

        private void Drop_VID_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Bands[0].Columns["bez"].Hidden = false;
            // The descending id indicator puts the highest version id at visible index 0, which
            // Load selects for a new licensee.
            e.Layout.Bands[0].Columns["id"].SortIndicator = SortIndicator.Descending;
        }

        private void Grid_KID_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Bands[0].Columns["bez"].Hidden = false;
            e.Layout.Bands[0].Columns["bez"].SortIndicator = SortIndicator.Ascending;
            e.Layout.Bands[0].Columns["bez"].Header.Caption = DataModule.LanguageManager.GetText(574);
            e.Layout.Bands[0].Columns["bez"].PerformAutoResize(PerformAutoSizeType.VisibleRows, false);

            // The lid = -1 filter shows no licensee's catalogs until Load replaces it with the
            // loaded ID.
            e.Layout.Bands[0].ColumnFilters["lid"].FilterConditions.Add(FilterComparisionOperator.Equals, -1);
        }

        public void Load(Licensee lid)
        {
            // Working stops ValueChanged from marking the record dirty while fields are filled
            // from code.
            Working = true;
            _LIDInfo = lid.Clone();

            Txt_Bez.Text = lid.Bez;

            // An ID of -1 is a new licensee; it has no stored versions, so the first visible
            // version rows are selected instead.
            if (lid.ID > -1)
            {
                Drop_VID_Data.Value = lid.VersionData;
                Drop_VID_HandFlt.Value = lid.VersionFilter;
            }
            else
            {
                Drop_VID_Data.Rows.GetRowAtVisibleIndex(0).Selected = true;
                Drop_VID_HandFlt.Rows.GetRowAtVisibleIndex(0).Selected = true;
            }

            // The filter is cleared before it is added again; for ID 7 only catalogs with lid 7
            // remain visible.
            Grid_KID.DisplayLayout.Bands[0].ColumnFilters.ClearAllFilters();
            Grid_KID.DisplayLayout.Bands[0].ColumnFilters["lid"].FilterConditions.Add(FilterComparisionOperator.Equals, lid.ID);
            Grid_KID.SetCaption();

            CtlAdminLID_KID.Reset();
            // A new licensee has ID -1, which a new catalog would take as its LID, so the catalog
            // group stays disabled until it is saved.
            GB_KID.Enabled = lid.ID > -1;
            CtlAdminLID_KID.Enabled = false;

            But_Save.Enabled = _MustSave = false;

            if (lid.ID == -1)
                Txt_Bez.Focus();

            Working = false;
        }

        private void Grid_KID_BeforeSelectChange(object sender, BeforeSelectChangeEventArgs e)
        {
            // Cancels the selection change unless the nested editor reports NONE, so its unsaved
            // edits are not replaced.
            e.Cancel = CtlAdminLID_KID.CheckSave() != ESaveError.NONE;
        }

        private void Grid_KID_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            if (e.Type == typeof(UltraGridRow) && Grid_KID.Selected.Rows.Count > 0)
            {
                // A clone is loaded, so the list object in _KIDs changes only when DataSaved
                // replaces it.
                CtlAdminLID_KID.Load(((Catalog) Grid_KID.Selected.Rows[0].ListObject).Clone());
                CtlAdminLID_KID.Enabled = true;
            }
        }

        private void But_New_Click(object sender, EventArgs e)
        {
            if (CtlAdminLID_KID.CheckSave() == ESaveError.NONE)
            {
                // A new catalog takes ID -1 and this licensee's ID; clearing the selection leaves
                // no grid row tied to the editor.
                CtlAdminLID_KID.Load(new Catalog {ID = -1, LID = _LIDInfo.ID});
                CtlAdminLID_KID.Enabled = true;
                Grid_KID.Selected.Rows.Clear();
            }
        }

        private void ValueChanged(object sender, EventArgs e)
        {
            if (Working == false)
                But_Save.Enabled = _MustSave = true;
        }

        private void But_Save_Click(object sender, EventArgs e)
        {
            Save(false);
        }

        public override ESaveError Save(bool fromCheckSave)
        {
            // When the licensee is unchanged, nothing is saved here, including the nested editor.
            if (_MustSave == false)
                return ESaveError.NONE;

            // Starts at Check: a validation failure returns Check, a failed SaveLID leaves Save,
            // and only success gives NONE.
            var lSaveOk = ESaveError.Check;
            Txt_Bez.Text = Txt_Bez.Text.Trim();

            // The trimmed Bez must not be empty and both versions must be chosen, else message 594
            // is shown.
            if (Txt_Bez.Text.Length < 1 || Drop_VID_Data.Value == null || Drop_VID_HandFlt.Value == null)
                ManagedMessageBox.Show(_lManager,this, 594, 596, MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
            {
                MyCursor.SetWaitCursor();
                var newValue = _LIDInfo.Clone();

                lSaveOk = ESaveError.Save;
                newValue.Bez = Txt_Bez.Text;

	            // Both casts expect the dropdown value to be a short; any other type throws
	            // InvalidCastException.
	            var versionDataID = (short) Drop_VID_Data.Value;
	            newValue.VersionData = versionDataID;

	            var versionProcessingID = (short) Drop_VID_HandFlt.Value;
	            newValue.VersionFilter = versionProcessingID;

                if (DataModule.Functions.Katalog.SaveLID(newValue))
                {
                    _LIDInfo = newValue;
                    lSaveOk = ESaveError.NONE;

                    But_Save.Enabled = _MustSave = false;

                    // Subscribers receive a clone, so changing it cannot alter _LIDInfo.
                    if (DataSaved != null)
                        DataSaved(newValue.Clone());
                }
                else if (fromCheckSave == false)
                    ManagedMessageBox.Show(_lManager,this, 595, 596, MessageBoxButtons.OK, MessageBoxIcon.Error);

                MyCursor.SetDefaultCursor();
            }

            // The nested editor is saved only after the licensee succeeded, and its result becomes
            // the return value.
            if (lSaveOk == ESaveError.NONE)
                lSaveOk = CtlAdminLID_KID.Save(false);

            return lSaveOk;
        }

        public override ESaveError CheckSave()
        {
            // If the record is dirty and the base check gives NONE, the nested editor is saved
            // with fromCheckSave true. Its Check result is returned unchanged. Other failures ask
            // Abort, Retry or Ignore: Ignore gives NONE, Abort or any other answer gives Save, and
            // Retry runs the whole check again.
            if (_MustSave)
            {
                ESaveError lRetValue;

                if ((lRetValue = base.CheckSave()) == ESaveError.NONE)
                {
                    lRetValue = CtlAdminLID_KID.Save(true);

                    if (lRetValue != ESaveError.NONE)
                    {
                        if (lRetValue != ESaveError.Check)
                        {
                            switch (ManagedMessageBox.Show(_lManager,this, 604, 596, MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Error))
                            {
                                case DialogResult.Ignore:
                                    return ESaveError.NONE;

                                case DialogResult.Abort:
                                    return ESaveError.Save;

                                case DialogResult.Retry:
                                    return CheckSave();
                            }

                            return ESaveError.Save;
                        }
                        return ESaveError.Check;
                    }
                    return ESaveError.NONE;
                }
                return lRetValue;
            }
            // If the record is clean, the nested editor decides.
            return CtlAdminLID_KID.CheckSave();
        }

        protected override void UndoChanges()
        {
            // Restores the last loaded or saved copy, which also resets the nested editor and the
            // dirty flag.
            Load(_LIDInfo);
        }

        private void CtlAdminLID_KID_DataSaved(Catalog value)
        {
            // Matches by ID: a known catalog is replaced in place and its rows are reinitialised.
            // A new one is appended, the grid reloads its data, and the row with the new ID is
            // selected.
            var exists = false;
            for (var i = 0; i < _KIDs.Count; i++)
            {
                if (_KIDs[i].ID != value.ID)
                    continue;
                _KIDs[i] = value;
                exists = true;
                Grid_KID.Rows.Refresh(RefreshRow.FireInitializeRow);
                Grid_KID.SetCaption();
                break;
            }

            if (exists == false)
            {
                _KIDs.Add(value);
                Grid_KID.Rows.Refresh(RefreshRow.ReloadData);
                Grid_KID.SetCaption();
                foreach (var row in Grid_KID.Rows)
                {
                    if (((Catalog) row.ListObject).ID != value.ID)
                        continue;
                    row.Selected = true;
                    break;
                }
            }

            // The saved Bez may be wider than before, so the column is resized to the visible
            // rows.
            Grid_KID.DisplayLayout.Bands[0].Columns["bez"].PerformAutoResize(PerformAutoSizeType.VisibleRows, false);
        }
    }
}
