/*
 * Runs a settings dialog. It loads the current values from DataModule.Settings into its controls,
 * lets the user change them, and writes them all back only when Save is clicked. On load,
 * OnCreateControl fills every drop-down first and then assigns the saved values. Those assignments
 * set off a chain of ValueChanged handlers: the licensee decides which data languages and
 * catalogues can be chosen, and the catalogue then hides any data language it does not offer. The
 * two proxy objects are cloned working copies, edited through ProxySettingsDialog. The _Working
 * flag marks the loading phase so the customer-management URL handler does not clear data while
 * the dialog is being filled.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MILATIA.Globalization;
using MILATIA.Security;
using MILATIA.Windows;
using MILATIA.Windows.Forms;
using MILATIA.Net;
using Infragistics.Win.UltraWinGrid;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserModuleAddOnKey;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums.AddOn;
using LANVOLIA.V2.Datatypes.Intern;
using LANVOLIA.Client.V2.MyControls;

namespace LANVOLIA.Client.V2.Dialogs
{
    public class DlgSettings : MyForm
    {
        /// <summary>
        /// Working copy of the FTP proxy, edited only through OpenFTPProxySettingsDialog. Its
        /// UseProxy follows UseCustomProxyRadioButton, and it is written to Settings only in
        /// But_Save_Click.
        /// </summary>
        private MILATIA.Net.Proxy ftpProxy;
        /// <summary>
        /// Working copy of the HTTP proxy. Its UseProxy follows EnableProxyCheckBox, and it is
        /// written to Settings only in But_Save_Click.
        /// </summary>
        private MILATIA.Net.Proxy httpProxy;
        /// <summary>
        /// Data language number that was selected just before Drop_SprData is rebound, or -1 when
        /// none was selected. Drop_SprData_InitializeLayout reselects the row with this number.
        /// </summary>
        private short lastSprNr;
        /// <summary>
        /// Data version whose languages are currently bound to Drop_SprData. It starts at the field
        /// default 0, so the first call with -1 always loads.
        /// </summary>
        private short versionData;
        private System.ComponentModel.IContainer components;
        private MyControls.MyComboBox Drop_LID;
        private MyControls.MyComboBox Drop_KID;
        private MyControls.MyComboBox Drop_SprData;
        private MyControls.MyComboBox Drop_SprApp;
        private MyControls.MyLabel Lab_LID;
        private MyControls.MyLabel Lab_KID;
        private MyControls.MyLabel Lab_SprData;
        private MyControls.MyLabel Lab_SprApp;

        private MyControls.MyCheckBox CB_TreeShowUpdates;
        private MyButton But_Save;
        private MyControls.MyCheckBox CB_LoadTradersFromSelectedCatalogue;
        private MyControls.MyLabel Lab_MaxOpenCustomer;
        private MyLabel CustomerManagementURLLabel;
        private MyComboBox Drop_KndVerwUrl;
        private MyControls.MyTabControl TabControl;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage TabSharedControlsPage;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl GeneralTabPageControl;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl MasterDataTabPageControl;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl CustomerManagementTabPageControl;
        private MyControls.MyNumericEditor NE_MaxOpenCustomer;
        private MyControls.MyCheckBox AdvancedGEOStatisticCheckBox;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl NetworkTabPageControl;
        private MyControls.MyGroupBox HTTPProxyGroupBox;
        private MyControls.MyButton ProxySettingsButton;
        private MyControls.MyCheckBox EnableProxyCheckBox;
        private MyControls.MyGroupBox FTPProxySettingsGroupBox;
        private MyControls.MyButton CustomProxySettingsButton;
        private MyControls.MyRadioButton UseCustomProxyRadioButton;
        private MyControls.MyRadioButton UseHTTPProxyRadioButton;
        private MyControls.MyRadioButton NoProxyRadioButton;
        private MyControls.MyGroupBox FTPSettingsGroupBox;
        private MyControls.MyCheckBox EnableFTPSCheckBox;
        private MyControls.MyCheckBox CB_MinimizeToTray;
        private MyControls.MyRadioButton SftpRadioButton;
        private MyControls.MyRadioButton FtpRadioButton;

        public DlgSettings()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Reads the FTP proxy mode from the radio buttons and falls back to NoProxy when none is
        /// checked. The setter checks the matching button and enables the custom settings button
        /// only for UseCustomProxy. Any other value leaves the controls unchanged.
        /// </summary>
        internal LANVOLIA.V2.Datatypes.Enums.EFTPProxyMode ProxyMode
        {
            get
            {
                if (NoProxyRadioButton.Checked)
                    return LANVOLIA.V2.Datatypes.Enums.EFTPProxyMode.NoProxy;

                if (UseHTTPProxyRadioButton.Checked)
                    return LANVOLIA.V2.Datatypes.Enums.EFTPProxyMode.UseHTTPProxy;

                if (UseCustomProxyRadioButton.Checked)
                    return LANVOLIA.V2.Datatypes.Enums.EFTPProxyMode.UseCustomProxy;
                else
                    return LANVOLIA.V2.Datatypes.Enums.EFTPProxyMode.NoProxy;
            }
            set
            {
                if (value == LANVOLIA.V2.Datatypes.Enums.EFTPProxyMode.NoProxy)
                {
                    this.NoProxyRadioButton.Checked = true;
                    this.CustomProxySettingsButton.Enabled = false;
                }
                else if (value == LANVOLIA.V2.Datatypes.Enums.EFTPProxyMode.UseHTTPProxy)
                {
                    this.UseHTTPProxyRadioButton.Checked = true;
                    this.CustomProxySettingsButton.Enabled = false;
                }
                else if (value == LANVOLIA.V2.Datatypes.Enums.EFTPProxyMode.UseCustomProxy)
                {
                    this.UseCustomProxyRadioButton.Checked = true;
                    this.CustomProxySettingsButton.Enabled = true;
                }
            }
        }

        /// <summary>
        /// The getter returns SFTP only when its radio button is checked and FTP otherwise. The
        /// setter sets both buttons explicitly, and the FTPS checkbox stays enabled only for plain
        /// FTP.
        /// </summary>
        internal LANVOLIA.V2.Datatypes.Enums.EFTPMode FTPMode
        {
            get
            {
                if (SftpRadioButton.Checked)
                    return LANVOLIA.V2.Datatypes.Enums.EFTPMode.SFTP;

                return LANVOLIA.V2.Datatypes.Enums.EFTPMode.FTP;
            }
            set
            {
                if (value == LANVOLIA.V2.Datatypes.Enums.EFTPMode.FTP)
                {
                    this.FtpRadioButton.Checked = true;
                    this.SftpRadioButton.Checked = false;
                    this.EnableFTPSCheckBox.Enabled = true;
                }
                else if (value == LANVOLIA.V2.Datatypes.Enums.EFTPMode.SFTP)
                {
                    this.FtpRadioButton.Checked = false;
                    this.SftpRadioButton.Checked = true;
                    this.EnableFTPSCheckBox.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Copies every setting into the controls. Nothing is loaded when DataModule is null.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (this.DataModule == null)
                return;
            // Stays true until the end of this method, so Drop_KndVerwUrl_ValueChanged does not
            // clear customer-management data while values are set from code.
            this._Working = true;
            // Copies, so that the proxy controls change the settings only on save.
            this.httpProxy = MILATIA.Cloner.Clone(this.DataModule.Settings.WebServices.Proxy);
            this.ftpProxy = MILATIA.Cloner.Clone(this.DataModule.Settings.WebServices.FTPProxy);
            this.GeneralTabPageControl.Tab.Text = this.LanguageManager.GetText(590);
            this.MasterDataTabPageControl.Tab.Text = this.LanguageManager.GetText(553);
            this.CustomerManagementTabPageControl.Tab.Text = this.LanguageManager.GetText(564);
            this.NetworkTabPageControl.Tab.Text = this.LanguageManager.GetText(1064);

            // The customer-management tab stays visible only when HasModule returns exactly 1. Its
            // controls are still loaded and saved.
            if (this.DataModule.CurrentUser.HasModule(EModules.Customers) != 1)
            {
                this.CustomerManagementTabPageControl.Tab.Visible = false;
            }

            // The lists must be bound before the values are assigned below, because assigning
            // Drop_LID.Value filters Drop_KID. LoadDataLangauges(-1) binds the current licensee's
            // data languages and records its version, so the licensee handler rebinds only when
            // the version differs.
            this.LoadLicensees();
            this.LoadCatalogues();
            this.LoadDataLangauges(-1);
            this.LoadApplicationLanguages();
            LoadCustomerManagementAddresses();

            // This assignment fires Drop_LID_ValueChanged, which filters the catalogues and
            // selects Settings.KID for the saved licensee. The KID assignment that follows then
            // fires Drop_KID_ValueChanged, which hides unsupported data languages.
            this.Drop_LID.Value = this.DataModule.Settings.LID;
            this.Drop_KID.Value = this.DataModule.Settings.KID;
            this.Drop_SprData.Value = this.DataModule.Settings.SprNrData;
            this.Drop_SprApp.Value = this.DataModule.Settings.SprNrApp;
            // A stored ID of 0 is treated as unset and selects key 1. For example, stored 0 gives
            // 1 and stored 3 gives 3.
            this.Drop_KndVerwUrl.Value = this.DataModule.Settings.WebServices.KndVerwUrlID == 0 ? 1 : this.DataModule.Settings.WebServices.KndVerwUrlID;
            this.CB_TreeShowUpdates.Checked = this.DataModule.Settings.TreeParts.ShowUpdates;
            this.CB_LoadTradersFromSelectedCatalogue.Checked = this.DataModule.Settings.Kundenverwaltung.LoadOnlyCatalogueTrader;
            this.NE_MaxOpenCustomer.Value = this.DataModule.Settings.Kundenverwaltung.MaxOpenCustomer;
            this.AdvancedGEOStatisticCheckBox.Checked = this.DataModule.Settings.Kundenverwaltung.Statistic.AdvancedGEOStatistic;
            this.EnableProxyCheckBox.Checked = httpProxy.UseProxy;
            // Called directly so the proxy button and the HTTP-proxy radio button match the loaded
            // value even if assigning Checked raised no event.
            this.EnableProxyCheckBox_CheckedChanged(this, new EventArgs());
            // Checking a radio button here fires RadioButtons_CheckedChanged, which writes
            // ftpProxy.UseProxy, so ftpProxy must already be cloned above.
            this.ProxyMode = this.DataModule.Settings.WebServices.FTPProxyMode;
            this.FTPMode = this.DataModule.Settings.WebServices.FTPMode;
            this.EnableFTPSCheckBox.Checked = this.DataModule.Settings.WebServices.EnableFTPS;
            this.CB_MinimizeToTray.Checked = this.DataModule.Settings.MinimizeToTray;

            // Clears the wait cursor and processes pending window messages before the dialog
            // finishes loading.
            Application.UseWaitCursor = false;
            Application.DoEvents();

            // Outside DevMode the checkbox is only hidden, so its loaded value is still written
            // back on save.
            if (!this.DataModule.DevMode)
            {
                this.AdvancedGEOStatisticCheckBox.Visible = false;
            }

            this._Working = false;
        }

        /// <summary>
        /// Copies every control value into DataModule.Settings, saves, and on success closes the
        /// dialog with OK. Save is enabled only while Drop_SprData has a value, which the cast to
        /// short relies on.
        /// </summary>
        private void But_Save_Click(object sender, EventArgs e)
        {
            // Must be computed before SprNrData is overwritten two lines below, or the language
            // cache would never be cleared.
            bool language_changed = this.DataModule.Settings.SprNrData != (short)this.Drop_SprData.Value;
            this.DataModule.Settings.LID = (short)this.Drop_LID.Value;
            this.DataModule.Settings.KID = (short)this.Drop_KID.Value;
            this.DataModule.Settings.SprNrData = (short)this.Drop_SprData.Value;
            this.DataModule.Settings.SprNrApp = (short)this.Drop_SprApp.Value;
            this.DataModule.Settings.WebServices.KndVerwUrlID = (int)this.Drop_KndVerwUrl.Value;
            // The web service URL is read from the selected row's key values at key 89, so a row
            // must be selected.
            this.DataModule.KndVerwWebServiceUrl = ((CustomerUserModuleAddOnKey_V1)this.Drop_KndVerwUrl.SelectedRow.ListObject).KeyValues[89].Value;
            this.DataModule.Settings.TreeParts.ShowUpdates = this.CB_TreeShowUpdates.Checked;
            this.DataModule.Settings.Kundenverwaltung.LoadOnlyCatalogueTrader = this.CB_LoadTradersFromSelectedCatalogue.Checked;
            // The editor limits input to 1 through 20, so the value always fits in a short.
            this.DataModule.Settings.Kundenverwaltung.MaxOpenCustomer = Convert.ToInt16(this.NE_MaxOpenCustomer.Value);
            this.DataModule.Settings.Kundenverwaltung.Statistic.AdvancedGEOStatistic = this.AdvancedGEOStatisticCheckBox.Checked;
            // The working copies themselves become the stored proxy objects.
            this.DataModule.Settings.WebServices.FTPProxy = ftpProxy;
            this.DataModule.Settings.WebServices.Proxy = httpProxy;
            this.DataModule.Settings.WebServices.FTPProxyMode = ProxyMode;
            this.DataModule.Settings.WebServices.FTPMode = FTPMode;
            this.DataModule.Settings.WebServices.EnableFTPS = EnableFTPSCheckBox.Checked;
            this.DataModule.Settings.MinimizeToTray = this.CB_MinimizeToTray.Checked;
            if (language_changed)
                this.DataModule.Functions.DataCache.ClearLanguageCache();
            // On failure a message is shown and the dialog stays open, but DataModule.Settings
            // already holds the new values in memory.
            if (!this.DataModule.Settings.Save())
            {
                ManagedMessageBox.Show(this._lManager, this, 595, 596, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                // The application language is switched only after a successful save, and only when
                // it differs from the active one.
                Language languageBySprNr = this._lManager.GetLanguageBySprNr(this.DataModule.Settings.SprNrApp);
                if (this._lManager.Language != languageBySprNr)
                    this._lManager.Language = languageBySprNr;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void CustomProxySettingsButton_Click(object sender, EventArgs e)
        {
            this.OpenFTPProxySettingsDialog();
        }

        /// <summary>
        /// Shows the 'bez' column sorted ascending. It hides each catalogue for which the current
        /// user has no Catalogues add-on key matching that catalogue's ID.
        /// </summary>
        private void Drop_KID_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Bands[0].Columns["bez"].Hidden = false;
            e.Layout.Bands[0].Columns["bez"].SortIndicator = SortIndicator.Ascending;

            foreach(UltraGridRow row in e.Layout.Grid.Rows)
            {
                row.Hidden = this.DataModule.CurrentUser.GetAddOnKey(EAddOn.Catalogues, ((Catalog)row.ListObject).ID.ToString()) == null;
            }
        }

        /// <summary>
        /// Hides data languages the selected catalogue does not offer. A null list from GetSprs
        /// hides them all, which disables and clears Drop_SprData. Otherwise the current selection
        /// is kept if it is still visible, or the first visible row is selected. For example, with
        /// offered languages {1, 4} and language 2 selected, row 2 is hidden and the first visible
        /// row becomes selected. ValueChanged then updates the Save button.
        /// </summary>
        private void Drop_KID_ValueChanged(object sender, EventArgs e)
        {
            if (this.Drop_KID.SelectedRow != null && this.Drop_KID.SelectedRow.ListObject != null)
            {
                MyCursor.SetWaitCursor();
                Catalog listObject = (Catalog)this.Drop_KID.SelectedRow.ListObject;
                List<short> sprs = this.DataModule.Functions.Katalog.GetSprs(listObject.ID);
                if (sprs == null)
                    sprs = new List<short>();
                foreach (UltraGridRow row in this.Drop_SprData.Rows)
                    row.Hidden = !sprs.Contains(((Language)row.ListObject).SprachNr);
                this.Drop_SprData.Enabled = this.Drop_SprData.Rows.VisibleRowCount > 0;
                if (!this.Drop_SprData.Enabled)
                    this.Drop_SprData.Value = null;
                else if (this.Drop_SprData.SelectedRow == null || this.Drop_SprData.SelectedRow.Hidden)
                    this.Drop_SprData.Rows.GetRowAtVisibleIndex(0).Selected = true;
                MyCursor.SetDefaultCursor();
            }

            this.ValueChanged(sender, e);
        }

        private void Drop_KndVerwUrl_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Bands[0].Columns["Description"].Hidden = false;
            e.Layout.Bands[0].Columns["Description"].SortIndicator = SortIndicator.Ascending;
        }

        /// <summary>
        /// Rows whose add-on key carries an entry under key 163 are styled as warning rows.
        /// </summary>
        private void Drop_KndVerwUrl_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            if (e.Row.ListObject is CustomerUserModuleAddOnKey_V1 ListObject && ListObject.KeyValues.ContainsKey(163))
            {
                DataModule.Functions.StyleManager.ApplyStyleWarningRow(e.Row);
            }
        }

        /// <summary>
        /// During loading only the Save state is updated. After loading, a user's change of URL
        /// also clears the customer-management data.
        /// </summary>
        private void Drop_KndVerwUrl_ValueChanged(object sender, EventArgs e)
        {
            But_Save.Enabled = Drop_SprData.Value != null;
            if (!this._Working)
                DataModule.Functions.Kundenverwaltung.Clear();
        }

        /// <summary>
        /// Unhides 'bez' sorted ascending and hides licensees the user holds no Licensee add-on key
        /// for. It also shows each row's 'icon' cell as its image at a fixed height of 20.
        /// </summary>
        private void Drop_LID_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Bands[0].Columns["bez"].Hidden = false;
            e.Layout.Bands[0].Columns["bez"].SortIndicator = SortIndicator.Ascending;

            foreach (UltraGridRow row in e.Layout.Grid.Rows)
            {
                row.Hidden = this.DataModule.CurrentUser.GetAddOnKey(EAddOn.Licensee, ((Licensee)row.ListObject).ID.ToString()) == null;
                row.Appearance.Image = row.Cells["icon"].Value;
                row.Height = 20;
            }
        }

        /// <summary>
        /// Rebinds data languages for the licensee's data version (this does nothing if the version
        /// is unchanged) and then filters catalogues to this licensee. The saved catalogue is
        /// preferred for the saved licensee; otherwise the first visible one is selected. If none
        /// remain, Drop_KID is disabled. The selection change cascades into Drop_KID_ValueChanged.
        /// </summary>
        private void Drop_LID_ValueChanged(object sender, EventArgs e)
        {
            if (this.Drop_LID.SelectedRow != null && this.Drop_LID.SelectedRow.ListObject != null)
            {
                MyCursor.SetWaitCursor();
                Licensee listObject = (Licensee)this.Drop_LID.SelectedRow.ListObject;
                this.LoadDataLangauges(listObject.VersionData);
                MyCursor.SetDefaultCursor();
                this.Drop_KID.DisplayLayout.Bands[0].ColumnFilters["lid"].ClearFilterConditions();
                this.Drop_KID.DisplayLayout.Bands[0].ColumnFilters["lid"].FilterConditions.Add(FilterComparisionOperator.Equals, listObject.ID);
                if (this.Drop_KID.Rows.VisibleRowCount > 0)
                {
                    if (listObject.ID == this.DataModule.Settings.LID)
                        this.Drop_KID.Value = this.DataModule.Settings.KID;
                    else
                        this.Drop_KID.Rows.GetRowAtVisibleIndex(0).Selected = true;
                    this.Drop_KID.Enabled = true;
                }
                else
                    this.Drop_KID.Enabled = false;
            }

            this.ValueChanged(sender, e);
        }

        /// <summary>
        /// Unhides 'bez' sorted ascending and shows each row's 'icon' cell as its image at a fixed
        /// height of 20.
        /// </summary>
        private void Drop_SprApp_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Bands[0].Columns["bez"].Hidden = false;
            e.Layout.Bands[0].Columns["bez"].SortIndicator = SortIndicator.Ascending;

            foreach (UltraGridRow row in e.Layout.Grid.Rows)
            {
                row.Appearance.Image = row.Cells["icon"].Value;
                row.Height = 20;
            }
        }

        /// <summary>
        /// Besides the icon and height setup, this reselects the row matching lastSprNr after a
        /// rebind. The previous language survives a version change whenever the new list contains
        /// it.
        /// </summary>
        private void Drop_SprData_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Bands[0].Columns["bez"].Hidden = false;
            e.Layout.Bands[0].Columns["bez"].SortIndicator = SortIndicator.Ascending;

            foreach (UltraGridRow row in e.Layout.Grid.Rows)
            {
                row.Appearance.Image = row.Cells["icon"].Value;
                row.Height = 20;
                if (((Language)row.ListObject).SprachNr == this.lastSprNr)
                    row.Selected = true;
            }
        }

        /// <summary>
        /// The HTTP proxy button and the option to route FTP through the HTTP proxy are enabled
        /// only while the HTTP proxy is on. This writes into httpProxy, so httpProxy must already
        /// be cloned in OnCreateControl.
        /// </summary>
        private void EnableProxyCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            this.ProxySettingsButton.Enabled = this.EnableProxyCheckBox.Checked;
            this.UseHTTPProxyRadioButton.Enabled = this.EnableProxyCheckBox.Checked;
            httpProxy.UseProxy = this.EnableProxyCheckBox.Checked;
        }

        /// <summary>
        /// The value member 'sprachnr' matches SprNrApp, which is passed to GetLanguageBySprNr on
        /// save.
        /// </summary>
        private void LoadApplicationLanguages()
        {
            this.Drop_SprApp.DisplayMember = "bez";
            this.Drop_SprApp.ValueMember = "sprachnr";
            this.Drop_SprApp.DataSource = new List<Language>(this._lManager.GetAllAllowedLanguages());
        }

        /// <summary>
        /// LoadKIDs must run before KIDs is read. The drop-down gets its own list built from the
        /// dictionary values.
        /// </summary>
        private void LoadCatalogues()
        {
            var katalog = this.DataModule.Functions.Katalog;
            katalog.LoadKIDs(false);
            this.Drop_KID.DisplayMember = "bez";
            this.Drop_KID.ValueMember = "id";
            this.Drop_KID.DataSource = new List<Catalog>(katalog.KIDs.Values);
        }

        /// <summary>
        /// Lists the add-on keys of the current user's customer-management web service URL add-on.
        /// Each row's KeyID is the value stored as KndVerwUrlID.
        /// </summary>
        private void LoadCustomerManagementAddresses()
        {
            Drop_KndVerwUrl.DisplayMember = "Description";
            Drop_KndVerwUrl.ValueMember = "KeyID";
            Drop_KndVerwUrl.DataSource = new List<CustomerUserModuleAddOnKey_V1>(DataModule.CurrentUser.GetAddOn(EAddOn.Kundenadressverwaltung_WebServiceUrl).AddOnKeys.Values);
        }

        /// <summary>
        /// Binds the data languages of a data version, where -1 means the current licensee's
        /// languages from the cache. For -1, the current licensee's actual version is stored
        /// instead of -1. For example, if the current version is 3, versionData becomes 3; choosing
        /// a licensee with VersionData 3 then returns early, while VersionData 5 rebinds.
        /// </summary>
        private void LoadDataLangauges(short versionID)
        {
            if (versionData == versionID)
                return;
            versionData = versionID;
            lastSprNr = -1;
            // Captured before DataSource changes so that Drop_SprData_InitializeLayout can restore
            // the selection.
            if (Drop_SprData.Value != null)
            {
                lastSprNr = (short)Drop_SprData.Value;
            }
            Drop_SprData.DisplayMember = "bez";
            Drop_SprData.ValueMember = "sprachnr";
            if (versionID == -1)
            {
                Drop_SprData.DataSource = new List<Language>(this.DataModule.Functions.DataCache.CurrentTecDocDataLanguages.Values);
                this.versionData = this.DataModule.Settings.CurrentLID.VersionData;
            }
            else
                Drop_SprData.DataSource = new List<Language>(this.DataModule.Functions.DataCache.GetTecDocDataLanguages(versionID).Values);
        }

        private void LoadLicensees()
        {
            Drop_LID.DisplayMember = "bez";
            Drop_LID.ValueMember = "id";
            Drop_LID.DataSource = new List<Licensee>(this.DataModule.Functions.Katalog.LIDs.Values);
        }

        /// <summary>
        /// Hands the FTP working copy to ProxySettingsDialog and replaces it only on OK. It returns
        /// the dialog's result.
        /// </summary>
        private DialogResult OpenFTPProxySettingsDialog()
        {
            ProxySettingsDialog proxySettingsDialog = new ProxySettingsDialog();
            proxySettingsDialog.ProxySettings = this.ftpProxy;
            DialogResult dialogResult = proxySettingsDialog.ShowDialog(this);
            if (dialogResult == DialogResult.OK)
                this.ftpProxy = proxySettingsDialog.ProxySettings;
            return dialogResult;
        }

        /// <summary>
        /// Same flow for the HTTP proxy: the working copy is replaced only when the dialog returns
        /// OK.
        /// </summary>
        private void ProxySettingsButton_Click(object sender, EventArgs e)
        {
            ProxySettingsDialog proxySettingsDialog = new ProxySettingsDialog();
            proxySettingsDialog.ProxySettings = this.httpProxy;
            if (proxySettingsDialog.ShowDialog(this) != DialogResult.OK)
                return;
            this.httpProxy = proxySettingsDialog.ProxySettings;
        }

        /// <summary>
        /// Fires both for the button being unchecked and the one being checked, so only a checked
        /// sender changes the settings button. UseProxy on the FTP copy ends up true only in
        /// custom-proxy mode.
        /// </summary>
        private void RadioButtons_CheckedChanged(object sender, EventArgs e)
        {
            if (sender == this.NoProxyRadioButton && ((RadioButton)sender).Checked)
            {
                this.CustomProxySettingsButton.Enabled = false;
            }
            else if (sender == this.UseHTTPProxyRadioButton && ((RadioButton)sender).Checked)
            {
                this.CustomProxySettingsButton.Enabled = false;
            }
            else if (sender == this.UseCustomProxyRadioButton && ((RadioButton)sender).Checked)
            {
                this.CustomProxySettingsButton.Enabled = true;
            }
            this.ftpProxy.UseProxy = this.UseCustomProxyRadioButton.Checked;
        }

        /// <summary>
        /// Choosing SFTP clears and disables FTPS. Choosing FTP enables it again but leaves it
        /// unchecked.
        /// </summary>
        private void FTPRadioButtons_CheckedChanged(object sender, EventArgs e)
        {
            if (sender == this.FtpRadioButton && ((RadioButton)sender).Checked)
            {
                this.EnableFTPSCheckBox.Enabled = true;
            }
            else if (sender == this.SftpRadioButton && ((RadioButton)sender).Checked)
            {
                this.EnableFTPSCheckBox.Checked = false;
                this.EnableFTPSCheckBox.Enabled = false;
            }
        }

        /// <summary>
        /// Shared change handler: Save is enabled only while a data language is chosen.
        /// </summary>
        private void ValueChanged(object sender, EventArgs e)
        {
            this.But_Save.Enabled = this.Drop_SprData.Value != null;
        }

        /// <summary>
        /// Disposes the designer's component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls, lays out the four tab pages and wires each event handler above.
        /// MaxOpenCustomer is limited here to the range 1 through 20.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.GeneralTabPageControl = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.CB_MinimizeToTray = new MyControls.MyCheckBox();
            this.Lab_LID = new MyControls.MyLabel();
            this.Lab_KID = new MyControls.MyLabel();
            this.Drop_LID = new MyControls.MyComboBox();
            this.Drop_KID = new MyControls.MyComboBox();
            this.Lab_SprApp = new MyControls.MyLabel();
            this.Drop_SprApp = new MyControls.MyComboBox();
            this.MasterDataTabPageControl = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.Lab_SprData = new MyControls.MyLabel();
            this.Drop_SprData = new MyControls.MyComboBox();
            this.CB_TreeShowUpdates = new MyControls.MyCheckBox();
            this.CustomerManagementTabPageControl = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.AdvancedGEOStatisticCheckBox = new MyControls.MyCheckBox();
            this.NE_MaxOpenCustomer = new MyControls.MyNumericEditor();
            this.Drop_KndVerwUrl = new MyControls.MyComboBox();
            this.CustomerManagementURLLabel = new MyControls.MyLabel();
            this.CB_LoadTradersFromSelectedCatalogue = new MyControls.MyCheckBox();
            this.Lab_MaxOpenCustomer = new MyControls.MyLabel();
            this.NetworkTabPageControl = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.FTPSettingsGroupBox = new MyControls.MyGroupBox();
            this.EnableFTPSCheckBox = new MyControls.MyCheckBox();
            this.FtpRadioButton = new MyControls.MyRadioButton();
            this.SftpRadioButton = new MyControls.MyRadioButton();
            this.FTPProxySettingsGroupBox = new MyControls.MyGroupBox();
            this.CustomProxySettingsButton = new MyControls.MyButton();
            this.UseCustomProxyRadioButton = new MyControls.MyRadioButton();
            this.UseHTTPProxyRadioButton = new MyControls.MyRadioButton();
            this.NoProxyRadioButton = new MyControls.MyRadioButton();
            this.HTTPProxyGroupBox = new MyControls.MyGroupBox();
            this.ProxySettingsButton = new MyControls.MyButton();
            this.EnableProxyCheckBox = new MyControls.MyCheckBox();
            this.But_Save = new MyControls.MyButton();
            this.TabControl = new MyControls.MyTabControl();
            this.TabSharedControlsPage = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.GeneralTabPageControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CB_MinimizeToTray)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Drop_LID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Drop_KID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Drop_SprApp)).BeginInit();
            this.MasterDataTabPageControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Drop_SprData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CB_TreeShowUpdates)).BeginInit();
            this.CustomerManagementTabPageControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AdvancedGEOStatisticCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NE_MaxOpenCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Drop_KndVerwUrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CB_LoadTradersFromSelectedCatalogue)).BeginInit();
            this.NetworkTabPageControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FTPSettingsGroupBox)).BeginInit();
            this.FTPSettingsGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EnableFTPSCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FTPProxySettingsGroupBox)).BeginInit();
            this.FTPProxySettingsGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HTTPProxyGroupBox)).BeginInit();
            this.HTTPProxyGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EnableProxyCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabControl)).BeginInit();
            this.TabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // GeneralTabPageControl
            // 
            this.GeneralTabPageControl.Controls.Add(this.CB_MinimizeToTray);
            this.GeneralTabPageControl.Controls.Add(this.Lab_LID);
            this.GeneralTabPageControl.Controls.Add(this.Lab_KID);
            this.GeneralTabPageControl.Controls.Add(this.Drop_LID);
            this.GeneralTabPageControl.Controls.Add(this.Drop_KID);
            this.GeneralTabPageControl.Controls.Add(this.Lab_SprApp);
            this.GeneralTabPageControl.Controls.Add(this.Drop_SprApp);
            this.GeneralTabPageControl.Location = new System.Drawing.Point(-10000, -10000);
            this.GeneralTabPageControl.Name = "GeneralTabPageControl";
            this.GeneralTabPageControl.Size = new System.Drawing.Size(386, 332);
            // 
            // CB_MinimizeToTray
            // 
            this.CB_MinimizeToTray.Location = new System.Drawing.Point(3, 98);
            this.CB_MinimizeToTray.Name = "CB_MinimizeToTray";
            this.CB_MinimizeToTray.ReadOnly = false;
            this.CB_MinimizeToTray.RightsFailedAction = ERightsAction.Disable;
            this.CB_MinimizeToTray.RightsOkayAction = ERightsAction.Enable;
            this.CB_MinimizeToTray.Size = new System.Drawing.Size(380, 25);
            this.CB_MinimizeToTray.TabIndex = 6;
            this.CB_MinimizeToTray.Text = "CB_MinimizeToTray";
            this.CB_MinimizeToTray.TextID = 1350;
            this.CB_MinimizeToTray.CheckedChanged += new System.EventHandler(this.ValueChanged);
            // 
            // Lab_LID
            // 
            appearance1.TextVAlignAsString = "Middle";
            this.Lab_LID.Appearance = appearance1;
            this.Lab_LID.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            this.Lab_LID.Location = new System.Drawing.Point(3, 35);
            this.Lab_LID.Name = "Lab_LID";
            this.Lab_LID.Size = new System.Drawing.Size(142, 25);
            this.Lab_LID.TabIndex = 2;
            this.Lab_LID.Text = "Lab_LID";
            this.Lab_LID.TextID = 575;
            // 
            // Lab_KID
            // 
            appearance2.TextVAlignAsString = "Middle";
            this.Lab_KID.Appearance = appearance2;
            this.Lab_KID.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            this.Lab_KID.Location = new System.Drawing.Point(3, 67);
            this.Lab_KID.Name = "Lab_KID";
            this.Lab_KID.Size = new System.Drawing.Size(142, 25);
            this.Lab_KID.TabIndex = 4;
            this.Lab_KID.Text = "Lab_KID";
            this.Lab_KID.TextID = 576;
            // 
            // Drop_LID
            // 
            this.Drop_LID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Drop_LID.AutoSize = false;
            appearance3.FontData.Name = "Courier New";
            appearance3.FontData.SizeInPoints = 9F;
            this.Drop_LID.DisplayLayout.Appearance = appearance3;
            this.Drop_LID.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridBand1.ColHeadersVisible = false;
            this.Drop_LID.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.Drop_LID.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.BorderColor = System.Drawing.SystemColors.Window;
            this.Drop_LID.DisplayLayout.GroupByBox.Appearance = appearance4;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Drop_LID.DisplayLayout.GroupByBox.BandLabelAppearance = appearance5;
            this.Drop_LID.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance6.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance6.BackColor2 = System.Drawing.SystemColors.Control;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Drop_LID.DisplayLayout.GroupByBox.PromptAppearance = appearance6;
            this.Drop_LID.DisplayLayout.MaxColScrollRegions = 1;
            this.Drop_LID.DisplayLayout.MaxRowScrollRegions = 1;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Drop_LID.DisplayLayout.Override.ActiveCellAppearance = appearance7;
            appearance8.BackColor = System.Drawing.SystemColors.Highlight;
            appearance8.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.Drop_LID.DisplayLayout.Override.ActiveRowAppearance = appearance8;
            this.Drop_LID.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.Drop_LID.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.Drop_LID.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.Drop_LID.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.Drop_LID.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            this.Drop_LID.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.Drop_LID.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            this.Drop_LID.DisplayLayout.Override.CardAreaAppearance = appearance9;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            appearance10.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance10.TextVAlignAsString = "Middle";
            this.Drop_LID.DisplayLayout.Override.CellAppearance = appearance10;
            this.Drop_LID.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.Drop_LID.DisplayLayout.Override.CellPadding = 0;
            this.Drop_LID.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            this.Drop_LID.DisplayLayout.Override.FilterOperandDropDownItems = ((Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems)(192));
            appearance11.BackColor = System.Drawing.SystemColors.Control;
            appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance11.BorderColor = System.Drawing.SystemColors.Window;
            this.Drop_LID.DisplayLayout.Override.GroupByRowAppearance = appearance11;
            appearance12.TextHAlignAsString = "Left";
            this.Drop_LID.DisplayLayout.Override.HeaderAppearance = appearance12;
            this.Drop_LID.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.Drop_LID.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.Color.Silver;
            this.Drop_LID.DisplayLayout.Override.RowAppearance = appearance13;
            this.Drop_LID.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.HideFilteredOutRows;
            this.Drop_LID.DisplayLayout.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.AllRowsInBand;
            this.Drop_LID.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.Drop_LID.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.Drop_LID.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Drop_LID.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Drop_LID.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance14.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Drop_LID.DisplayLayout.Override.TemplateAddRowAppearance = appearance14;
            this.Drop_LID.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.Drop_LID.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.Drop_LID.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.Drop_LID.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.Drop_LID.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.Drop_LID.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.Drop_LID.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.Drop_LID.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Drop_LID.Location = new System.Drawing.Point(151, 35);
            this.Drop_LID.MaxBandDepth = 1;
            this.Drop_LID.Name = "Drop_LID";
            this.Drop_LID.Size = new System.Drawing.Size(231, 25);
            this.Drop_LID.TabIndex = 3;
            this.Drop_LID.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.Drop_LID_InitializeLayout);
            this.Drop_LID.ValueChanged += new System.EventHandler(this.Drop_LID_ValueChanged);
            // 
            // Drop_KID
            // 
            this.Drop_KID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Drop_KID.AutoSize = false;
            appearance15.FontData.Name = "Courier New";
            appearance15.FontData.SizeInPoints = 9F;
            this.Drop_KID.DisplayLayout.Appearance = appearance15;
            this.Drop_KID.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridBand2.ColHeadersVisible = false;
            this.Drop_KID.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.Drop_KID.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance16.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance16.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance16.BorderColor = System.Drawing.SystemColors.Window;
            this.Drop_KID.DisplayLayout.GroupByBox.Appearance = appearance16;
            appearance17.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Drop_KID.DisplayLayout.GroupByBox.BandLabelAppearance = appearance17;
            this.Drop_KID.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance18.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance18.BackColor2 = System.Drawing.SystemColors.Control;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance18.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Drop_KID.DisplayLayout.GroupByBox.PromptAppearance = appearance18;
            this.Drop_KID.DisplayLayout.MaxColScrollRegions = 1;
            this.Drop_KID.DisplayLayout.MaxRowScrollRegions = 1;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            appearance19.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Drop_KID.DisplayLayout.Override.ActiveCellAppearance = appearance19;
            appearance20.BackColor = System.Drawing.SystemColors.Highlight;
            appearance20.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.Drop_KID.DisplayLayout.Override.ActiveRowAppearance = appearance20;
            this.Drop_KID.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.Drop_KID.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.Drop_KID.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.Drop_KID.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.Drop_KID.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            this.Drop_KID.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.Drop_KID.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            appearance21.BackColor = System.Drawing.SystemColors.Window;
            this.Drop_KID.DisplayLayout.Override.CardAreaAppearance = appearance21;
            appearance22.BorderColor = System.Drawing.Color.Silver;
            appearance22.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.Drop_KID.DisplayLayout.Override.CellAppearance = appearance22;
            this.Drop_KID.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.Drop_KID.DisplayLayout.Override.CellPadding = 0;
            this.Drop_KID.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            this.Drop_KID.DisplayLayout.Override.FilterOperandDropDownItems = ((Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems)(192));
            appearance23.BackColor = System.Drawing.SystemColors.Control;
            appearance23.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance23.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance23.BorderColor = System.Drawing.SystemColors.Window;
            this.Drop_KID.DisplayLayout.Override.GroupByRowAppearance = appearance23;
            appearance24.TextHAlignAsString = "Left";
            this.Drop_KID.DisplayLayout.Override.HeaderAppearance = appearance24;
            this.Drop_KID.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.Drop_KID.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            appearance25.BorderColor = System.Drawing.Color.Silver;
            this.Drop_KID.DisplayLayout.Override.RowAppearance = appearance25;
            this.Drop_KID.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.HideFilteredOutRows;
            this.Drop_KID.DisplayLayout.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.AllRowsInBand;
            this.Drop_KID.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.Drop_KID.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.Drop_KID.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Drop_KID.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Drop_KID.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance26.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Drop_KID.DisplayLayout.Override.TemplateAddRowAppearance = appearance26;
            this.Drop_KID.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.Drop_KID.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.Drop_KID.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.Drop_KID.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.Drop_KID.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.Drop_KID.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.Drop_KID.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.Drop_KID.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Drop_KID.Location = new System.Drawing.Point(151, 67);
            this.Drop_KID.MaxBandDepth = 1;
            this.Drop_KID.Name = "Drop_KID";
            this.Drop_KID.Size = new System.Drawing.Size(231, 25);
            this.Drop_KID.TabIndex = 5;
            this.Drop_KID.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.Drop_KID_InitializeLayout);
            this.Drop_KID.ValueChanged += new System.EventHandler(this.Drop_KID_ValueChanged);
            // 
            // Lab_SprApp
            // 
            appearance27.TextVAlignAsString = "Middle";
            this.Lab_SprApp.Appearance = appearance27;
            this.Lab_SprApp.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            this.Lab_SprApp.Location = new System.Drawing.Point(3, 3);
            this.Lab_SprApp.Name = "Lab_SprApp";
            this.Lab_SprApp.Size = new System.Drawing.Size(142, 25);
            this.Lab_SprApp.TabIndex = 0;
            this.Lab_SprApp.Text = "Lab_SprApp";
            this.Lab_SprApp.TextID = 578;
            // 
            // Drop_SprApp
            // 
            this.Drop_SprApp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Drop_SprApp.AutoSize = false;
            appearance28.FontData.Name = "Courier New";
            appearance28.FontData.SizeInPoints = 9F;
            this.Drop_SprApp.DisplayLayout.Appearance = appearance28;
            this.Drop_SprApp.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridBand3.ColHeadersVisible = false;
            this.Drop_SprApp.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.Drop_SprApp.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance29.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance29.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance29.BorderColor = System.Drawing.SystemColors.Window;
            this.Drop_SprApp.DisplayLayout.GroupByBox.Appearance = appearance29;
            appearance30.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Drop_SprApp.DisplayLayout.GroupByBox.BandLabelAppearance = appearance30;
            this.Drop_SprApp.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance31.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance31.BackColor2 = System.Drawing.SystemColors.Control;
            appearance31.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance31.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Drop_SprApp.DisplayLayout.GroupByBox.PromptAppearance = appearance31;
            this.Drop_SprApp.DisplayLayout.MaxColScrollRegions = 1;
            this.Drop_SprApp.DisplayLayout.MaxRowScrollRegions = 1;
            appearance32.BackColor = System.Drawing.SystemColors.Window;
            appearance32.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Drop_SprApp.DisplayLayout.Override.ActiveCellAppearance = appearance32;
            appearance33.BackColor = System.Drawing.SystemColors.Highlight;
            appearance33.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.Drop_SprApp.DisplayLayout.Override.ActiveRowAppearance = appearance33;
            this.Drop_SprApp.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.Drop_SprApp.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.Drop_SprApp.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.Drop_SprApp.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.Drop_SprApp.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            this.Drop_SprApp.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.Drop_SprApp.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            appearance34.BackColor = System.Drawing.SystemColors.Window;
            this.Drop_SprApp.DisplayLayout.Override.CardAreaAppearance = appearance34;
            appearance35.BorderColor = System.Drawing.Color.Silver;
            appearance35.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance35.TextVAlignAsString = "Middle";
            this.Drop_SprApp.DisplayLayout.Override.CellAppearance = appearance35;
            this.Drop_SprApp.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.Drop_SprApp.DisplayLayout.Override.CellPadding = 0;
            this.Drop_SprApp.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            this.Drop_SprApp.DisplayLayout.Override.FilterOperandDropDownItems = ((Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems)(192));
            appearance36.BackColor = System.Drawing.SystemColors.Control;
            appearance36.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance36.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance36.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance36.BorderColor = System.Drawing.SystemColors.Window;
            this.Drop_SprApp.DisplayLayout.Override.GroupByRowAppearance = appearance36;
            appearance37.TextHAlignAsString = "Left";
            this.Drop_SprApp.DisplayLayout.Override.HeaderAppearance = appearance37;
            this.Drop_SprApp.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.Drop_SprApp.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
            appearance38.BackColor = System.Drawing.SystemColors.Window;
            appearance38.BorderColor = System.Drawing.Color.Silver;
            this.Drop_SprApp.DisplayLayout.Override.RowAppearance = appearance38;
            this.Drop_SprApp.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.HideFilteredOutRows;
            this.Drop_SprApp.DisplayLayout.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.AllRowsInBand;
            this.Drop_SprApp.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.Drop_SprApp.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.Drop_SprApp.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Drop_SprApp.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Drop_SprApp.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance39.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Drop_SprApp.DisplayLayout.Override.TemplateAddRowAppearance = appearance39;
            this.Drop_SprApp.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.Drop_SprApp.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.Drop_SprApp.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.Drop_SprApp.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.Drop_SprApp.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.Drop_SprApp.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.Drop_SprApp.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.Drop_SprApp.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Drop_SprApp.Location = new System.Drawing.Point(151, 3);
            this.Drop_SprApp.MaxBandDepth = 1;
            this.Drop_SprApp.Name = "Drop_SprApp";
            this.Drop_SprApp.Size = new System.Drawing.Size(231, 25);
            this.Drop_SprApp.TabIndex = 1;
            this.Drop_SprApp.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.Drop_SprApp_InitializeLayout);
            this.Drop_SprApp.ValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // MasterDataTabPageControl
            // 
            this.MasterDataTabPageControl.Controls.Add(this.Lab_SprData);
            this.MasterDataTabPageControl.Controls.Add(this.Drop_SprData);
            this.MasterDataTabPageControl.Controls.Add(this.CB_TreeShowUpdates);
            this.MasterDataTabPageControl.Location = new System.Drawing.Point(-10000, -10000);
            this.MasterDataTabPageControl.Name = "MasterDataTabPageControl";
            this.MasterDataTabPageControl.Size = new System.Drawing.Size(386, 332);
            // 
            // Lab_SprData
            // 
            appearance40.TextVAlignAsString = "Middle";
            this.Lab_SprData.Appearance = appearance40;
            this.Lab_SprData.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            this.Lab_SprData.Location = new System.Drawing.Point(3, 3);
            this.Lab_SprData.Name = "Lab_SprData";
            this.Lab_SprData.Size = new System.Drawing.Size(142, 25);
            this.Lab_SprData.TabIndex = 0;
            this.Lab_SprData.Text = "Lab_SprData";
            this.Lab_SprData.TextID = 577;
            // 
            // Drop_SprData
            // 
            this.Drop_SprData.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Drop_SprData.AutoSize = false;
            appearance41.FontData.Name = "Courier New";
            appearance41.FontData.SizeInPoints = 9F;
            this.Drop_SprData.DisplayLayout.Appearance = appearance41;
            this.Drop_SprData.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridBand4.ColHeadersVisible = false;
            this.Drop_SprData.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.Drop_SprData.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance42.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance42.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance42.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance42.BorderColor = System.Drawing.SystemColors.Window;
            this.Drop_SprData.DisplayLayout.GroupByBox.Appearance = appearance42;
            appearance43.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Drop_SprData.DisplayLayout.GroupByBox.BandLabelAppearance = appearance43;
            this.Drop_SprData.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance44.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance44.BackColor2 = System.Drawing.SystemColors.Control;
            appearance44.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance44.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Drop_SprData.DisplayLayout.GroupByBox.PromptAppearance = appearance44;
            this.Drop_SprData.DisplayLayout.MaxColScrollRegions = 1;
            this.Drop_SprData.DisplayLayout.MaxRowScrollRegions = 1;
            appearance45.BackColor = System.Drawing.SystemColors.Window;
            appearance45.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Drop_SprData.DisplayLayout.Override.ActiveCellAppearance = appearance45;
            appearance46.BackColor = System.Drawing.SystemColors.Highlight;
            appearance46.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.Drop_SprData.DisplayLayout.Override.ActiveRowAppearance = appearance46;
            this.Drop_SprData.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.Drop_SprData.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.Drop_SprData.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.Drop_SprData.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.Drop_SprData.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            this.Drop_SprData.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.Drop_SprData.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            appearance47.BackColor = System.Drawing.SystemColors.Window;
            this.Drop_SprData.DisplayLayout.Override.CardAreaAppearance = appearance47;
            appearance48.BorderColor = System.Drawing.Color.Silver;
            appearance48.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance48.TextVAlignAsString = "Middle";
            this.Drop_SprData.DisplayLayout.Override.CellAppearance = appearance48;
            this.Drop_SprData.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.Drop_SprData.DisplayLayout.Override.CellPadding = 0;
            this.Drop_SprData.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            this.Drop_SprData.DisplayLayout.Override.FilterOperandDropDownItems = ((Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems)(192));
            appearance49.BackColor = System.Drawing.SystemColors.Control;
            appearance49.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance49.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance49.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance49.BorderColor = System.Drawing.SystemColors.Window;
            this.Drop_SprData.DisplayLayout.Override.GroupByRowAppearance = appearance49;
            appearance50.TextHAlignAsString = "Left";
            this.Drop_SprData.DisplayLayout.Override.HeaderAppearance = appearance50;
            this.Drop_SprData.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.Drop_SprData.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
            appearance51.BackColor = System.Drawing.SystemColors.Window;
            appearance51.BorderColor = System.Drawing.Color.Silver;
            this.Drop_SprData.DisplayLayout.Override.RowAppearance = appearance51;
            this.Drop_SprData.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.HideFilteredOutRows;
            this.Drop_SprData.DisplayLayout.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.AllRowsInBand;
            this.Drop_SprData.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.Drop_SprData.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.Drop_SprData.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Drop_SprData.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Drop_SprData.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance52.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Drop_SprData.DisplayLayout.Override.TemplateAddRowAppearance = appearance52;
            this.Drop_SprData.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.Drop_SprData.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.Drop_SprData.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.Drop_SprData.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.Drop_SprData.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.Drop_SprData.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.Drop_SprData.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.Drop_SprData.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Drop_SprData.Location = new System.Drawing.Point(151, 3);
            this.Drop_SprData.MaxBandDepth = 1;
            this.Drop_SprData.Name = "Drop_SprData";
            this.Drop_SprData.Size = new System.Drawing.Size(231, 25);
            this.Drop_SprData.TabIndex = 1;
            this.Drop_SprData.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.Drop_SprData_InitializeLayout);
            this.Drop_SprData.ValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // CB_TreeShowUpdates
            // 
            this.CB_TreeShowUpdates.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.CB_TreeShowUpdates.Location = new System.Drawing.Point(3, 35);
            this.CB_TreeShowUpdates.Name = "CB_TreeShowUpdates";
            this.CB_TreeShowUpdates.NeededRights.Add(38);
            this.CB_TreeShowUpdates.ReadOnly = false;
            this.CB_TreeShowUpdates.RightsFailedAction = ERightsAction.Disable;
            this.CB_TreeShowUpdates.RightsOkayAction = ERightsAction.Enable;
            this.CB_TreeShowUpdates.Size = new System.Drawing.Size(379, 25);
            this.CB_TreeShowUpdates.TabIndex = 2;
            this.CB_TreeShowUpdates.Text = "CB_TreeShowUpdates";
            this.CB_TreeShowUpdates.TextID = 579;
            this.CB_TreeShowUpdates.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.CB_TreeShowUpdates.CheckedChanged += new System.EventHandler(this.ValueChanged);
            // 
            // CustomerManagementTabPageControl
            // 
            this.CustomerManagementTabPageControl.Controls.Add(this.AdvancedGEOStatisticCheckBox);
            this.CustomerManagementTabPageControl.Controls.Add(this.NE_MaxOpenCustomer);
            this.CustomerManagementTabPageControl.Controls.Add(this.Drop_KndVerwUrl);
            this.CustomerManagementTabPageControl.Controls.Add(this.CustomerManagementURLLabel);
            this.CustomerManagementTabPageControl.Controls.Add(this.CB_LoadTradersFromSelectedCatalogue);
            this.CustomerManagementTabPageControl.Controls.Add(this.Lab_MaxOpenCustomer);
            this.CustomerManagementTabPageControl.Location = new System.Drawing.Point(-10000, -10000);
            this.CustomerManagementTabPageControl.Name = "CustomerManagementTabPageControl";
            this.CustomerManagementTabPageControl.Size = new System.Drawing.Size(386, 332);
            // 
            // AdvancedGEOStatisticCheckBox
            // 
            this.AdvancedGEOStatisticCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.AdvancedGEOStatisticCheckBox.Location = new System.Drawing.Point(3, 97);
            this.AdvancedGEOStatisticCheckBox.Name = "AdvancedGEOStatisticCheckBox";
            this.AdvancedGEOStatisticCheckBox.ReadOnly = false;
            this.AdvancedGEOStatisticCheckBox.RightsFailedAction = ERightsAction.Disable;
            this.AdvancedGEOStatisticCheckBox.RightsOkayAction = ERightsAction.Enable;
            this.AdvancedGEOStatisticCheckBox.Size = new System.Drawing.Size(379, 25);
            this.AdvancedGEOStatisticCheckBox.TabIndex = 5;
            this.AdvancedGEOStatisticCheckBox.Text = "AdvancedGEOStatisticCheckBox";
            this.AdvancedGEOStatisticCheckBox.TextID = 1051;
            // 
            // NE_MaxOpenCustomer
            // 
            this.NE_MaxOpenCustomer.AutoSize = false;
            this.NE_MaxOpenCustomer.Location = new System.Drawing.Point(338, 66);
            this.NE_MaxOpenCustomer.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.NE_MaxOpenCustomer.MaskInput = "nn";
            this.NE_MaxOpenCustomer.MaxValue = 20;
            this.NE_MaxOpenCustomer.MinValue = 1;
            this.NE_MaxOpenCustomer.Name = "NE_MaxOpenCustomer";
            this.NE_MaxOpenCustomer.PromptChar = ' ';
            this.NE_MaxOpenCustomer.Size = new System.Drawing.Size(45, 25);
            this.NE_MaxOpenCustomer.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.NE_MaxOpenCustomer.TabIndex = 4;
            // 
            // Drop_KndVerwUrl
            // 
            this.Drop_KndVerwUrl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Drop_KndVerwUrl.AutoSize = false;
            appearance53.BackColor = System.Drawing.SystemColors.Window;
            appearance53.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.Drop_KndVerwUrl.DisplayLayout.Appearance = appearance53;
            ultraGridBand5.ColHeadersVisible = false;
            this.Drop_KndVerwUrl.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.Drop_KndVerwUrl.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.Drop_KndVerwUrl.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance54.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance54.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance54.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance54.BorderColor = System.Drawing.SystemColors.Window;
            this.Drop_KndVerwUrl.DisplayLayout.GroupByBox.Appearance = appearance54;
            appearance55.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Drop_KndVerwUrl.DisplayLayout.GroupByBox.BandLabelAppearance = appearance55;
            this.Drop_KndVerwUrl.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance56.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance56.BackColor2 = System.Drawing.SystemColors.Control;
            appearance56.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance56.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Drop_KndVerwUrl.DisplayLayout.GroupByBox.PromptAppearance = appearance56;
            this.Drop_KndVerwUrl.DisplayLayout.MaxColScrollRegions = 1;
            this.Drop_KndVerwUrl.DisplayLayout.MaxRowScrollRegions = 1;
            appearance57.BackColor = System.Drawing.SystemColors.Window;
            appearance57.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Drop_KndVerwUrl.DisplayLayout.Override.ActiveCellAppearance = appearance57;
            appearance58.BackColor = System.Drawing.SystemColors.Highlight;
            appearance58.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.Drop_KndVerwUrl.DisplayLayout.Override.ActiveRowAppearance = appearance58;
            this.Drop_KndVerwUrl.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.Drop_KndVerwUrl.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance59.BackColor = System.Drawing.SystemColors.Window;
            this.Drop_KndVerwUrl.DisplayLayout.Override.CardAreaAppearance = appearance59;
            appearance60.BorderColor = System.Drawing.Color.Silver;
            appearance60.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.Drop_KndVerwUrl.DisplayLayout.Override.CellAppearance = appearance60;
            this.Drop_KndVerwUrl.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.Drop_KndVerwUrl.DisplayLayout.Override.CellPadding = 0;
            appearance61.BackColor = System.Drawing.SystemColors.Control;
            appearance61.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance61.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance61.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance61.BorderColor = System.Drawing.SystemColors.Window;
            this.Drop_KndVerwUrl.DisplayLayout.Override.GroupByRowAppearance = appearance61;
            appearance62.TextHAlignAsString = "Left";
            this.Drop_KndVerwUrl.DisplayLayout.Override.HeaderAppearance = appearance62;
            this.Drop_KndVerwUrl.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.Drop_KndVerwUrl.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance63.BackColor = System.Drawing.SystemColors.Window;
            appearance63.BorderColor = System.Drawing.Color.Silver;
            this.Drop_KndVerwUrl.DisplayLayout.Override.RowAppearance = appearance63;
            this.Drop_KndVerwUrl.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance64.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Drop_KndVerwUrl.DisplayLayout.Override.TemplateAddRowAppearance = appearance64;
            this.Drop_KndVerwUrl.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.Drop_KndVerwUrl.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.Drop_KndVerwUrl.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.Drop_KndVerwUrl.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            this.Drop_KndVerwUrl.Location = new System.Drawing.Point(219, 3);
            this.Drop_KndVerwUrl.MaxBandDepth = 1;
            this.Drop_KndVerwUrl.Name = "Drop_KndVerwUrl";
            this.Drop_KndVerwUrl.Size = new System.Drawing.Size(163, 25);
            this.Drop_KndVerwUrl.TabIndex = 1;
            this.Drop_KndVerwUrl.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.Drop_KndVerwUrl_InitializeLayout);
            this.Drop_KndVerwUrl.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.Drop_KndVerwUrl_InitializeRow);
            this.Drop_KndVerwUrl.ValueChanged += new System.EventHandler(this.Drop_KndVerwUrl_ValueChanged);
            // 
            // CustomerManagementURLLabel
            // 
            this.CustomerManagementURLLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.CustomerManagementURLLabel.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            this.CustomerManagementURLLabel.Location = new System.Drawing.Point(3, 3);
            this.CustomerManagementURLLabel.Name = "CustomerManagementURLLabel";
            this.CustomerManagementURLLabel.Size = new System.Drawing.Size(210, 25);
            this.CustomerManagementURLLabel.TabIndex = 0;
            this.CustomerManagementURLLabel.Text = "CustomerManagementURLLabel";
            this.CustomerManagementURLLabel.TextID = 567;
            // 
            // CB_LoadTradersFromSelectedCatalogue
            // 
            this.CB_LoadTradersFromSelectedCatalogue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.CB_LoadTradersFromSelectedCatalogue.Location = new System.Drawing.Point(3, 35);
            this.CB_LoadTradersFromSelectedCatalogue.Name = "CB_LoadTradersFromSelectedCatalogue";
            this.CB_LoadTradersFromSelectedCatalogue.ReadOnly = false;
            this.CB_LoadTradersFromSelectedCatalogue.RightsFailedAction = ERightsAction.Disable;
            this.CB_LoadTradersFromSelectedCatalogue.RightsOkayAction = ERightsAction.Enable;
            this.CB_LoadTradersFromSelectedCatalogue.Size = new System.Drawing.Size(379, 25);
            this.CB_LoadTradersFromSelectedCatalogue.TabIndex = 2;
            this.CB_LoadTradersFromSelectedCatalogue.Text = "CB_LoadTradersFromSelectedCatalogue";
            this.CB_LoadTradersFromSelectedCatalogue.TextID = 852;
            // 
            // Lab_MaxOpenCustomer
            // 
            this.Lab_MaxOpenCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Lab_MaxOpenCustomer.Location = new System.Drawing.Point(3, 66);
            this.Lab_MaxOpenCustomer.Name = "Lab_MaxOpenCustomer";
            this.Lab_MaxOpenCustomer.Size = new System.Drawing.Size(328, 25);
            this.Lab_MaxOpenCustomer.TabIndex = 3;
            this.Lab_MaxOpenCustomer.Text = "Lab_MaxOpenCustomer";
            this.Lab_MaxOpenCustomer.TextID = 895;
            // 
            // NetworkTabPageControl
            // 
            this.NetworkTabPageControl.Controls.Add(this.FTPSettingsGroupBox);
            this.NetworkTabPageControl.Controls.Add(this.FTPProxySettingsGroupBox);
            this.NetworkTabPageControl.Controls.Add(this.HTTPProxyGroupBox);
            this.NetworkTabPageControl.Location = new System.Drawing.Point(1, 43);
            this.NetworkTabPageControl.Name = "NetworkTabPageControl";
            this.NetworkTabPageControl.Size = new System.Drawing.Size(386, 260);
            // 
            // FTPSettingsGroupBox
            // 
            this.FTPSettingsGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.FTPSettingsGroupBox.Controls.Add(this.EnableFTPSCheckBox);
            this.FTPSettingsGroupBox.Controls.Add(this.FtpRadioButton);
            this.FTPSettingsGroupBox.Controls.Add(this.SftpRadioButton);
            this.FTPSettingsGroupBox.Location = new System.Drawing.Point(3, 197);
            this.FTPSettingsGroupBox.Name = "FTPSettingsGroupBox";
            this.FTPSettingsGroupBox.Size = new System.Drawing.Size(379, 83);
            this.FTPSettingsGroupBox.TabIndex = 2;
            this.FTPSettingsGroupBox.Text = "FTPSettingsGroupBox";
            this.FTPSettingsGroupBox.TextID = 1339;
            // 
            // EnableFTPSCheckBox
            // 
            this.EnableFTPSCheckBox.Location = new System.Drawing.Point(21, 34);
            this.EnableFTPSCheckBox.Name = "EnableFTPSCheckBox";
            this.EnableFTPSCheckBox.ReadOnly = false;
            this.EnableFTPSCheckBox.RightsFailedAction = ERightsAction.Disable;
            this.EnableFTPSCheckBox.RightsOkayAction = ERightsAction.Enable;
            this.EnableFTPSCheckBox.Size = new System.Drawing.Size(349, 25);
            this.EnableFTPSCheckBox.TabIndex = 0;
            this.EnableFTPSCheckBox.Text = "EnableFTPSCheckBox";
            this.EnableFTPSCheckBox.TextID = 1340;
            // 
            // FtpRadioButton
            // 
            this.FtpRadioButton.AutoSize = true;
            this.FtpRadioButton.Location = new System.Drawing.Point(5, 12);
            this.FtpRadioButton.Margin = new System.Windows.Forms.Padding(2);
            this.FtpRadioButton.Name = "FtpRadioButton";
            this.FtpRadioButton.Size = new System.Drawing.Size(99, 17);
            this.FtpRadioButton.TabIndex = 1;
            this.FtpRadioButton.TabStop = true;
            this.FtpRadioButton.Text = "FtpRadioButton";
            this.FtpRadioButton.TextID = 1357;
            this.FtpRadioButton.UseVisualStyleBackColor = true;
            this.FtpRadioButton.CheckedChanged += new System.EventHandler(this.FTPRadioButtons_CheckedChanged);
            // 
            // SftpRadioButton
            // 
            this.SftpRadioButton.AutoSize = true;
            this.SftpRadioButton.Location = new System.Drawing.Point(5, 52);
            this.SftpRadioButton.Margin = new System.Windows.Forms.Padding(2);
            this.SftpRadioButton.Name = "SftpRadioButton";
            this.SftpRadioButton.Size = new System.Drawing.Size(103, 17);
            this.SftpRadioButton.TabIndex = 2;
            this.SftpRadioButton.TabStop = true;
            this.SftpRadioButton.Text = "SftpRadioButton";
            this.SftpRadioButton.TextID = 1358;
            this.SftpRadioButton.UseVisualStyleBackColor = true;
            this.SftpRadioButton.CheckedChanged += new System.EventHandler(this.FTPRadioButtons_CheckedChanged);
            // 
            // FTPProxySettingsGroupBox
            // 
            this.FTPProxySettingsGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.FTPProxySettingsGroupBox.Controls.Add(this.CustomProxySettingsButton);
            this.FTPProxySettingsGroupBox.Controls.Add(this.UseCustomProxyRadioButton);
            this.FTPProxySettingsGroupBox.Controls.Add(this.UseHTTPProxyRadioButton);
            this.FTPProxySettingsGroupBox.Controls.Add(this.NoProxyRadioButton);
            this.FTPProxySettingsGroupBox.Location = new System.Drawing.Point(3, 93);
            this.FTPProxySettingsGroupBox.Name = "FTPProxySettingsGroupBox";
            this.FTPProxySettingsGroupBox.Size = new System.Drawing.Size(379, 97);
            this.FTPProxySettingsGroupBox.TabIndex = 1;
            this.FTPProxySettingsGroupBox.Text = "FTPProxySettingsGroupBox";
            this.FTPProxySettingsGroupBox.TextID = 1060;
            // 
            // CustomProxySettingsButton
            // 
            this.CustomProxySettingsButton.Location = new System.Drawing.Point(224, 65);
            this.CustomProxySettingsButton.Name = "CustomProxySettingsButton";
            this.CustomProxySettingsButton.RightsFailedAction = ERightsAction.Disable;
            this.CustomProxySettingsButton.RightsOkayAction = ERightsAction.Enable;
            this.CustomProxySettingsButton.Size = new System.Drawing.Size(150, 25);
            this.CustomProxySettingsButton.TabIndex = 3;
            this.CustomProxySettingsButton.Text = "CustomProxySettingsButton";
            this.CustomProxySettingsButton.TextID = 1058;
            this.CustomProxySettingsButton.Click += new System.EventHandler(this.CustomProxySettingsButton_Click);
            // 
            // UseCustomProxyRadioButton
            // 
            this.UseCustomProxyRadioButton.AutoSize = true;
            this.UseCustomProxyRadioButton.Location = new System.Drawing.Point(6, 65);
            this.UseCustomProxyRadioButton.Name = "UseCustomProxyRadioButton";
            this.UseCustomProxyRadioButton.Size = new System.Drawing.Size(164, 17);
            this.UseCustomProxyRadioButton.TabIndex = 2;
            this.UseCustomProxyRadioButton.TabStop = true;
            this.UseCustomProxyRadioButton.Text = "UseCustomProxyRadioButton";
            this.UseCustomProxyRadioButton.TextID = 1062;
            this.UseCustomProxyRadioButton.UseVisualStyleBackColor = true;
            this.UseCustomProxyRadioButton.CheckedChanged += new System.EventHandler(this.RadioButtons_CheckedChanged);
            // 
            // UseHTTPProxyRadioButton
            // 
            this.UseHTTPProxyRadioButton.AutoSize = true;
            this.UseHTTPProxyRadioButton.Location = new System.Drawing.Point(6, 42);
            this.UseHTTPProxyRadioButton.Name = "UseHTTPProxyRadioButton";
            this.UseHTTPProxyRadioButton.Size = new System.Drawing.Size(158, 17);
            this.UseHTTPProxyRadioButton.TabIndex = 1;
            this.UseHTTPProxyRadioButton.TabStop = true;
            this.UseHTTPProxyRadioButton.Text = "UseHTTPProxyRadioButton";
            this.UseHTTPProxyRadioButton.TextID = 1061;
            this.UseHTTPProxyRadioButton.UseVisualStyleBackColor = true;
            this.UseHTTPProxyRadioButton.CheckedChanged += new System.EventHandler(this.RadioButtons_CheckedChanged);
            // 
            // NoProxyRadioButton
            // 
            this.NoProxyRadioButton.AutoSize = true;
            this.NoProxyRadioButton.Location = new System.Drawing.Point(6, 19);
            this.NoProxyRadioButton.Name = "NoProxyRadioButton";
            this.NoProxyRadioButton.Size = new System.Drawing.Size(124, 17);
            this.NoProxyRadioButton.TabIndex = 0;
            this.NoProxyRadioButton.TabStop = true;
            this.NoProxyRadioButton.Text = "NoProxyRadioButton";
            this.NoProxyRadioButton.TextID = 1063;
            this.NoProxyRadioButton.UseVisualStyleBackColor = true;
            this.NoProxyRadioButton.CheckedChanged += new System.EventHandler(this.RadioButtons_CheckedChanged);
            // 
            // HTTPProxyGroupBox
            // 
            this.HTTPProxyGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.HTTPProxyGroupBox.Controls.Add(this.ProxySettingsButton);
            this.HTTPProxyGroupBox.Controls.Add(this.EnableProxyCheckBox);
            this.HTTPProxyGroupBox.Location = new System.Drawing.Point(3, 3);
            this.HTTPProxyGroupBox.Name = "HTTPProxyGroupBox";
            this.HTTPProxyGroupBox.Size = new System.Drawing.Size(379, 84);
            this.HTTPProxyGroupBox.TabIndex = 0;
            this.HTTPProxyGroupBox.Text = "HTTPProxyGroupBox";
            this.HTTPProxyGroupBox.TextID = 1057;
            // 
            // ProxySettingsButton
            // 
            this.ProxySettingsButton.Location = new System.Drawing.Point(6, 50);
            this.ProxySettingsButton.Name = "ProxySettingsButton";
            this.ProxySettingsButton.RightsFailedAction = ERightsAction.Disable;
            this.ProxySettingsButton.RightsOkayAction = ERightsAction.Enable;
            this.ProxySettingsButton.Size = new System.Drawing.Size(150, 25);
            this.ProxySettingsButton.TabIndex = 1;
            this.ProxySettingsButton.Text = "ProxySettingsButton";
            this.ProxySettingsButton.TextID = 1058;
            this.ProxySettingsButton.Click += new System.EventHandler(this.ProxySettingsButton_Click);
            // 
            // EnableProxyCheckBox
            // 
            this.EnableProxyCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.EnableProxyCheckBox.Location = new System.Drawing.Point(6, 19);
            this.EnableProxyCheckBox.Name = "EnableProxyCheckBox";
            this.EnableProxyCheckBox.ReadOnly = false;
            this.EnableProxyCheckBox.RightsFailedAction = ERightsAction.Disable;
            this.EnableProxyCheckBox.RightsOkayAction = ERightsAction.Enable;
            this.EnableProxyCheckBox.Size = new System.Drawing.Size(367, 25);
            this.EnableProxyCheckBox.TabIndex = 0;
            this.EnableProxyCheckBox.Text = "EnableProxyCheckBox";
            this.EnableProxyCheckBox.TextID = 1059;
            this.EnableProxyCheckBox.CheckedChanged += new System.EventHandler(this.EnableProxyCheckBox_CheckedChanged);
            // 
            // But_Save
            // 
            this.But_Save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.But_Save.Location = new System.Drawing.Point(318, 324);
            this.But_Save.Name = "But_Save";
            this.But_Save.RightsFailedAction = ERightsAction.Disable;
            this.But_Save.RightsOkayAction = ERightsAction.Enable;
            this.But_Save.Size = new System.Drawing.Size(85, 25);
            this.But_Save.TabIndex = 1;
            this.But_Save.Text = "But_Save";
            this.But_Save.TextID = 580;
            this.But_Save.Click += new System.EventHandler(this.But_Save_Click);
            // 
            // TabControl
            // 
            this.TabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.TabControl.Controls.Add(this.TabSharedControlsPage);
            this.TabControl.Controls.Add(this.GeneralTabPageControl);
            this.TabControl.Controls.Add(this.MasterDataTabPageControl);
            this.TabControl.Controls.Add(this.CustomerManagementTabPageControl);
            this.TabControl.Controls.Add(this.NetworkTabPageControl);
            this.TabControl.Location = new System.Drawing.Point(12, 12);
            this.TabControl.Name = "TabControl";
            this.TabControl.SharedControlsPage = this.TabSharedControlsPage;
            this.TabControl.Size = new System.Drawing.Size(390, 306);
            this.TabControl.TabIndex = 0;
            this.TabControl.TabLayoutStyle = ((Infragistics.Win.UltraWinTabs.TabLayoutStyle)(8));
            ultraTab1.TabPage = this.GeneralTabPageControl;
            ultraTab1.Text = "GeneralTabPageControl";
            ultraTab2.TabPage = this.MasterDataTabPageControl;
            ultraTab2.Text = "MasterDataTabPageControl";
            ultraTab3.TabPage = this.CustomerManagementTabPageControl;
            ultraTab3.Text = "CustomerManagementTabPageControl";
            ultraTab4.TabPage = this.NetworkTabPageControl;
            ultraTab4.Text = "NetworkTabPageControl";
            this.TabControl.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4});
            // 
            // TabSharedControlsPage
            // 
            this.TabSharedControlsPage.Location = new System.Drawing.Point(-10000, -10000);
            this.TabSharedControlsPage.Name = "TabSharedControlsPage";
            this.TabSharedControlsPage.Size = new System.Drawing.Size(386, 260);
            // 
            // DlgSettings
            // 
            this.AcceptButton = this.But_Save;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(414, 361);
            this.Controls.Add(this.TabControl);
            this.Controls.Add(this.But_Save);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgSettings";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "DlgSettings";
            this.TextID = 551;
            this.Controls.SetChildIndex(this.But_Save, 0);
            this.Controls.SetChildIndex(this.TabControl, 0);
            this.GeneralTabPageControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CB_MinimizeToTray)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Drop_LID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Drop_KID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Drop_SprApp)).EndInit();
            this.MasterDataTabPageControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Drop_SprData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CB_TreeShowUpdates)).EndInit();
            this.CustomerManagementTabPageControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AdvancedGEOStatisticCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NE_MaxOpenCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Drop_KndVerwUrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CB_LoadTradersFromSelectedCatalogue)).EndInit();
            this.NetworkTabPageControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.FTPSettingsGroupBox)).EndInit();
            this.FTPSettingsGroupBox.ResumeLayout(false);
            this.FTPSettingsGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EnableFTPSCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FTPProxySettingsGroupBox)).EndInit();
            this.FTPProxySettingsGroupBox.ResumeLayout(false);
            this.FTPProxySettingsGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HTTPProxyGroupBox)).EndInit();
            this.HTTPProxyGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.EnableProxyCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabControl)).EndInit();
            this.TabControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
