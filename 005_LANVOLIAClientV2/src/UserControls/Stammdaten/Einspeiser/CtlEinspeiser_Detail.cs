/*
 * Shows and edits one Einspeiser record on four tabs: info, generic articles, catalogue assignment
 * and extra data. LoadData takes a SearchEinspeiser from the search list, or null for a blank
 * record, fetches the EinspeiserInfo, passes it to each child control and sets edit mode. The
 * generic-articles and extra-data pages load only when shown, and a page whose load fails is
 * disabled. Save checks info and extra data, then saves info, catalogue and extra data in that
 * order, stopping at the first error. After a successful save it reloads a new record or copies
 * the changed fields back into the search entry.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using LANVOLIA.Client.V2.MyControls;
using LANVOLIA.Datatypes.Stammdaten;
using MILATIA.Windows.Forms;
using MILATIA.Globalization;
using MILATIA;

namespace LANVOLIA.Client.V2.UserControls.Stammdaten.Einspeiser
{
    public class CtlEinspeiser_Detail : CtlStammdatenDetail
    {
        /// <summary>
        /// True while the shown record has no stored ID (ID below zero); Save uses it to choose
        /// between reloading the record and updating the search row.
        /// </summary>
        private bool _NewEinsp = false;
        /// <summary>
        /// Last non-null entry passed to LoadData; Save writes Alias, Match and version fields back
        /// into it so the list shows the saved values.
        /// </summary>
        private SearchEinspeiser _SearchEinspeiser = null;

        public CtlEinspeiser_Detail()
            : base()
        {
            this.InitializeComponent();
        }


        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            // Every later step reads from DataModule, so nothing is loaded in the designer or
            // before a DataModule is assigned.
            if (this.DesignMode || this.DataModule == null)
                return;

            if (_lManager != null)
                this.LanguageChanged(_lManager.Language);

            // The catalogue and extra-data tabs share one module check and are shown only when it
            // returns 1.
            TPC_Katalog.Tab.Visible = this.DataModule.CurrentUser.HasModule((LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums.EModules)48) == 1;
            TPC_ExtraData.Tab.Visible = this.DataModule.CurrentUser.HasModule((LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums.EModules)48) == 1;
            TC_Main.TabLayoutStyle = (Infragistics.Win.UltraWinTabs.TabLayoutStyle)6;
            TC_Main.TabsPerRow = 4;
            // Loading null shows an empty, disabled editor until a real entry is passed in.
            this.LoadData(null);
        }

        public override void LanguageChanged(Language Language)
        {
            base.LanguageChanged(Language);

            TPC_Info.Tab.Text = _lManager.GetText(590);
            TPC_Katalog.Tab.Text = _lManager.GetText(576);
            TPC_GenArt.Tab.Text = _lManager.GetText(555);
            TPC_ExtraData.Tab.Text = _lManager.GetText(743);
        }

        public override void LoadData(object value)
        {
            MyCursor.SetWaitCursor();

            // Null is allowed here; any other type than SearchEinspeiser throws
            // InvalidCastException.
            SearchEinspeiser ps = (SearchEinspeiser)value;
            // A null value becomes a placeholder with LID and ID both -1, which takes the
            // new-record branch below; _SearchEinspeiser keeps its previous entry.
            if (ps == null)
            {
                ps = new SearchEinspeiser();
                ps.LID = -1;
                ps.ID = -1;
            }
            else
            {
                _SearchEinspeiser = ps;
            }

            // Editing needs the record's LID to equal the current LID, or LID 0 with ID -1, plus
            // existing edit mode and a passed module check. For example, LID 0 and ID -1 pass the
            // second test, while the null placeholder (LID -1) passes only through the first.
            if (ps.LID == this.DataModule.Settings.CurrentLID.ID || (ps.LID == 0 && ps.ID == -1))
                this.SetEditMode(this._EditMode && this.DataModule.CurrentUser.HasModule((LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums.EModules)49) == 1);
            else
                this.SetEditMode(false);

            EinspeiserInfo pi;
            // An ID of 0 or more names a stored record; -1 marks a new one.
            if (ps.ID > -1)
            {
                pi = this.DataModule.Functions.Einspeiser.GetEinspInfo(ps.LID, ps.ID);
                if (pi == null)
                {
                    // The cursor is reset before throwing so the wait cursor does not stay on.
                    MyCursor.SetDefaultCursor();
                    throw new ApplicationException(String.Format("Could not find datasupplier with LID {0} and ID {1}", ps.LID, ps.ID));
                }

                this.CtlInfo.Einspeiser = pi;

                this.DataSupplierGenericArticlesControl.DataSupplierDescription = pi.Alias;
                this.DataSupplierGenericArticlesControl.DataSupplierID = pi.ID;
                this.DataSupplierGenericArticlesControl.DataSupplierLicenseeID = pi.LID;

                this.TPC_GenArt.Enabled = pi.GenArts;

                this.CtlKatalog.KIDEinsp = pi.KIDEinsp;
                this.CtlKatalog.Value = pi.EinspKID;

                this.CtlExtraData.Einspeiser = pi;

                this.TPC_Katalog.Enabled = true;
                this.TPC_GenArt.Enabled = pi.GenArts;
                this.TPC_ExtraData.Enabled = true;

                _NewEinsp = false;

                // A page that is already selected raises no SelectedTabChanging, so it is loaded
                // here; if it cannot load, or generic articles are off, the view falls back to the
                // info tab.
                if (TC_Main.SelectedTab == TPC_GenArt.Tab)
                {
                    if (pi.GenArts)
                        this.TPC_GenArt.Enabled = this.DataSupplierGenericArticlesControl.LoadGenericArticles();
                    if (!this.TPC_GenArt.Enabled)
                        TC_Main.SelectedTab = TPC_Info.Tab;
                }
                else if (TC_Main.SelectedTab == TPC_ExtraData.Tab)
                {
                    TPC_ExtraData.Enabled = CtlExtraData.LoadData();
                    if (!TPC_ExtraData.Enabled)
                        TC_Main.SelectedTab = TPC_Info.Tab;
                }
            }
            else
            {
                // A new record gets an EinspeiserInfo carrying only LID and ID. The dependent
                // pages are cleared and disabled because catalogue and extra data need a stored
                // ID.
                pi = new EinspeiserInfo();
                pi.LID = ps.LID;
                pi.ID = ps.ID;
                this.CtlInfo.Einspeiser = pi;

                this.CtlKatalog.KIDEinsp = null;
                this.CtlKatalog.Value = null;

                this.DataSupplierGenericArticlesControl.Reset();

                this.CtlExtraData.Einspeiser = null;

                TC_Main.SelectedTab = TPC_Info.Tab;

                TPC_Katalog.Enabled = false;
                TPC_GenArt.Enabled = false;
                TPC_ExtraData.Enabled = false;

                _NewEinsp = true;
            }

            // Only the null placeholder disables the whole control; an entry passed with ID -1
            // stays open for input.
            this.Enabled = value != null;

            // Recomputes the save flag once the children hold their new data.
            this.Ctl_ValueChanged();

            MyCursor.SetDefaultCursor();
        }

        /// <summary>
        /// When editing is not allowed, the save button is hidden rather than disabled. The generic
        /// articles control is not switched here.
        /// </summary>
        private void SetEditMode(bool editMode)
        {
            this.CtlInfo.EditMode = editMode;
            this.CtlKatalog.EditMode = editMode;
            this.CtlExtraData.EditMode = editMode;
            this.But_Save.Visible = editMode;
        }


        private void Ctl_ValueChanged()
        {
            // Nothing is recomputed while _Working is set.
            if (this._Working)
                return;
             // One value drives both _MustSave and the save button: true if any of the three
             // saving children reports pending changes. The generic articles control is not
             // consulted.
             _MustSave = this.But_Save.Enabled = CtlInfo.MustSave || CtlKatalog.MustSave || CtlExtraData.MustSave;
        }

        /// <summary>
        /// Loads a page just before it is shown. If the load returns false, the switch is cancelled
        /// and the tab disabled until LoadData enables it again. Generic articles load only when
        /// their tab is enabled; extra data loads on every switch to it.
        /// </summary>
        private void TC_Main_SelectedTabChanging(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangingEventArgs e)
        {
            if (e.Tab == TPC_GenArt.Tab && e.Tab.Enabled)
            {
                MyCursor.SetWaitCursor();
                e.Cancel = !DataSupplierGenericArticlesControl.LoadGenericArticles();
                e.Tab.Enabled = !e.Cancel;
                MyCursor.SetDefaultCursor();
            }
            else if (e.Tab == TPC_ExtraData.Tab)
            {
                MyCursor.SetWaitCursor();
                e.Cancel = !CtlExtraData.LoadData();
                e.Tab.Enabled = !e.Cancel;
                MyCursor.SetDefaultCursor();
            }
        }

        private void Ctl_Katalog_ValueChanged(object sender, EventArgs e)
        {
            this.Ctl_ValueChanged();
        }


        #region Save Data

        private void But_Save_Click(object sender, EventArgs e)
        {
            this.Save(false);
        }

        public override ESaveError Save(bool fromCheckSave)
        {
            // Returns NONE at once when nothing changed. A fromCheckSave call still shows the
            // check-failure message but not the save-failure message.
            if (!_MustSave)
                return ESaveError.NONE;

            ESaveError erg = ESaveError.Check;

            // Checks run info first, then extra data; the first page that fails is selected and
            // erg stays Check.
            if (!this.CtlInfo.CheckForSave())
            {
                TC_Main.SelectedTab = TPC_Info.Tab;
            }
            else if (!this.CtlExtraData.CheckForSave())
            {
                TC_Main.SelectedTab = TPC_ExtraData.Tab;
            }
            else
            {
                erg = ESaveError.NONE;
            }

            if (erg != ESaveError.NONE)
            {
                ManagedMessageBox.Show(this._lManager, this, 594, 596, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                MyCursor.SetWaitCursor();

                erg = ESaveError.Save;

                EinspeiserInfo pi = null;
                // These flags choose the error text, and each stays true unless its own step
                // failed.
                bool unModerr = true;
                bool herNrCorrect = true;
                bool dlNrCorrect = true;

                // Catalogue and extra data need LID and ID from the saved info, so they run only
                // after info succeeds. A failure ends the chain and leaves that step's result in
                // erg.
                if ((erg = this.CtlInfo.Save(fromCheckSave)) == ESaveError.NONE)
                {
                    pi = this.CtlInfo.Einspeiser;

                    if ((erg = this.CtlKatalog.Save(fromCheckSave, pi.LID, pi.ID)) == ESaveError.NONE)
                    {
                        if ((erg = this.CtlExtraData.Save(fromCheckSave, pi.LID, pi.ID)) != ESaveError.NONE)
                        {
                            herNrCorrect = CtlExtraData.HerNrCorrect;
                            dlNrCorrect = CtlExtraData.DlNrCorrect;
                            TC_Main.SelectedTab = TPC_ExtraData.Tab;
                        }
                    }
                }
                else
                {
                    unModerr = this.CtlInfo.UniqueMatch;
                    TC_Main.SelectedTab = TPC_Info.Tab;
                }

                if (erg != ESaveError.NONE)
                {
                    if (!fromCheckSave)
                    {
                        // Priority is non-unique match, then HerNr, then DlNr, otherwise the
                        // general text. For example, an info save failing with UniqueMatch false
                        // selects 730 even if the other flags are also false.
                        int msgTxt = 595;
                        if (!unModerr)
                            msgTxt = 730;
                        else if (!herNrCorrect)
                            msgTxt = 751;
                        else if (!dlNrCorrect)
                            msgTxt = 893;

                        ManagedMessageBox.Show(this._lManager, this, msgTxt, 596, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    this._MustSave = false;

                    // A new record is reloaded by its now assigned ID so the dependent tabs become
                    // enabled, and the user may then assign it to the current KID.
                    if (_NewEinsp && pi != null)
                    {
                        SearchEinspeiser ps = new SearchEinspeiser();
                        ps.LID = pi.LID;
                        ps.ID = pi.ID;
                        this.LoadData(ps);

                        if (ManagedMessageBox.Show(this._lManager, this, 742, 597, MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                            this.DataModule.Functions.Einspeiser.AssignEinspToKID(pi.LID, pi.ID, this.DataModule.Settings.CurrentKID.ID);
                    }
                    else
                    {
                        // For a stored record, the save flag is refreshed and the changed display
                        // fields are copied into the search entry before the list is redrawn.
                        this.Ctl_ValueChanged();

                        this._SearchEinspeiser.Alias = pi.Alias;

                        this._SearchEinspeiser.Match = pi.Match;

                        if (this.CtlExtraData.ExtraData != null)
                        {
                            this._SearchEinspeiser.AvailableVID = this.CtlExtraData.ExtraData.AvailableVersion;
                            // The version label is null when the cache holds no entry for that
                            // version.
                            this._SearchEinspeiser.AvailableVIDBez = this.DataModule.Functions.DataCache.MasterDataVersions.ContainsKey(this._SearchEinspeiser.AvailableVID) ? this.DataModule.Functions.DataCache.MasterDataVersions[this._SearchEinspeiser.AvailableVID].Bez : null;
                        }

                        this._SearchControl.RefreshDisplay();
                    }
                }

                MyCursor.SetDefaultCursor();
            }

            return erg;
        }

        #endregion


        #region Code-Editor "Windows Form Designer generated code"

        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Die verwendeten Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose; the base class is
            // always called afterwards.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// CtlInfo, CtlKatalog and CtlExtraData feed the save flag and are saved by Save;
        /// DataSupplierGenericArticlesControl is only loaded and reset.
        /// </summary>
        private MyControls.MyTabControl TC_Main;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private MyControls.MyTabPageControl TPC_Info;
        private CtlEinspeiser_DetailInfo CtlInfo;
        private MyControls.MyTabPageControl TPC_GenArt;
        private MyControls.MyTabPageControl TPC_Katalog;
        private CtlEinspeiser_AssignKID CtlKatalog;
        private MyControls.MyButton But_Save;
        private MyControls.MyTabPageControl TPC_ExtraData;
        private CtlEinspeiser_ExtraData CtlExtraData;
        private DataSupplierGenericArticlesControl DataSupplierGenericArticlesControl;

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode muss nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtlEinspeiser_Detail));
            Infragistics.Win.UltraWinTabControl.UltraTab TPC_Info_Tab = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab TPC_GenArt_Tab = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab TPC_Katalog_Tab = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab TPC_ExtraData_Tab = new Infragistics.Win.UltraWinTabControl.UltraTab();
            TPC_Info = new MyControls.MyTabPageControl();
            CtlInfo = new CtlEinspeiser_DetailInfo();
            TPC_GenArt = new MyControls.MyTabPageControl();
            DataSupplierGenericArticlesControl = new DataSupplierGenericArticlesControl();
            TPC_Katalog = new MyControls.MyTabPageControl();
            CtlKatalog = new CtlEinspeiser_AssignKID();
            TPC_ExtraData = new MyControls.MyTabPageControl();
            CtlExtraData = new CtlEinspeiser_ExtraData();
            But_Save = new MyControls.MyButton();
            TC_Main = new MyControls.MyTabControl();
            ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            TPC_Info.SuspendLayout();
            TPC_GenArt.SuspendLayout();
            TPC_Katalog.SuspendLayout();
            TPC_ExtraData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)TC_Main).BeginInit();
            TC_Main.SuspendLayout();
            SuspendLayout();
            // 
            // TPC_Info
            // 
            TPC_Info.Controls.Add(CtlInfo);
            TPC_Info.Location = new System.Drawing.Point(1, 23);
            TPC_Info.Name = "TPC_Info";
            TPC_Info.Size = new System.Drawing.Size(480, 684);
            TPC_Info.TextID = -1;
            // 
            // CtlInfo
            // 
            CtlInfo.Dock = DockStyle.Fill;
            CtlInfo.EditMode = true;
            CtlInfo.Location = new System.Drawing.Point(0, 0);
            CtlInfo.MinimumSize = new System.Drawing.Size(0, 686);
            CtlInfo.MustSave = false;
            CtlInfo.Name = "CtlInfo";
            CtlInfo.Owner = null;
            CtlInfo.Padding = new Padding(3);
            CtlInfo.Size = new System.Drawing.Size(480, 686);
            CtlInfo.TabIndex = 0;
            CtlInfo.UniqueMatch = false;
            CtlInfo.UseCheckSave = true;
            CtlInfo.Working = false;
            CtlInfo.ValueChanged += new MILATIA.NormDelegate(Ctl_ValueChanged);
            // 
            // TPC_GenArt
            // 
            TPC_GenArt.Controls.Add(DataSupplierGenericArticlesControl);
            TPC_GenArt.Location = new System.Drawing.Point(-10000, -10000);
            TPC_GenArt.Name = "TPC_GenArt";
            TPC_GenArt.Size = new System.Drawing.Size(480, 684);
            TPC_GenArt.TextID = -1;
            // 
            // DataSupplierGenericArticlesControl
            // 
            DataSupplierGenericArticlesControl.Dock = System.Windows.Forms.DockStyle.Fill;
            DataSupplierGenericArticlesControl.EditMode = true;
            DataSupplierGenericArticlesControl.Location = new System.Drawing.Point(0, 0);
            DataSupplierGenericArticlesControl.MustSave = false;
            DataSupplierGenericArticlesControl.Name = "DataSupplierGenericArticlesControl";
            DataSupplierGenericArticlesControl.Owner = null;
            DataSupplierGenericArticlesControl.Size = new System.Drawing.Size(480, 684);
            DataSupplierGenericArticlesControl.TabIndex = 0;
            DataSupplierGenericArticlesControl.UseCheckSave = true;
            DataSupplierGenericArticlesControl.Working = false;
            // 
            // TPC_Katalog
            // 
            TPC_Katalog.Controls.Add(CtlKatalog);
            TPC_Katalog.Location = new System.Drawing.Point(-10000, -10000);
            TPC_Katalog.Name = "TPC_Katalog";
            TPC_Katalog.Size = new System.Drawing.Size(480, 684);
            TPC_Katalog.TextID = -1;
            // 
            // CtlKatalog
            // 
            CtlKatalog.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            CtlKatalog.EditMode = true;
            CtlKatalog.KIDEinsp = ((System.Collections.Generic.List<short>)(resources.GetObject("CtlKatalog.KIDEinsp")));
            CtlKatalog.Location = new System.Drawing.Point(0, 0);
            CtlKatalog.MustSave = false;
            CtlKatalog.Name = "CtlKatalog";
            CtlKatalog.Owner = null;
            CtlKatalog.Size = new System.Drawing.Size(480, 684);
            CtlKatalog.TabIndex = 0;
            CtlKatalog.UseCheckSave = true;
            CtlKatalog.Working = false;
            CtlKatalog.ValueChanged += new EventHandler(Ctl_Katalog_ValueChanged);
            // 
            // TPC_ExtraData
            // 
            TPC_ExtraData.Controls.Add(CtlExtraData);
            TPC_ExtraData.Location = new System.Drawing.Point(-10000, -10000);
            TPC_ExtraData.Name = "TPC_ExtraData";
            TPC_ExtraData.Size = new System.Drawing.Size(480, 684);
            TPC_ExtraData.TextID = -1;
            // 
            // CtlExtraData
            // 
            CtlExtraData.DlNrCorrect = false;
            CtlExtraData.Dock = DockStyle.Fill;
            CtlExtraData.EditMode = true;
            CtlExtraData.Einspeiser = null;
            CtlExtraData.HerNrCorrect = false;
            CtlExtraData.Location = new System.Drawing.Point(0, 0);
            CtlExtraData.MustSave = false;
            CtlExtraData.Name = "CtlExtraData";
            CtlExtraData.Owner = null;
            CtlExtraData.Size = new System.Drawing.Size(480, 684);
            CtlExtraData.TabIndex = 0;
            CtlExtraData.UseCheckSave = true;
            CtlExtraData.Working = false;
            CtlExtraData.ValueChanged += new MILATIA.NormDelegate(Ctl_ValueChanged);
            // 
            // But_Save
            // 
            But_Save.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            But_Save.Location = new System.Drawing.Point(406, 716);
            But_Save.Name = "But_Save";
            But_Save.RightsFailedAction = MILATIA.Security.ERightsAction.Hide;
            But_Save.RightsOkayAction = MILATIA.Security.ERightsAction.Show;
            But_Save.Size = new System.Drawing.Size(75, 23);
            But_Save.TabIndex = 26;
            But_Save.Text = "But_Save";
            But_Save.TextID = 580;
            But_Save.Click += But_Save_Click;
            // 
            // TC_Main
            // 
            TC_Main.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            TC_Main.Controls.Add(ultraTabSharedControlsPage1);
            TC_Main.Controls.Add(TPC_Info);
            TC_Main.Controls.Add(TPC_GenArt);
            TC_Main.Controls.Add(TPC_Katalog);
            TC_Main.Controls.Add(TPC_ExtraData);
            TC_Main.Location = new System.Drawing.Point(0, 0);
            TC_Main.Name = "TC_Main";
            TC_Main.SharedControlsPage = ultraTabSharedControlsPage1;
            TC_Main.Size = new System.Drawing.Size(484, 710);
            TC_Main.TabIndex = 0;

            TPC_Info_Tab.TabPage = TPC_Info;
            TPC_Info_Tab.Text = "TPC_Info";
            TPC_GenArt_Tab.TabPage = TPC_GenArt;
            TPC_GenArt_Tab.Text = "TPC_GenArt";
            TPC_Katalog_Tab.TabPage = TPC_Katalog;
            TPC_Katalog_Tab.Text = "TPC_Katalog";
            TPC_ExtraData_Tab.TabPage = TPC_ExtraData;
            TPC_ExtraData_Tab.Text = "TPC_ExtraData";
            TC_Main.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] { TPC_Info_Tab, TPC_GenArt_Tab, TPC_Katalog_Tab, TPC_ExtraData_Tab });
            TC_Main.SelectedTabChanging += TC_Main_SelectedTabChanging;
            // 
            // ultraTabSharedControlsPage1
            // 
            ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            ultraTabSharedControlsPage1.Size = new System.Drawing.Size(480, 684);

            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            Controls.Add(But_Save);
            Controls.Add(TC_Main);
            Name = "CtlEinspeiser_Detail";
            Size = new System.Drawing.Size(484, 742);
            TPC_Info.ResumeLayout(false);
            TPC_GenArt.ResumeLayout(false);
            TPC_Katalog.ResumeLayout(false);
            TPC_ExtraData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)TC_Main).EndInit();
            TC_Main.ResumeLayout(false);
            ResumeLayout(false);

        }

        #endregion
    }
}
