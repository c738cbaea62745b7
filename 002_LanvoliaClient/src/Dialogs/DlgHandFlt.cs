/*
 * Shows hand filters for the current user and lets the user pick a filter in CB_Filter and one of
 * its versions in VersionComboBox, then loads that pair into the embedded Prop_HandFlt control.
 * OnCreateControl sets which buttons and menu items the user's modules allow, fills the filter
 * list, links two grids of Prop_HandFlt and restores the filter last chosen for the current
 * licensee from the settings. A filter change copies that row's hidden attributes into
 * Prop_HandFlt and reloads the version list, and a version change hands version and filter ID to
 * Prop_HandFlt and calls Load_Data. The saveSettingsDisabled flag keeps reloads done by code from
 * saving the filter choice, and IsDataRefreshing is raised while data is being reloaded. Context
 * menu items and buttons open sub-dialogs with the current filter and version, and some of them
 * reload the lists afterwards.
 */
using System;
using System.Windows.Forms;
using Lanvolia.Client.Globals;

namespace Lanvolia.Client.Dialogs
{
    /// <summary>
    /// Main form for hand filters, with a context menu (CM) for filter management and export and
    /// buttons for reports, CSV export and loading.
    /// </summary>
    public class DlgHandFlt : Lanvolia.Client.Custom.MainForm, LANVOLIA.V2.Datatypes.Interfaces.IRefreshDialog
    {
        internal System.Windows.Forms.MenuItem But_Del_Einsp_Flt;
        internal System.Windows.Forms.MenuItem But_Exp_Flt;
        internal Lanvolia.Client.Custom.LANVOLIAButton But_Reports;
        internal System.Windows.Forms.MenuItem But_Transfer_Flt;
        internal System.Windows.Forms.MenuItem But_Verw_Flt;
        internal Lanvolia.Client.Custom.LANVOLIACombo CB_Filter;
        internal System.Windows.Forms.ContextMenu CM;
        internal System.Windows.Forms.MenuItem CopyTradeFilterButton;
        internal Lanvolia.Client.Custom.LANVOLIALabel Lab_Filter;
        internal LANVOLIA.Client.V2.MyControls.MyButton LoadButton;
        internal Lanvolia.Client.Custom.Prop_HandFlt Prop_HandFlt;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// While true, CB_Filter_ValueChanged does not write the chosen filter to the settings. It
        /// is set around the filter reloads in OnCreateControl, But_Del_Einsp_Flt_Click and
        /// But_Verw_Flt_Click, so that selecting row 0 during a reload does not overwrite the
        /// stored choice.
        /// </summary>
        private bool saveSettingsDisabled;
        internal LANVOLIA.Client.V2.MyControls.MyComboBox VersionComboBox;
        internal System.Windows.Forms.MenuItem But_AllGenarts;
        internal System.Windows.Forms.MenuItem But_NewGenArt;
        internal System.Windows.Forms.MenuItem But_NotProcessedGenArts;
        internal Lanvolia.Client.Custom.LANVOLIAButton But_CSV_Export;
        internal LANVOLIA.Client.V2.MyControls.MyLabel VersionLabel;
        /// <summary>
        /// Builds the controls and adds Prop_HandFlt to the base form's Custom collection.
        /// </summary>
        public DlgHandFlt() : base()
        {
            InitializeComponent();
            Custom.Add(Prop_HandFlt);
        }

        /// <summary>
        /// Runs the default constructor first, so the controls exist before Deadline is set.
        /// </summary>
        public DlgHandFlt(DateTime deadLine) : this()
        {
            Deadline = deadLine;
            this.saveSettingsDisabled = false;
        }

        /// <summary>
        /// Set to true while this form reloads filter, version or grid data, and reset to false
        /// once the reload is done.
        /// </summary>
        public bool IsDataRefreshing { get; set; }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Replaces the placeholder captions from InitializeComponent with texts from MSG. Some
        /// texts are looked up by enum and some by numeric ID. The base call comes last.
        /// </summary>
        protected override void Load_MSG()
        {
            Text = MSG.Get(MSG_DLG.HANDFLT);
            this.But_Verw_Flt.Text = MSG.Get(MSG_BUT.MANAGE_FLT);
            this.But_Exp_Flt.Text = MSG.Get(MSG_BUT.EXPORT_FLT);
            this.But_CSV_Export.Text = MSG.Get(MSG_BUT.CSV_FILE);
            this.But_Transfer_Flt.Text = MSG.Get(MSG_BUT.TRANS_FLT);
            this.Lab_Filter.Text = MSG.Get(MSG_LAB.FILTER);
            this.But_Reports.Text = MSG.Get(MSG_BUT.REPORTS);
            this.But_Del_Einsp_Flt.Text = MSG.Get(MSG_BUT.EINSP_DEL_FLT);
            this.But_AllGenarts.Text = MSG.Get(MSG_BUT.All_GENARTS);
            this.But_NewGenArt.Text = MSG.Get(MSG_BUT.NEW);
            this.But_NotProcessedGenArts.Text = MSG.Get(MSG_BUT.NOT_PROCESSED);
            this.CopyTradeFilterButton.Text = MSG.Get(1257);
            this.VersionLabel.Text = MSG.Get(583);
            this.LoadButton.Text = MSG.Get(1011);
            base.Load_MSG();
        }

