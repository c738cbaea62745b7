/*
 * Shows and saves the extra data of one Einspeiser record: the HerNr text box, a master-data
 * version drop-down and a key/value grid. Setting Einspeiser clears cached state, LoadData then
 * fetches the record once, and Data_ValueChanged sets _MustSave so Save writes only after a user
 * change. _Working is set while the code fills the controls, so those fills are not counted as
 * edits. OnCreateControl binds the drop-down and the grid's key definitions, which LoadData relies
 * on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LANVOLIA.Datatypes;
using MILATIA;
using LANVOLIA.Client.V2.MyControls;
using LANVOLIA.Client.V2.UserControls.KndVerw;

namespace LANVOLIA.Client.V2.UserControls.Stammdaten.Einspeiser
{
    public partial class CtlEinspeiser_ExtraData : MyUserControl
    {
        private Datatypes.Stammdaten.EinspeiserInfo _Einspeiser;
        /// <summary>
        /// Makes LoadData do nothing until Einspeiser is assigned again.
        /// </summary>
        private bool _DataLoaded = false;

        public CtlEinspeiser_ExtraData()
        {
            InitializeComponent();
        }
        public event NormDelegate ValueChanged;
        #region Properties

        public bool HerNrCorrect { get; set; }

        public bool DlNrCorrect { get; set; }

        public Datatypes.Stammdaten.EinspeiserExtraData ExtraData { get; private set; }

        public Datatypes.Stammdaten.EinspeiserInfo Einspeiser
        {
            get
            {
                return _Einspeiser;
            }
            set
            {
                // Clearing the flags and ExtraData makes the next LoadData fetch the new record
                // instead of keeping the previous one.
                _Einspeiser = value;
                _DataLoaded = false;
                _MustSave = false;

                this.ExtraData = null;
            }
        }

        public override bool EditMode
        {
            get
            {
                return base.EditMode;
            }

            set
            {
                base.EditMode = value;
                this.Txt_HerNr.ReadOnly = !value;
                this.Drop_AvailableVersion.Enabled = value;

                this.Grid_ExtraData.EditMode = value;
            }
        }
        #endregion

        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            // In the designer or without a data module there is nothing to bind.
            if (this.DesignMode || this.DataModule == null)
                return;

            _Working = true;

            List<LANVOLIA.V2.Datatypes.MasterData.MasterDataVersion> lst = this.DataModule.Functions.DataCache.MasterDataVersions.Values.ToList();

            // An entry with ID -1 and no Bez gives the drop-down an empty choice, used when a
            // stored version is not in the cache.
            LANVOLIA.V2.Datatypes.MasterData.MasterDataVersion lanvoliaDataSet = new LANVOLIA.V2.Datatypes.MasterData.MasterDataVersion();
            lanvoliaDataSet.ID = -1;
            lanvoliaDataSet.Bez = null;
            lst.Add(lanvoliaDataSet);

            this.Drop_AvailableVersion.DisplayMember = "bez";
            this.Drop_AvailableVersion.ValueMember = "id";
            this.Drop_AvailableVersion.DataSource = lst;

            this.Grid_ExtraData.KeyDefinitions = this.DataModule.Functions.Einspeiser.ExtraDataKeys;

            _Working = false;
        }

        private void Drop_AvailableVersion_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            e.Layout.Bands[0].Columns["bez"].Hidden = false;
            // Orders the drop-down rows by id.
            e.Layout.Bands[0].Columns["id"].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Ascending;
        }

        public bool LoadData()
        {
            if (_DataLoaded)
                return true;

            try
            {
                _Working = true;

                this.ExtraData = this.DataModule.Functions.Einspeiser.GetEinspExtraData(_Einspeiser.LID, _Einspeiser.ID);

                if (this.ExtraData != null)
                {
                    this.Txt_HerNr.Text = this.ExtraData.HerNr.ToString();

                    // If the stored version is, say, 7 and the cache has no key 7, the drop-down
                    // shows the -1 entry instead.
                    this.Drop_AvailableVersion.Value = this.DataModule.Functions.DataCache.MasterDataVersions.ContainsKey(this.ExtraData.AvailableVersion) ?
                        this.ExtraData.AvailableVersion : (short)-1;

                    this.Grid_ExtraData.KeyValues = this.ExtraData.KeyValues;
                }
                else
                {
                    this.Txt_HerNr.Text = string.Empty;

                    // Without a stored record the fields are cleared and the first visible
                    // drop-down row is selected.
                    this.Drop_AvailableVersion.Rows.GetRowAtVisibleIndex(0).Selected = true;
                    this.Grid_ExtraData.Reset();
                }

                _DataLoaded = true;
                _MustSave = false;

                return true;
            }
            catch
            {
                // On any failure the fields are cleared the same way, _DataLoaded stays false so
                // the next call retries, and false is returned.
                this.Txt_HerNr.Text = string.Empty;

                this.Drop_AvailableVersion.Rows.GetRowAtVisibleIndex(0).Selected = true;
                this.Grid_ExtraData.Reset();
            }
            finally
            {
                _Working = false;
            }

            return false;
        }

        public bool CheckForSave()
        {
            // The grid's CheckForSave returns null when nothing blocks saving.
            return (this.Grid_ExtraData.CheckForSave() == null);
        }

        public ESaveError Save(bool fromCheckSave, short lid, int einspNr)
        {
            // Nothing changed since the last load or successful save.
            if (!_MustSave)
                return ESaveError.NONE;

            Datatypes.Stammdaten.EinspeiserExtraData extData = new Datatypes.Stammdaten.EinspeiserExtraData();
            int result = -1;

            this.Txt_HerNr.Text = this.Txt_HerNr.Text.Trim();

            // Empty text leaves HerNr at its default; MaxLength 5 keeps the number within int
            // range.
            if (!string.IsNullOrEmpty(this.Txt_HerNr.Text))
                extData.HerNr = Convert.ToInt32(this.Txt_HerNr.Text);

            // The drop-down value is used if it is a cached version or there is no earlier record;
            // otherwise the earlier version is kept, so a stored 7 missing from the cache is saved
            // as 7, not -1.
            extData.AvailableVersion = this.DataModule.Functions.DataCache.MasterDataVersions.ContainsKey((short)this.Drop_AvailableVersion.Value) ||
                this.ExtraData == null ? (short)this.Drop_AvailableVersion.Value : this.ExtraData.AvailableVersion;

            extData.KeyValues = this.Grid_ExtraData.KeyValues;

            // Both flags are reset on every attempt; only HerNrCorrect can be set false below.
            this.HerNrCorrect = true;
            this.DlNrCorrect = true;

            if ((result = this.DataModule.Functions.Einspeiser.SaveEinspExtraData(lid, einspNr, extData)) >= 0)
            {
                // The saved values become the new ExtraData.
                this.ExtraData = extData;
                _MustSave = false;
                return ESaveError.NONE;
            }
            else if (result == -2)
            {
                // Result -2 marks HerNr as rejected; any other negative result only returns the
                // Save error.
                this.Txt_HerNr.Focus();
                this.HerNrCorrect = false;
            }

            return ESaveError.Save;
        }

        #region Control events

        private void Data_ValueChanged(object sender, EventArgs e)
        {
            // Changes made while the code fills the controls are not edits.
            if (_Working)
                return;

            _MustSave = true;

            if (this.ValueChanged != null)
                this.ValueChanged();
        }
        #endregion
    }
}