        /// <summary>
        /// Three grids are handled: the Einsp and GenArt grids of the Einsp view and the Einsp grid
        /// of the GenArt view. All three leave edit mode first and only then call UpdateData, so a
        /// cell still being edited is committed before the rows are written back.
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // to save changes in genart mode grid to prevent restore default value of property obsolete;
            Prop_HandFlt.Prop_HandFltEinsp.Grid_Einsps.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.ExitEditMode);
            Prop_HandFlt.Prop_HandFltEinsp.Grid_GenArts.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.ExitEditMode);
            Prop_HandFlt.Prop_HandFltGenArt.Grid_Einsps.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.ExitEditMode);
            Prop_HandFlt.Prop_HandFltEinsp.Grid_Einsps.UpdateData();
            Prop_HandFlt.Prop_HandFltEinsp.Grid_GenArts.UpdateData();
            Prop_HandFlt.Prop_HandFltGenArt.Grid_Einsps.UpdateData();
            base.OnClosing(e);
        }

        /// <summary>
        /// Without a DataModule the method returns before base.OnCreateControl, and no visibility,
        /// data or selection is set up.
        /// </summary>
        protected override void OnCreateControl()
        {
            if (MainApp.DataModule == null)
            {
                return;
            }
            base.OnCreateControl();
            // Suppresses saving while Load_CB_Flt selects row 0, so SetSelectedTradeFilter can
            // still restore the stored filter afterwards.
            this.saveSettingsDisabled = true;
            LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserInfo.CustomerUserInfo_V2 customerUserInfo = MainApp.DataModule.CurrentUser;
            // HasModule returns a number, and only the value 1 counts as having the module. The
            // four admin menu items are shown or hidden together.
            if (customerUserInfo.HasModule(LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums.EModules.TRADEFILTERADMIN) == 1)
            {
                this.But_Verw_Flt.Visible = true;
                this.But_Transfer_Flt.Visible = true;
                this.CopyTradeFilterButton.Visible = true;
                this.But_Del_Einsp_Flt.Visible = true;
            }
            else
            {
                this.But_Verw_Flt.Visible = false;
                this.But_Transfer_Flt.Visible = false;
                this.CopyTradeFilterButton.Visible = false;
                this.But_Del_Einsp_Flt.Visible = false;
            }
            this.But_Exp_Flt.Visible = MainApp.DataModule.CurrentUser.HasModule(LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums.EModules.TRADEFILTER_EXPORT) == 1;
            // Reports are offered only when three conditions hold: the user has the REPORTS
            // module, the data language uses Windows code page 1252, and the process is 32-bit.
            if (MainApp.DataModule.CurrentUser.HasModule(LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums.EModules.REPORTS) == 1
                && MainApp.DataModule.CurrentDataLanguage.WindowsCodePage == 1252
                && !Environment.Is64BitProcess)
            {
                this.But_Reports.Visible = true;
            }
            else
            {
                this.But_Reports.Visible = false;
            }

            this.But_CSV_Export.Visible = MainApp.DataModule.CurrentUser.HasModule(LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums.EModules.IMPORT_EXPORT_VP) == 1;
            // This is only the first visibility of LoadButton; for PIPELINE users
            // CB_Filter_ValueChanged changes it again for each selected filter.
            this.LoadButton.Visible = customerUserInfo.HasModule(LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums.EModules.PIPELINE) == 1;
            // Sets the bound columns before RefreshVersionComboBox assigns a data source, because
            // the version rows are read by their ID value.
            this.VersionComboBox.DisplayMember = "DisplayText";
            this.VersionComboBox.ValueMember = "ID";
            Load_CB_Flt();

            // Gives the GenArt view's grid a reference to the Einsp view's grid object.
            this.Prop_HandFlt.Prop_HandFltGenArt.Grid_Einsps.Grid_Einsps = this.Prop_HandFlt.Prop_HandFltEinsp.Grid_Einsps;
            SetSelectedTradeFilter();
            this.saveSettingsDisabled = false;
        }

        /// <summary>
        /// Passes the current version ID to the dialog. After the modal dialog closes, the filter
        /// list is reloaded with saving suppressed.
        /// </summary>
        private void But_Del_Einsp_Flt_Click(object sender, System.EventArgs e)
        {
            DlgHandFltDelEinspFlt frmDlgHandFltDelEinspFlt = new DlgHandFltDelEinspFlt(Convert.ToInt16(VersionComboBox.Value));
            frmDlgHandFltDelEinspFlt.ShowDialog(this);
            this.saveSettingsDisabled = true;
            Load_CB_Flt();
            this.saveSettingsDisabled = false;
        }

        /// <summary>
        /// Convert turns a null value into 0, but CM_Popup disables this item whenever either combo
        /// has no value.
        /// </summary>
        private void But_Exp_Flt_Click(object sender, System.EventArgs e)
        {

            int intFltID = Convert.ToInt32(this.CB_Filter.Value);
            short vid = Convert.ToInt16(this.VersionComboBox.Value);
            DlgHandFltExp frmDlgHandFltExp = new DlgHandFltExp(intFltID, vid);
            frmDlgHandFltExp.ShowDialog(this);
        }

        /// <summary>
        /// VID, FltID and OldVID are set only when the selected version row is bound to a
        /// MasterDataVersion. OldVID also needs a previous version. Otherwise the report dialog
        /// opens with its defaults.
        /// </summary>
        private void But_Reports_Click(object sender, System.EventArgs e)
        {

            DlgHandFltReport frmDlgHandFltReport = new DlgHandFltReport();

            var version = this.VersionComboBox.SelectedRow.ListObject as LANVOLIA.V2.Datatypes.MasterData.MasterDataVersion;

            if (version != null)
            {
                frmDlgHandFltReport.VID = version.ID;

                frmDlgHandFltReport.FltID = Convert.ToDecimal(this.CB_Filter.SelectedRow.Cells["FID"].Value);

                if (version.PreviousVersionID.HasValue)
                {
                    frmDlgHandFltReport.OldVID = version.PreviousVersionID.Value;
                }
            }

            frmDlgHandFltReport.ShowDialog(this);
        }

        /// <summary>
        /// After the transfer, the version list of the current filter is reloaded, because the
        /// transfer can change its versions.
        /// </summary>
        private void But_Transfer_Flt_Click(object sender, System.EventArgs e)
        {

            DlgHandFltTransfer frmDlgHandFltTransfer = new DlgHandFltTransfer(System.Convert.ToInt16(this.VersionComboBox.Value), Convert.ToInt32(this.CB_Filter.Value));
            frmDlgHandFltTransfer.ShowDialog(this);
            RefreshVersionComboBox();
        }

        /// <summary>
        /// After the admin dialog closes, the filter list is reloaded with saving suppressed,
        /// because filters may have been added or removed.
        /// </summary>
        private void But_Verw_Flt_Click(object sender, System.EventArgs e)
        {

            DlgHandFltAdmin frmDlgHandFltAdmin = new DlgHandFltAdmin();
            frmDlgHandFltAdmin.ShowDialog(this);
            this.saveSettingsDisabled = true;
            Load_CB_Flt();
            this.saveSettingsDisabled = false;
        }

        /// <summary>
        /// A null value, for example during rebinding, is ignored. The hidden columns
        /// filter_category, filter_type and prio_enabled are copied into Prop_HandFlt before
        /// RefreshVersionComboBox runs, so a version change that this triggers loads data with the
        /// new filter's settings.
        /// </summary>
        private void CB_Filter_ValueChanged(object sender, System.EventArgs e)
        {
            if (CB_Filter.Value != null)
            {
                LANVOLIA.Client.V2.MyCursor.SetWaitCursor();
                this.IsDataRefreshing = true;
                this.Prop_HandFlt.FltID = Convert.ToDecimal(CB_Filter.Value);
                short filterCategory = Convert.ToInt16(this.CB_Filter.SelectedRow.Cells["filter_category"].Value);
                this.Prop_HandFlt.FilterCategory = filterCategory;
                short filterType = Convert.ToInt16(this.CB_Filter.SelectedRow.Cells["filter_type"].Value);
                this.Prop_HandFlt.FilterType = filterType;
                bool prioEnabled = Convert.ToBoolean(this.CB_Filter.SelectedRow.Cells["prio_enabled"].Value);
                this.Prop_HandFlt.PrioEnabled = prioEnabled;
                RefreshVersionComboBox();

                if (MainApp.DataModule.CurrentUser.HasModule(LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums.EModules.PIPELINE) == 1)
                {
                    // For PIPELINE users, LoadButton is visible only when the selected filter row
                    // has an online_filter_id that is not DBNull.
                    LoadButton.Visible = !Convert.IsDBNull(this.CB_Filter.SelectedRow.Cells["online_filter_id"].Value);
                }

                this.IsDataRefreshing = false;
                LANVOLIA.Client.V2.MyCursor.SetDefaultCursor();
                if (this.CB_Filter.IsDroppedDown)
                {
                    this.CB_Filter.ToggleDropdown();
                }

                // Saves only into a settings entry that already exists for the current licensee
                // ID. SetSelectedTradeFilter is what creates the entry when none exists.
                if (!this.saveSettingsDisabled)
                {
                    LANVOLIA.DataModule.Settings.TradeFilter.TradeFilterSettings filterSettings;

                    if (MainApp.DataModule.Settings.CatalogData.TradeFilterSettings.TryGetValue(MainApp.DataModule.Settings.CurrentLID.ID, out filterSettings))
                    {
                        filterSettings.SetSelectedTradeFilter(Convert.ToInt32(this.CB_Filter.Value));

                        MainApp.DataModule.Settings.Save();
                    }
                }
            }
        }

        /// <summary>
        /// Runs just before the context menu opens. Export, transfer and copy need both a filter
        /// and a version, so these three items are disabled if either combo value is null.
        /// </summary>
        private void CM_Popup(object sender, System.EventArgs e)
        {
            if (CB_Filter.Value == null || VersionComboBox.Value == null)
            {
                But_Exp_Flt.Enabled = false;
                But_Transfer_Flt.Enabled = false;
                CopyTradeFilterButton.Enabled = false;
            }
            else
            {
                But_Exp_Flt.Enabled = true;
                But_Transfer_Flt.Enabled = true;
                CopyTradeFilterButton.Enabled = true;
            }
        }

        /// <summary>
        /// Passes all filters from Get_All_Flt(0) and the current filter ID to the copy dialog.
        /// Afterwards Prop_HandFlt reloads its data whatever the dialog result, but CB_Filter
        /// itself is not rebound.
        /// </summary>
        private void CopyTradeFilterButton_Click(object sender, System.EventArgs e)
        {
            var allTradefilter = Lanvolia.Client.Globals.Services.HandFlt.Get_All_Flt(0);
            LANVOLIA.Client.V2.Dialogs.Katalog.TradeFilter.CopyTradeFilterDialog Form = new LANVOLIA.Client.V2.Dialogs.Katalog.TradeFilter.CopyTradeFilterDialog(allTradefilter, Convert.ToInt32(CB_Filter.Value));

            Form.ShowDialog(this);


            IsDataRefreshing = true;
            this.Prop_HandFlt.Load_Data();
            IsDataRefreshing = false;

        }

        /// <summary>
        /// Creates and places the controls, builds the context menu with the But_AllGenarts submenu
        /// (New and Not processed) and wires all event handlers. The captions set here are
        /// placeholders until Load_MSG replaces them.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance Appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand UltraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance Appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand UltraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance Appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance15 = new Infragistics.Win.Appearance();
            this.CM = new System.Windows.Forms.ContextMenu();
            this.But_Verw_Flt = new System.Windows.Forms.MenuItem();
            this.But_Del_Einsp_Flt = new System.Windows.Forms.MenuItem();
            this.But_Transfer_Flt = new System.Windows.Forms.MenuItem();
            this.But_Exp_Flt = new System.Windows.Forms.MenuItem();
            this.CopyTradeFilterButton = new System.Windows.Forms.MenuItem();
            this.But_AllGenarts = new System.Windows.Forms.MenuItem();
            this.But_NewGenArt = new System.Windows.Forms.MenuItem();
            this.But_NotProcessedGenArts = new System.Windows.Forms.MenuItem();
            this.Lab_Filter = new Lanvolia.Client.Custom.LANVOLIALabel();
            this.CB_Filter = new Lanvolia.Client.Custom.LANVOLIACombo();
            this.Prop_HandFlt = new Lanvolia.Client.Custom.Prop_HandFlt();
            this.But_Reports = new Lanvolia.Client.Custom.LANVOLIAButton();
            this.VersionLabel = new LANVOLIA.Client.V2.MyControls.MyLabel();
            this.VersionComboBox = new LANVOLIA.Client.V2.MyControls.MyComboBox();
            this.LoadButton = new LANVOLIA.Client.V2.MyControls.MyButton();
            this.But_CSV_Export = new Lanvolia.Client.Custom.LANVOLIAButton();
            ((System.ComponentModel.ISupportInitialize)(this.CB_Filter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VersionComboBox)).BeginInit();
            this.SuspendLayout();
            //
            //CM
            //
            this.CM.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
			this.But_Verw_Flt,
			this.But_Del_Einsp_Flt,
			this.But_Transfer_Flt,
			this.But_Exp_Flt,
			this.CopyTradeFilterButton,
			this.But_AllGenarts
		});
            this.CM.Popup += CM_Popup;
            //
            //But_Verw_Flt
            //
            this.But_Verw_Flt.Index = 0;
            this.But_Verw_Flt.Text = "But_Verw_Flt";
            this.But_Verw_Flt.Click += But_Verw_Flt_Click;
            //
            //But_Del_Einsp_Flt
            //
            this.But_Del_Einsp_Flt.Index = 1;
            this.But_Del_Einsp_Flt.Text = "But_Del_Einsp_Flt";
            this.But_Del_Einsp_Flt.Click += But_Del_Einsp_Flt_Click;
            //
            //But_Transfer_Flt
            //
            this.But_Transfer_Flt.Index = 2;
            this.But_Transfer_Flt.Text = "But_Transfer_Flt";
            this.But_Transfer_Flt.Click += But_Transfer_Flt_Click;
            //
            //But_Exp_Flt
            //
            this.But_Exp_Flt.Index = 3;
            this.But_Exp_Flt.Text = "But_Exp_Flt";
            this.But_Exp_Flt.Click += But_Exp_Flt_Click;
            //
            //CopyTradeFilterButton
            //
            this.CopyTradeFilterButton.Index = 4;
            this.CopyTradeFilterButton.Text = "CopyTradeFilterButton";
            this.CopyTradeFilterButton.Click += CopyTradeFilterButton_Click;
            //
            //But_AllGenarts
            //
            this.But_AllGenarts.Index = 5;
            this.But_AllGenarts.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
			this.But_NewGenArt,
			this.But_NotProcessedGenArts
		});
            this.But_AllGenarts.Text = "But_AllGenarts";
            //
            //But_NewGenArt
            //
            this.But_NewGenArt.Index = 0;
            this.But_NewGenArt.Text = "But_NewGenArt";
            this.But_NewGenArt.Click += But_NewGenArt_Click;
            //
            //But_NotProcessedGenArts
            //
            this.But_NotProcessedGenArts.Index = 1;
            this.But_NotProcessedGenArts.Text = "But_NotProcessedGenArts";
            this.But_NotProcessedGenArts.Click += But_NotProcessedGenArts_Click;
            //
            //Lab_Filter
            //
            Appearance3.TextVAlignAsString = "Middle";
            this.Lab_Filter.Appearance = Appearance3;
            this.Lab_Filter.Font = new System.Drawing.Font("Microsoft YaHei", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
            this.Lab_Filter.Location = new System.Drawing.Point(12, 12);
            this.Lab_Filter.Name = "Lab_Filter";
            this.Lab_Filter.Size = new System.Drawing.Size(100, 25);
            this.Lab_Filter.TabIndex = 0;
            this.Lab_Filter.Text = "Lab_Filter";
            //
            //CB_Filter
            //
            this.CB_Filter.AutoSize = false;
            this.CB_Filter.Cursor = System.Windows.Forms.Cursors.Default;
            UltraGridBand1.ColHeadersVisible = false;
            this.CB_Filter.DisplayLayout.BandsSerializer.Add(UltraGridBand1);
            this.CB_Filter.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.CB_Filter.Font = new System.Drawing.Font("Microsoft YaHei", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
            this.CB_Filter.Location = new System.Drawing.Point(118, 12);
            this.CB_Filter.Name = "CB_Filter";
            this.CB_Filter.Size = new System.Drawing.Size(200, 25);
            this.CB_Filter.TabIndex = 1;
            this.CB_Filter.ValueChanged += CB_Filter_ValueChanged;
            //
            //Prop_HandFlt
            //
            this.Prop_HandFlt.Anchor = (System.Windows.Forms.AnchorStyles.Top | (System.Windows.Forms.AnchorStyles.Bottom | (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.Prop_HandFlt.Cursor = System.Windows.Forms.Cursors.Default;
            this.Prop_HandFlt.EditMode = false;
            this.Prop_HandFlt.Font = new System.Drawing.Font("Microsoft YaHei", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
            this.Prop_HandFlt.Location = new System.Drawing.Point(0, 97);
            this.Prop_HandFlt.Name = "Prop_HandFlt";
            this.Prop_HandFlt.Owner = null;
            this.Prop_HandFlt.SelectedTradeFilterID = 0;
            this.Prop_HandFlt.Size = new System.Drawing.Size(968, 584);
            this.Prop_HandFlt.TabIndex = 4;
            //
            //But_Reports
            //
            this.But_Reports.Font = new System.Drawing.Font("Microsoft YaHei", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
            this.But_Reports.Location = new System.Drawing.Point(324, 12);
            this.But_Reports.Name = "But_Reports";
            this.But_Reports.Size = new System.Drawing.Size(85, 25);
            this.But_Reports.TabIndex = 5;
            this.But_Reports.Text = "But_Reports";
            this.But_Reports.Click += But_Reports_Click;
            //
            //VersionLabel
            //
            this.VersionLabel.Location = new System.Drawing.Point(12, 43);
            this.VersionLabel.Name = "VersionLabel";
            this.VersionLabel.Size = new System.Drawing.Size(100, 25);
            this.VersionLabel.TabIndex = 2;
            this.VersionLabel.Text = "VersionLabel";
            this.VersionLabel.TextID = 583;
            //
            //VersionComboBox
            //
            this.VersionComboBox.AutoSize = false;
            Appearance13.BackColor = System.Drawing.SystemColors.Window;
            Appearance13.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.VersionComboBox.DisplayLayout.Appearance = Appearance13;
            UltraGridBand2.ColHeadersVisible = false;
            this.VersionComboBox.DisplayLayout.BandsSerializer.Add(UltraGridBand2);
            this.VersionComboBox.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.VersionComboBox.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            Appearance14.BackColor = System.Drawing.SystemColors.ActiveBorder;
            Appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            Appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            Appearance14.BorderColor = System.Drawing.SystemColors.Window;
            this.VersionComboBox.DisplayLayout.GroupByBox.Appearance = Appearance14;
            Appearance12.ForeColor = System.Drawing.SystemColors.GrayText;
            this.VersionComboBox.DisplayLayout.GroupByBox.BandLabelAppearance = Appearance12;
            this.VersionComboBox.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            Appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            Appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            Appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            Appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.VersionComboBox.DisplayLayout.GroupByBox.PromptAppearance = Appearance4;
            this.VersionComboBox.DisplayLayout.MaxColScrollRegions = 1;
            this.VersionComboBox.DisplayLayout.MaxRowScrollRegions = 1;
            Appearance5.BackColor = System.Drawing.SystemColors.Window;
            Appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.VersionComboBox.DisplayLayout.Override.ActiveCellAppearance = Appearance5;
            Appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            Appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.VersionComboBox.DisplayLayout.Override.ActiveRowAppearance = Appearance6;
            this.VersionComboBox.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.VersionComboBox.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            Appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.VersionComboBox.DisplayLayout.Override.CardAreaAppearance = Appearance7;
            Appearance8.BorderColor = System.Drawing.Color.Silver;
            Appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.VersionComboBox.DisplayLayout.Override.CellAppearance = Appearance8;
            this.VersionComboBox.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.VersionComboBox.DisplayLayout.Override.CellPadding = 0;
            Appearance9.BackColor = System.Drawing.SystemColors.Control;
            Appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            Appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            Appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            Appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.VersionComboBox.DisplayLayout.Override.GroupByRowAppearance = Appearance9;
            Appearance10.TextHAlignAsString = "Left";
            this.VersionComboBox.DisplayLayout.Override.HeaderAppearance = Appearance10;
            this.VersionComboBox.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.VersionComboBox.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            Appearance11.BackColor = System.Drawing.SystemColors.Window;
            Appearance11.BorderColor = System.Drawing.Color.Silver;
            this.VersionComboBox.DisplayLayout.Override.RowAppearance = Appearance11;
            this.VersionComboBox.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            Appearance15.BackColor = System.Drawing.SystemColors.ControlLight;
            this.VersionComboBox.DisplayLayout.Override.TemplateAddRowAppearance = Appearance15;
            this.VersionComboBox.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.VersionComboBox.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.VersionComboBox.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.VersionComboBox.Location = new System.Drawing.Point(118, 43);
            this.VersionComboBox.MaxBandDepth = 1;
            this.VersionComboBox.Name = "VersionComboBox";
            this.VersionComboBox.Size = new System.Drawing.Size(200, 25);
            this.VersionComboBox.TabIndex = 3;
            this.VersionComboBox.InitializeLayout += VersionComboBox_InitializeLayout;
            this.VersionComboBox.ValueChanged += VersionComboBox_ValueChanged;
            //
            //LoadButton
            //
            this.LoadButton.Location = new System.Drawing.Point(324, 43);
            this.LoadButton.Name = "LoadButton";
            this.LoadButton.RightsFailedAction = MILATIA.Security.ERightsAction.Enabled;
            this.LoadButton.RightsOkayAction = MILATIA.Security.ERightsAction.None;
            this.LoadButton.Size = new System.Drawing.Size(85, 25);
            this.LoadButton.TabIndex = 6;
            this.LoadButton.Text = "LoadButton";
            this.LoadButton.TextID = 1011;
            this.LoadButton.Click += LoadButton_Click;
            //
            //But_CSV_Export
            //
            this.But_CSV_Export.Font = new System.Drawing.Font("Microsoft YaHei", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
            this.But_CSV_Export.Location = new System.Drawing.Point(415, 12);
            this.But_CSV_Export.Name = "But_CSV_Export";
            this.But_CSV_Export.Size = new System.Drawing.Size(85, 25);
            this.But_CSV_Export.TabIndex = 7;
            this.But_CSV_Export.Text = "But_CSV_Export";
            this.But_CSV_Export.Click += But_CSV_Export_Click;
            //
            //DlgHandFlt
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(968, 678);
            this.ContextMenu = this.CM;
            this.Controls.Add(this.But_CSV_Export);
            this.Controls.Add(this.LoadButton);
            this.Controls.Add(this.VersionComboBox);
            this.Controls.Add(this.VersionLabel);
            this.Controls.Add(this.But_Reports);
            this.Controls.Add(this.Prop_HandFlt);
            this.Controls.Add(this.CB_Filter);
            this.Controls.Add(this.Lab_Filter);
            this.Name = "DlgHandFlt";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "DlgHandFlt";
            ((System.ComponentModel.ISupportInitialize)(this.CB_Filter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VersionComboBox)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Binds the filters from Get_Flt(0, KID, -1) and hides every listed column except BEZ,
        /// which is the displayed name. The hidden columns are still read by the handlers through
        /// SelectedRow.Cells.
        /// </summary>
        private void Load_CB_Flt()
        {
            this.IsDataRefreshing = true;
            this.CB_Filter.DataSource = Lanvolia.Client.Globals.Services.HandFlt.Get_Flt(0, Lanvolia.Client.Globals.User.KID, -1);
            this.CB_Filter.DisplayMember = "BEZ";
            this.CB_Filter.ValueMember = "FID";
            this.CB_Filter.DisplayLayout.Bands[0].Columns["FID"].Hidden = true;
            this.CB_Filter.DisplayLayout.Bands[0].Columns["filter_category"].Hidden = true;
            this.CB_Filter.DisplayLayout.Bands[0].Columns["filter_type"].Hidden = true;
            this.CB_Filter.DisplayLayout.Bands[0].Columns["prio_enabled"].Hidden = true;
            this.CB_Filter.DisplayLayout.Bands[0].Columns["online_filter_id"].Hidden = true;
            this.CB_Filter.DisplayLayout.Bands[0].Columns["export_category"].Hidden = true;
            // With no filter rows, the filter combo, reports and LoadButton are disabled, and no
            // filter gets selected.
            if (this.CB_Filter.Rows.Count < 1)
            {
                this.CB_Filter.Enabled = false;
                But_Reports.Enabled = false;
                this.LoadButton.Enabled = false;
            }
            else
            {
                But_Reports.Enabled = true;
                // Row 0 is a fallback selection; SetSelectedTradeFilter then switches to the
                // stored filter if there is one.
                this.CB_Filter.Rows[0].Selected = true;
                this.CB_Filter.Enabled = true;
                this.CB_Filter.DisplayLayout.Bands[0].Columns["BEZ"].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Ascending;
                LoadButton.Enabled = true;
                SetSelectedTradeFilter();
            }
            // The version combo can only be changed when there is a choice: with one version row
            // it is disabled, with two or more it is enabled.
            this.VersionComboBox.Enabled = this.VersionComboBox.Rows.Count > 1;
            this.IsDataRefreshing = false;
        }

        /// <summary>
        /// Reads the selected filter's hidden cells and casts filter_type and filter_category to
        /// their enums for the load dialog. The version comes from VersionComboBox. On OK,
        /// Prop_HandFlt reloads its report history, and the dialog is disposed by the using block.
        /// </summary>
        private void LoadButton_Click(object sender, EventArgs e)
        {
            short onlineFilterID = Convert.ToInt16(this.CB_Filter.SelectedRow.Cells["online_filter_id"].Value);
            short filterType = Convert.ToInt16(this.CB_Filter.SelectedRow.Cells["filter_type"].Value);
            int fltID = Convert.ToInt32(this.CB_Filter.SelectedRow.Cells["fid"].Value);
            short filterCategory = Convert.ToInt16(this.CB_Filter.SelectedRow.Cells["filter_category"].Value);
            bool exportCategory = Convert.ToBoolean(this.CB_Filter.SelectedRow.Cells["export_category"].Value);

            using (LANVOLIA.Client.V2.Dialogs.Katalog.TradeFilter.LoadTradeFilterDialog dialog = new LANVOLIA.Client.V2.Dialogs.Katalog.TradeFilter.LoadTradeFilterDialog(Convert.ToInt16(this.VersionComboBox.Value), onlineFilterID, (LANVOLIA.V2.Datatypes.TradeFilter.Enums.EFilterType)filterType, fltID, (LANVOLIA.V2.Datatypes.TradeFilter.Enums.EFilterCategories)filterCategory, exportCategory))
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    Prop_HandFlt.LoadReportHistory();
                }
            }

        }

        /// <summary>
        /// Fetches the versions of the current filter and selects the first visible row. Because
        /// VersionComboBox_InitializeLayout sorts ID descending, versions with IDs 3, 5 and 7 make
        /// 7 the selected one. This selection can raise VersionComboBox_ValueChanged and so reload
        /// the grids.
        /// </summary>
        private void RefreshVersionComboBox()
        {
            LANVOLIA.Client.V2.MyCursor.SetWaitCursor();
            this.IsDataRefreshing = true;
            this.VersionComboBox.DataSource = MainApp.DataModule.Functions.TradeFilter.GetTradeFilterVersions(Convert.ToInt32(this.CB_Filter.Value));
            this.VersionComboBox.SelectedRow = this.VersionComboBox.Rows.GetRowAtVisibleIndex(0);
            this.VersionComboBox.Enabled = this.VersionComboBox.Rows.Count > 1;
            this.IsDataRefreshing = false;
            LANVOLIA.Client.V2.MyCursor.SetDefaultCursor();
        }

        /// <summary>
        /// If the current licensee has a settings entry, the stored filter ID is restored. If the
        /// combo then has no value, the first visible row is selected instead. Without an entry, a
        /// new one is created with the currently selected filter and saved, but only if a filter is
        /// selected.
        /// </summary>
        private void SetSelectedTradeFilter()
        {
            LANVOLIA.DataModule.Settings.TradeFilter.TradeFilterSettings filterSettings;

            if (MainApp.DataModule.Settings.CatalogData.TradeFilterSettings.TryGetValue(MainApp.DataModule.Settings.CurrentLID.ID, out filterSettings))
            {
                // This assignment raises CB_Filter_ValueChanged, which also saves the choice
                // unless saveSettingsDisabled is set.
                this.CB_Filter.Value = filterSettings.GetSelectedTradeFilter();

                if (this.CB_Filter.Value == null)
                {
                    this.CB_Filter.SelectedRow = this.CB_Filter.Rows.GetRowAtVisibleIndex(0);
                }
            }
            else if (this.CB_Filter.Value != null)
            {
                filterSettings = new LANVOLIA.DataModule.Settings.TradeFilter.TradeFilterSettings();

                filterSettings.LicenseeID = MainApp.DataModule.Settings.CurrentLID.ID;

                filterSettings.SetSelectedTradeFilter(Convert.ToInt32(this.CB_Filter.Value));

                MainApp.DataModule.Settings.CatalogData.TradeFilterSettings.Add(MainApp.DataModule.Settings.CurrentLID.ID, filterSettings);

                MainApp.DataModule.Settings.Save();
            }
        }

        /// <summary>
        /// Sorting by ID descending puts the highest version first, and RefreshVersionComboBox
        /// selects that one.
        /// </summary>
        private void VersionComboBox_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {

            e.Layout.Bands[0].Columns["ID"].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Descending;
            e.Layout.Bands[0].Columns["DisplayText"].Hidden = false;
        }

        /// <summary>
        /// These fields keep the version and filter ID of the last version change. ShowAllGenarts
        /// reads them instead of the combos.
        /// </summary>
        private short selectedTradeFilterVersion;
        private int selectedFltID;
        private void VersionComboBox_ValueChanged(object sender, System.EventArgs e)
        {
            // A null value while the list is rebound does not load anything.
            if (this.VersionComboBox.Value == null)
                return;
            LANVOLIA.Client.V2.MyCursor.SetWaitCursor();
            this.IsDataRefreshing = true;
            selectedTradeFilterVersion = Convert.ToInt16(this.VersionComboBox.Value);
            this.Prop_HandFlt.SelectedTradeFilterVersion = selectedTradeFilterVersion;
            // The filter ID is read from the selected filter row's fid cell, not from
            // CB_Filter.Value.
            selectedFltID = Convert.ToInt32(CB_Filter.SelectedRow.Cells["fid"].Value);
            this.Prop_HandFlt.SelectedTradeFilterID = selectedFltID;
            this.Prop_HandFlt.Load_Data();
            this.IsDataRefreshing = false;

            LANVOLIA.Client.V2.MyCursor.SetDefaultCursor();

            if (this.VersionComboBox.IsDroppedDown)
            {
                VersionComboBox.ToggleDropdown();
            }

        }

        /// <summary>
        /// Loads GenArts in the New mode for the cached version and filter.
        /// </summary>
        private void But_NewGenArt_Click(object sender, EventArgs e)
        {
            ShowAllGenarts(Lanvolia.Client.Custom.Prop_HandFltGenArt.Load_allGenArts_Mode.New);
        }

        /// <summary>
        /// Loads GenArts in the Unchanged mode, which this menu item labels as not processed.
        /// </summary>
        private void But_NotProcessedGenArts_Click(object sender, EventArgs e)
        {
            ShowAllGenarts(Lanvolia.Client.Custom.Prop_HandFltGenArt.Load_allGenArts_Mode.Unchanged);
        }

        /// <summary>
        /// Loads the GenArts for the cached version and filter, the user's LID and data language,
        /// then sets the grid's display filter to the same mode. The finally block resets the
        /// refresh flag and the cursor even if loading throws.
        /// </summary>
        private void ShowAllGenarts(Lanvolia.Client.Custom.Prop_HandFltGenArt.Load_allGenArts_Mode mode)
        {
            LANVOLIA.Client.V2.MyCursor.SetWaitCursor();
            IsDataRefreshing = true;
            try
            {
                this.Prop_HandFlt.Prop_HandFltGenArt.Load_AllGenArts(selectedTradeFilterVersion, selectedFltID, Lanvolia.Client.Globals.User.LID, Lanvolia.Client.Globals.User.Sprache_Data, mode);
                this.Prop_HandFlt.Prop_HandFltGenArt.Grid_Einsps.Set_ShowFilter(mode);
            }
            finally
            {
                IsDataRefreshing = false;
                LANVOLIA.Client.V2.MyCursor.SetDefaultCursor();
            }
        }

        /// <summary>
        /// Fills the CSV export dialog only when the selected version row is bound to a
        /// MasterDataVersion. The filter name comes from the filter row's bez cell, and the version
        /// name from the version row's bez cell. The using block disposes the dialog after it
        /// closes.
        /// </summary>
        private void But_CSV_Export_Click(System.Object sender, System.EventArgs e)
        {
            using (var dialog = new DlgHandFltCsvExport())
            {
                var version = this.VersionComboBox.SelectedRow.ListObject as LANVOLIA.V2.Datatypes.MasterData.MasterDataVersion;

                if (version != null)
                {
                    dialog.Vid = version.ID;

                    dialog.FltID = Convert.ToDecimal(this.CB_Filter.SelectedRow.Cells["FID"].Value);
                    dialog.FltBez = this.CB_Filter.SelectedRow.Cells["bez"].Value.ToString();
                    dialog.FilterVersion = this.VersionComboBox.SelectedRow.Cells["bez"].Value.ToString();
                    if (version.PreviousVersionID.HasValue)
                    {
                        dialog.OldVid = version.PreviousVersionID.Value;
                    }
                }
                dialog.ShowDialog(this);
            }
        }
    }
}
