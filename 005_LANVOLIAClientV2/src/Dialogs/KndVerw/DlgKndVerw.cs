/*
 * Runs the customer-management dialog: the user picks a search type and a trader, enters a search
 * string, and ExecuteSearch loads matching customers into Grid_SearchResults, whose layout and row
 * handlers add columns and row states for the selected search and trader. Opening a result adds a
 * closable tab hosting a CtlCustomerEdit, tracked in two dictionaries: detailTabs maps each tab to
 * its editor, and openTabs maps an internal customer number to its tab so a customer is never
 * opened twice. Tab close, delete and save events keep those dictionaries and the cached result
 * list in step. OnCreateControl must run first, since it creates the dictionaries and binds the
 * combos that every later handler reads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using MILATIA.Enums;
using MILATIA.Globalization;
using MILATIA.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTabs;
using LANVOLIA.Client.V2.DataTypes;
using LANVOLIA.Client.V2.MyControls;
using LANVOLIA.Client.V2.UserControls.KndVerw;
using LANVOLIA.KndVerw.V3.Datatypes.Customer;
using LANVOLIA.KndVerw.V3.Datatypes.MasterData;
using LANVOLIA.KndVerw.V3.Datatypes.MasterData.Enums;
using LANVOLIA.KndVerw.V3.Datatypes.Response.Customer.ResetCustomerDemo;
using LANVOLIA.KndVerw.V3.Datatypes.Response.Customer.SetCustomer;
using LANVOLIA.KndVerw.V3.Datatypes.Trader;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserModuleAddOn;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserModuleAddOnKey;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums.AddOn;
using LANVOLIA.V2.Datatypes;
using LANVOLIA.V2.Datatypes.Enums;
using LANVOLIA.V2.Datatypes.EventArgs;
using LANVOLIA.V2.Datatypes.Response;

namespace LANVOLIA.Client.V2.Dialogs.KndVerw
{
    public partial class DlgKndVerw : MyForm
    {
        /// <summary>
        /// Signature for the event that asks the host to open a GEO statistic for one trader and
        /// customer number.
        /// </summary>
        public delegate void OpenGEOStatisticHandler(int? traderID, string customerNumber);

        /// <summary>
        /// Raised only from MI_OpenGEOStatistic_Click, and only when a handler is attached.
        /// </summary>
        public event OpenGEOStatisticHandler OpenGEOStatistic;

        /// <summary>
        /// The list bound to the grid after a successful search; null before the first search and
        /// after the trader changes. Deletions remove items here, and the grid is reloaded from it.
        /// </summary>
        private List<CustomerSearchResult> customerSearchResults;
        /// <summary>
        /// Every open customer tab and its editor; used for save checks and cleanup when a tab
        /// closes.
        /// </summary>
        private Dictionary<UltraTab, CtlCustomerEdit> detailTabs;
        /// <summary>
        /// Taken from the first search result only and read by Grid_SearchResults_InitializeLayout
        /// to show or hide the lfdnr column in dev mode.
        /// </summary>
        private bool hasLfdNr;
        /// <summary>
        /// Internal customer number to tab, so OpenDetailTab can select an existing tab instead of
        /// opening a duplicate. Unsaved new customers are added only when CustomerSavedEvent fires.
        /// </summary>
        private Dictionary<int, UltraTab> openTabs;
        private int selectedTraderID;

        public DlgKndVerw()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A null assignment falls back to the trader stored in the settings, so the getter always
        /// returns a value.
        /// </summary>
        public int? SelectedTraderID
        {
            get
            {
                return selectedTraderID;
            }
            set
            {
                if (value.HasValue)
                {
                    selectedTraderID = value.Value;
                }
                else
                {
                    selectedTraderID = DataModule.Settings.Kundenverwaltung.Trader;
                }
            }
        }

        /// <summary>
        /// Asks each editor with pending changes to save, selecting its tab first so any message
        /// box refers to the visible customer. The first failure stops the loop; the failing tab
        /// and any later tabs stay open. The result is the failing tab's error, otherwise that of
        /// the last tab checked, or a fresh SaveError when no tab needed saving.
        /// </summary>
        public override SaveError CheckSaveV2(bool showMessageBox)
        {
            SaveError saveError = new SaveError();
            List<UltraTab> tabsToClose = new List<UltraTab>();

            foreach (KeyValuePair<UltraTab, CtlCustomerEdit> detailTab in detailTabs)
            {
                if (detailTab.Value.MustSave)
                {
                    detailTab.Key.Selected = true;
                    saveError = detailTab.Value.CheckSaveV2(showMessageBox);
                    if (saveError.Code != EError.NoError)
                    {
                        break;
                    }
                }
                // Tabs with nothing to save, and tabs that saved without error, are both marked
                // for closing.
                tabsToClose.Add(detailTab.Key);
            }

            // Closing waits until the loop ends because TC_SearchResults_TabClosed removes entries
            // from detailTabs, which cannot change while it is being enumerated.
            foreach (UltraTab tab in tabsToClose)
            {
                tab.Close();
            }

            return saveError;
        }

        /// <summary>
        /// Both combo values are unboxed with direct casts, so a search type and a trader must be
        /// selected before this runs. autoopen opens the detail tab when exactly one row stays
        /// visible.
        /// </summary>
        public void ExecuteSearch(string search, bool autoopen)
        {
            MyCursor.SetWaitCursor();
            // Clearing the grid first means VisibleRowCount is zero whenever the result below is
            // empty, which the empty-result branch relies on.
            Grid_SearchResults.DataSource = null;

            Result<List<CustomerSearchResult>> result = DataModule.Functions.Kundenverwaltung.Customer.GetCustomerSearchResults((short)Drop_Searchtype.Value, search, (int)Drop_Trader.Value);
            if (result.Code == EError.NoError && result.Value.Count > 0)
            {
                Grid_SearchResults.BeginUpdate();
                // Only the first rows are auto-sized to bound the cost. For 1200 results, 500 rows
                // are sized; for 30 results, all 30.
                int autoSizeRowCount = result.Value.Count > 500 ? 500 : result.Value.Count;
                customerSearchResults = result.Value;
                // Must be set before the DataSource assignment, because binding runs
                // Grid_SearchResults_InitializeLayout, which reads hasLfdNr.
                hasLfdNr = customerSearchResults[0].LfdNr.HasValue;
                Grid_SearchResults.DataSource = customerSearchResults;
                for (int index = 0; index < autoSizeRowCount; index++)
                {
                    Grid_SearchResults.Rows.GetRowAtVisibleIndex(index)?.PerformAutoSize();
                }
                Grid_SearchResults.EndUpdate();

                // Counts visible rows, not results, so filters applied in InitializeLayout (such
                // as the main-client filter) can reduce several results to one and still trigger
                // auto-open.
                if (Grid_SearchResults.Rows.VisibleRowCount == 1 && autoopen)
                {
                    OpenDetailTab(Grid_SearchResults.Rows.GetRowAtVisibleIndex(0)?.ListObject as CustomerSearchResult, null);
                }
                else
                {
                    TPC_SearchResults.Tab.TabPage.TabControl.FirstDisplayedTab.Selected = true;
                }

                // The customer statistics entry and its separator follow the user's modules each
                // time results load.
                MI_StatisticsCustomer.Visible = DataModule.CurrentUser.HasModule(EModules.StatisticCustomer) == 1;
                if (DataModule.CurrentUser.HasModule(EModules.StatisticCustomer) == 1 || DataModule.CurrentUser.HasModule(EModules.StatisticCatalogue) == 1)
                {
                    TSS_Statistics.Visible = true;
                }
                else
                {
                    TSS_Statistics.Visible = false;
                }
            }
            else if (result.Code == EError.NoError && Grid_SearchResults.Rows.VisibleRowCount == 0)
            {
                ManagedMessageBox.Show(_lManager, this, 840, 597, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                ErrorMessages.ShowError(_lManager, this, result, DataModule.Arguments.ShowErrMsg);
            }

            // The chosen search type, trader and like-search flag are saved whatever the search
            // outcome, so the next session starts with them.
            DataModule.Settings.Kundenverwaltung.SearchType = (short)Drop_Searchtype.Value;
            DataModule.Settings.Kundenverwaltung.Trader = (int)Drop_Trader.Value;
            DataModule.Settings.Kundenverwaltung.IsLikeSearch = CB_IsLikeSearch.Checked;
            DataModule.Settings.Save();
            MyCursor.SetDefaultCursor();
        }

        /// <summary>
        /// Opens an existing customer when customerSearchResult is set, or an empty new customer
        /// for trader when it is null. trader may be null only if customerSearchResult is given,
        /// since the trader is then looked up from the result.
        /// </summary>
        public void OpenDetailTab(CustomerSearchResult customerSearchResult, Trader trader)
        {
            if (trader == null)
            {
                trader = DataModule.Functions.Kundenverwaltung.Trader.Traders[customerSearchResult.Trader];
            }

            // && binds tighter than ||: the call returns for an admin trader when this database is
            // not the sync master, or for any trader deactivated for editing here. Those rows are
            // also disabled in Grid_SearchResults_InitializeRow.
            if (trader.IsAdminTrader && DataModule.Functions.Kundenverwaltung.DbParameter.SyncSchemaType != ESyncType.Master || trader.IsDeactivatedForEditOnThisDb)
            {
                return;
            }

            MyCursor.SetWaitCursor();
            if (customerSearchResult != null)
            {
                // A customer that is already open is only brought to the front; no second editor
                // is created.
                if (openTabs.ContainsKey(customerSearchResult.IKndNr))
                {
                    TC_SearchResults.SelectedTab = openTabs[customerSearchResult.IKndNr];
                    MyCursor.SetDefaultCursor();
                    return;
                }

                // The limit applies only to existing customers; new-customer tabs are not checked
                // against it.
                if (openTabs.Count == DataModule.Settings.Kundenverwaltung.MaxOpenCustomer)
                {
                    MessageBox.Show(this, string.Format(_lManager.GetText(843), DataModule.Settings.Kundenverwaltung.MaxOpenCustomer), _lManager.GetText(597), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    MyCursor.SetDefaultCursor();
                    return;
                }
            }

            Result<Customer> result;
            if (customerSearchResult != null)
            {
                result = DataModule.Functions.Kundenverwaltung.Customer.GetCustomer(customerSearchResult.IKndNr);
            }
            else
            {
                // A new customer needs no server call: an empty Customer wrapped as a successful
                // result goes down the same path as a loaded one.
                result = new Result<Customer>();
                result.Value = new Customer();
                result.Code = EError.NoError;
            }

            if (result.Code == EError.NoError)
            {
                // For an existing customer the trader always comes from the search result, even if
                // a different trader was passed in.
                Trader customerTrader = customerSearchResult != null ? DataModule.Functions.Kundenverwaltung.Trader.Traders[customerSearchResult.Trader] : trader;
                UltraTab tab = new UltraTab();
                MyTabPageControl tabPage = new MyTabPageControl();
                CtlCustomerEdit customerEdit = new CtlCustomerEdit();
                customerEdit.CustomerDeletedEventHandler += CustomerEditCtl_CustomerDeletedEventHandler;
                customerEdit.CustomerSavedEvent += CustomerEditCtl_CustomerSavedEvent;

                // Only customers that already have a number are registered; a new customer is
                // registered by CustomerEditCtl_CustomerSavedEvent after its first save.
                if (result.Value.IKndNr.HasValue)
                {
                    openTabs[result.Value.IKndNr.Value] = tab;
                }

                TC_SearchResults.SuspendLayout();
                ((ISupportInitialize)TC_SearchResults).BeginInit();
                customerEdit.Dock = DockStyle.Fill;
                TC_SearchResults.AllowTabClosing = true;
                tab.AllowClosing = DefaultableBoolean.True;
                tab.CloseButtonVisibility = TabCloseButtonVisibility.WhenSelected;
                tab.CloseButtonAlignment = TabCloseButtonAlignment.AfterContent;
                tabPage.TextID = -1;
                tabPage.Controls.Add(customerEdit);
                // Ampersands are doubled so a trader or customer name containing & shows literally
                // instead of being taken as a mnemonic marker.
                tab.Text = string.Format("{0} - {1} - {2} - {3}", _lManager.GetText(831), customerTrader.CatalogBez, customerTrader.Bez, result.Value.CustomerNo).Replace("&", "&&");
                tab.TabPage = tabPage;
                tab.Tag = customerEdit;
                TC_SearchResults.Controls.Add(tabPage);
                TC_SearchResults.Tabs.Add(tab);
                TC_SearchResults.SelectedTab = tab;
                ((ISupportInitialize)TC_SearchResults).EndInit();
                TC_SearchResults.ResumeLayout();

                // The editor receives the statistics and create-customer handlers as callbacks,
                // which is why those handlers also accept custom event args.
                customerEdit.Initialize(customerTrader, tab, MI_StatisticsCustomer_Click, MI_StatisticsCatalogue_Click, MI_CreateCustomer_Click);
                detailTabs[tab] = customerEdit;
                // The customer is assigned after Initialize, so the editor already knows its
                // trader and tab when it loads the data.
                customerEdit.Customer = result.Value;
                if (customerSearchResult != null && customerSearchResult.LfdNr.HasValue)
                {
                    customerEdit.SelectedUser = customerSearchResult.LfdNr.Value;
                }
            }
            else
            {
                ErrorMessages.ShowError(_lManager, this, result, DataModule.Arguments.ShowErrMsg);
            }

            MyCursor.SetDefaultCursor();
        }

        /// <summary>
        /// Setting the combo value fires Drop_Trader_ValueChanged, which clears any current
        /// results.
        /// </summary>
        public void SelectTrader()
        {
            Drop_Trader.Value = SelectedTraderID;
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);
        }

        /// <summary>
        /// Runs all one-time setup. Without a DataModule nothing is set up and the dictionaries
        /// stay null.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (DataModule == null)
            {
                return;
            }

            Drop_Trader.DisplayLayout.Bands[0].ColHeadersVisible = true;
            MI_Search_ShowAll_Intern.Text = string.Format("{0} ({1})", _lManager.GetText(643), _lManager.GetText(885));
            detailTabs = new Dictionary<UltraTab, CtlCustomerEdit>();
            openTabs = new Dictionary<int, UltraTab>();
            // Must run before the grid is bound below: the grid's InitializeLayout handler reads
            // the selected row of both combos, which this call selects.
            CustomerManagementInit();

            Grid_SearchResults.DisplayLayout.Bands[0].ColHeadersVisible = true;
            // The designer's single-row selection and disabled filtering are replaced here with
            // extended selection and filtering, which multi-row delete and the check-box column
            // filters need.
            Grid_SearchResults.DisplayLayout.Override.SelectTypeRow = SelectType.Extended;
            Grid_SearchResults.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.True;
            // Binding an empty list runs the grid's InitializeLayout for the current search and
            // trader; unbinding right away leaves no rows until a search runs.
            Grid_SearchResults.DataSource = new List<CustomerSearchResult>();
            Grid_SearchResults.DataSource = null;
            // Handles Return (open) and Delete (delete) on the selected rows.
            Grid_SearchResults.KeyDown += Grid_SearchResults_KeyDown;
        }

        /// <summary>
        /// Also runs when Enter is pressed in Txt_Searchstring. The input needs at least two
        /// characters that are not wildcards: "a%" strips to "a" and is rejected, while "ab*"
        /// strips to "ab" and is accepted.
        /// </summary>
        private void But_Search_Click(object sender, EventArgs e)
        {
            string searchString = Txt_Searchstring.Text.Trim();
            if (searchString.Replace("*", string.Empty).Replace("?", string.Empty).Replace("%", string.Empty).Replace("_", string.Empty).Length < 2)
            {
                ManagedMessageBox.Show(_lManager, this, 642, 671, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            if (CB_IsLikeSearch.Checked)
            {
                // Like search wraps the text in %, so "mül" becomes "%mül%".
                searchString = "%" + searchString + "%";
            }

            ExecuteSearch(searchString, true);
        }

        /// <summary>
        /// Sets which context-menu entries are available for the row under the mouse. The menu is
        /// cancelled while a customer tab, not the result list, is selected.
        /// </summary>
        private void CMS_Search_Opening(object sender, CancelEventArgs e)
        {
            if (!TPC_SearchResults.Tab.Selected)
            {
                e.Cancel = true;
                return;
            }

            bool canDelete = false;
            bool canResetDemo = false;
            bool canOpenGEOStatistic = false;

            // The row under the mouse is found by hit-testing the grid at the cursor, since the
            // menu belongs to the form rather than the grid.
            UIElement element = Grid_SearchResults.DisplayLayout.UIElement.ElementFromPoint(Grid_SearchResults.PointToClient(MousePosition));
            if (element != null)
            {
                UltraGridRow row = (UltraGridRow)element.GetContext(typeof(UltraGridRow));
                if (row != null && row.ListObject is CustomerSearchResult && row.Activation != Activation.Disabled)
                {
                    // Right-clicking an unselected row makes it the only selection; right-clicking
                    // inside an existing multi-selection keeps it, so delete can act on all
                    // selected rows.
                    if (!row.Selected)
                    {
                        Grid_SearchResults.Selected.Rows.Clear();
                        row.Selected = true;
                    }

                    if (DataModule.CurrentUser.HasModule(EModules.CustomerEdit) == 1)
                    {
                        if (DataModule.CurrentUser.HasModule(EModules.CustomerReadOnly) != 1)
                        {
                            canDelete = true;
                        }
                        if (DataModule.DevMode)
                        {
                            canResetDemo = true;
                        }
                    }

                    if (DataModule.DevMode
                        && DataModule.CurrentUser.HasModule(EModules.GEOStatistic) == 1
                        && DataModule.Settings.Kundenverwaltung.Statistic.AdvancedGEOStatistic
                        && DataModule.Functions.Kundenverwaltung.MasterData.TraderGEOStatistic.ContainsKey(((CustomerSearchResult)row.ListObject).Trader))
                    {
                        canOpenGEOStatistic = true;
                    }
                }
            }

            MI_ResetCustomerDemo.Available = canResetDemo;
            MI_DeleteCustomer.Available = canDelete;
            MI_OpenGEOStatistic.Available = canOpenGEOStatistic;
            // Customer statistics are hidden when there are no results but are not made available
            // again here; ExecuteSearch sets their visibility.
            if (customerSearchResults == null || customerSearchResults.Count == 0)
            {
                MI_StatisticsCustomer.Available = false;
            }
            // The edit separator shows only when at least one of its three entries is available.
            // MI_CreateCustomer's availability comes from Drop_Trader_ValueChanged.
            TSS_Edit.Available = MI_DeleteCustomer.Available || MI_ResetCustomerDemo.Available || MI_CreateCustomer.Available;
        }

        /// <summary>
        /// Removes the deleted customer from the cached results. Returning right after Remove
        /// avoids changing the list while it is enumerated, and only the first match is removed.
        /// </summary>
        private void CustomerEditCtl_CustomerDeletedEventHandler(int value)
        {
            if (customerSearchResults == null)
            {
                return;
            }

            foreach (CustomerSearchResult customerSearchResult in customerSearchResults)
            {
                if (customerSearchResult.IKndNr == value)
                {
                    customerSearchResults.Remove(customerSearchResult);
                    return;
                }
            }
        }

        /// <summary>
        /// Registers a newly saved customer so later opens find its tab.
        /// </summary>
        private void CustomerEditCtl_CustomerSavedEvent(CustomerSavedEventArgs cse)
        {
            openTabs.Add(cse.IKndNr, cse.Tab);
        }

        /// <summary>
        /// Binds the search-type and trader combos and restores the saved selections. With no
        /// trader rows the whole form is disabled.
        /// </summary>
        private void CustomerManagementInit()
        {
            Drop_Searchtype.DisplayMember = "Bez";
            Drop_Searchtype.ValueMember = "ID";
            Drop_Searchtype.DataSource = DataModule.Functions.Kundenverwaltung.MasterData.Searchs.Values.ToList();
            Drop_Searchtype.Value = DataModule.Settings.Kundenverwaltung.SearchType;

            Drop_Trader.DisplayMember = "Bez";
            Drop_Trader.ValueMember = "ID";
            Drop_Trader.DataSource = new List<Trader>(DataModule.Functions.Kundenverwaltung.Trader.Traders.Values);

            if (Drop_Trader.Rows.VisibleRowCount > 0)
            {
                SelectTrader();
                // If the saved trader is missing or filtered out by Drop_Trader_InitializeLayout,
                // the first visible trader is selected instead.
                if (Drop_Trader.SelectedRow == null || Drop_Trader.SelectedRow.IsFilteredOut)
                {
                    Drop_Trader.Rows.GetRowAtVisibleIndex(0).Selected = true;
                }
                TSS_Statistics.Visible = DataModule.CurrentUser.HasModule(EModules.StatisticCatalogue) == 1;
            }
            else
            {
                Enabled = false;
            }

            if (Drop_Searchtype.SelectedRow == null || Drop_Searchtype.SelectedRow.IsFilteredOut)
            {
                Drop_Searchtype.Rows.GetRowAtVisibleIndex(0).Selected = true;
            }

            CB_IsLikeSearch.Checked = DataModule.Settings.Kundenverwaltung.IsLikeSearch;
            ActiveControl = Txt_Searchstring;
        }

        /// <summary>
        /// Marks every selected, visible result as deleted after one confirmation. The question
        /// text includes the count when more than one row is selected. Input is disabled while the
        /// calls run.
        /// </summary>
        private void DeleteCustomer()
        {
            SelectedRowsCollection selectedRows = Grid_SearchResults.Selected.Rows;
            LanguageManager languageManager = DataModule.LanguageManager;

            string question = languageManager.GetText(599);
            if (selectedRows.Count > 1)
            {
                question = string.Format(languageManager.GetText(924), selectedRows.Count);
            }

            if (MessageBox.Show(this, question, languageManager.GetText(582), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
            {
                return;
            }

            MyCursor.SetWaitCursor();
            SetControlsEnabledState(false);

            bool hasError = false;
            foreach (UltraGridRow row in selectedRows)
            {
                // Rows that are filtered out, hidden or no longer selected are skipped, so only
                // rows the user can see and has chosen are deleted.
                if (row.ListObject == null || row.IsFilteredOut || row.Hidden || !row.Selected)
                {
                    continue;
                }

                CustomerSearchResult customerSearchResult = (CustomerSearchResult)row.ListObject;
                // Deletion sends a Customer with just the number and the Deleted flag set through
                // SetCustomer.
                Customer customer = new Customer { IKndNr = customerSearchResult.IKndNr, Deleted = true };
                Result<SetCustomerResponse_V1> result = DataModule.Functions.Kundenverwaltung.Customer.SetCustomer(customer);
                if (result.Code == EError.NoError)
                {
                    if (openTabs.ContainsKey(customerSearchResult.IKndNr))
                    {
                        // MustSave is cleared first so the deleted customer's open tab is not
                        // treated as needing a save when it closes.
                        detailTabs[openTabs[customerSearchResult.IKndNr]].MustSave = false;
                        openTabs[customerSearchResult.IKndNr].Close();
                    }
                    customerSearchResults.Remove(customerSearchResult);
                }
                else
                {
                    ErrorMessages.ShowError(_lManager, this, result, DataModule.Arguments.ShowErrMsg, 600);
                    hasError = true;
                    // The first failure stops the loop; customers deleted before it stay deleted
                    // and removed from the list.
                    break;
                }
            }

            Grid_SearchResults.Selected.Rows.Clear();
            // Reloads the grid from customerSearchResults so removed customers disappear.
            Grid_SearchResults.Rows.Refresh(RefreshRow.ReloadData);

            if (!hasError)
            {
                ManagedMessageBox.Show(_lManager, this, 1068, 597, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            SetControlsEnabledState(true);
            MyCursor.SetDefaultCursor();
        }

        /// <summary>
        /// Outside dev mode, only some search types are offered. With Or between filters, a row
        /// shows if additionalsearch is false or its id equals one of the user's add-on keys: with
        /// keys 5 and 9, an additional search with id 9 shows and one with id 7 does not.
        /// </summary>
        private void Drop_Searchtype_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];
            band.Columns["Bez"].Hidden = false;
            band.Columns["Bez"].SortIndicator = SortIndicator.Ascending;
            band.Columns["Bez"].PerformAutoResize(PerformAutoSizeType.VisibleRows, false);

            if (!DataModule.DevMode)
            {
                band.ColumnFilters.LogicalOperator = FilterLogicalOperator.Or;
                band.ColumnFilters["id"].LogicalOperator = FilterLogicalOperator.Or;
                band.ColumnFilters["additionalsearch"].FilterConditions.Add(FilterComparisionOperator.Equals, false);

                CustomerUserModuleAddOn_V1 addOn = DataModule.CurrentUser.GetAddOn(EAddOn.CustomerSearch);
                if (addOn != null)
                {
                    foreach (CustomerUserModuleAddOnKey_V1 addOnKey in addOn.AddOnKeys.Values)
                    {
                        band.ColumnFilters["id"].FilterConditions.Add(FilterComparisionOperator.Equals, (short)addOnKey.KeyID);
                    }
                }
            }
        }

        /// <summary>
        /// When not in restricted mode and only catalogue traders should load, traders whose
        /// catalogid differs from the settings' KID are filtered out. The catalogue and trader name
        /// columns then show in that order.
        /// </summary>
        private void Drop_Trader_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];
            if (!DataModule.IsRestrictedMode && DataModule.Settings.Kundenverwaltung.LoadOnlyCatalogueTrader)
            {
                band.ColumnFilters["catalogid"].FilterConditions.Add(FilterComparisionOperator.Equals, DataModule.Settings.KID);
            }

            UltraGridColumn catalogColumn = band.Columns["CatalogBez"];
            catalogColumn.Header.Caption = _lManager.GetText(576);
            catalogColumn.Header.VisiblePosition = 0;
            catalogColumn.Hidden = false;
            catalogColumn.SortIndicator = SortIndicator.Ascending;
            catalogColumn.PerformAutoResize(PerformAutoSizeType.VisibleRows, true);

            UltraGridColumn bezColumn = band.Columns["Bez"];
            bezColumn.Header.Caption = _lManager.GetText(646);
            bezColumn.Header.VisiblePosition = 1;
            bezColumn.Hidden = false;
            bezColumn.SortIndicator = SortIndicator.Ascending;
            bezColumn.PerformAutoResize(PerformAutoSizeType.VisibleRows, true);
        }

        /// <summary>
        /// A different trader makes the old results invalid, so they are dropped and the result tab
        /// is brought to the front.
        /// </summary>
        private void Drop_Trader_ValueChanged(object sender, EventArgs e)
        {
            customerSearchResults = null;
            Grid_SearchResults.DataSource = null;
            TPC_SearchResults.Tab.Selected = true;

            Trader trader = (Trader)Drop_Trader.SelectedRow?.ListObject;
            // Creating customers follows the same trader rule as OpenDetailTab's early return,
            // plus the user's edit rights.
            MI_CreateCustomer.Available = trader != null
                && (!trader.IsAdminTrader || DataModule.Functions.Kundenverwaltung.DbParameter.SyncSchemaType == ESyncType.Master)
                && !trader.IsDeactivatedForEditOnThisDb
                && DataModule.CurrentUser.HasModule(EModules.CustomerEdit) == 1
                && DataModule.CurrentUser.HasModule(EModules.CustomerReadOnly) != 1;
        }

        private void Grid_SearchResults_BeforeRowFilterDropDown(object sender, BeforeRowFilterDropDownEventArgs e)
        {
            // Only check-box columns whose data type is not bool get the localized texts for the
            // raw "True" and "False" filter entries.
            if (e.Column.Style == Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox && e.Column.DataType != typeof(bool))
            {
                foreach (ValueListItem item in e.ValueList.ValueListItems)
                {
                    switch (item.DisplayText)
                    {
                        case "False":
                            item.DisplayText = _lManager.GetText(778);
                            break;
                        case "True":
                            item.DisplayText = _lManager.GetText(777);
                            break;
                    }
                }

                // Switching the sort style away and back re-sorts the list, leaving it ascending
                // by the new texts.
                e.ValueList.ValueListItems.ValueList.SortStyle = ValueListSortStyle.Descending;
                e.ValueList.ValueListItems.ValueList.SortStyle = ValueListSortStyle.Ascending;
            }
        }

        private void Grid_SearchResults_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // Direct cast: the double-clicked row must hold a CustomerSearchResult.
            OpenDetailTab((CustomerSearchResult)e.Row.ListObject, null);
        }

        /// <summary>
        /// Builds the result columns for the selected search and trader. Visible positions keep
        /// fixed groups apart: dev columns 1 and 2, trader 3, search columns SortNr + 10, module
        /// columns from 21 upward, then create date 97, update date 98, update user 99, and the
        /// hidden main-client column 100.
        /// </summary>
        private void Grid_SearchResults_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            Search search = (Search)Drop_Searchtype.SelectedRow.ListObject;
            Trader trader = (Trader)Drop_Trader.SelectedRow.ListObject;
            SortedDictionary<string, short> moduleColumns = new SortedDictionary<string, short>();
            IOrderedEnumerable<SearchColumn> searchColumns = search.Columns.Values.OrderBy(column => column.SortNr);
            UltraGridBand band = e.Layout.Bands[0];

            if (DataModule.DevMode)
            {
                UltraGridColumn ikndnrColumn = band.Columns["ikndnr"];
                ikndnrColumn.Hidden = false;
                ikndnrColumn.Header.VisiblePosition = 1;
                ikndnrColumn.CellMultiLine = DefaultableBoolean.False;
                ikndnrColumn.PerformAutoResize(PerformAutoSizeType.AllRowsInBand, true);
                ikndnrColumn.AllowRowFiltering = DefaultableBoolean.False;

                UltraGridColumn lfdnrColumn = band.Columns["lfdnr"];
                lfdnrColumn.Hidden = !hasLfdNr;
                lfdnrColumn.Header.VisiblePosition = 2;
                lfdnrColumn.CellMultiLine = DefaultableBoolean.False;
                lfdnrColumn.PerformAutoResize(PerformAutoSizeType.AllRowsInBand, true);
                lfdnrColumn.AllowRowFiltering = DefaultableBoolean.False;

                DataModule.Functions.StyleManager.ApplyStyleDevModeColumn(ikndnrColumn);
                DataModule.Functions.StyleManager.ApplyStyleDevModeColumn(lfdnrColumn);
            }

            // Searches across traders get an extra unbound trader-name column, filled per row in
            // Grid_SearchResults_InitializeRow.
            if (search.MultiTrader)
            {
                band.Columns.Add("traderbez", _lManager.GetText(646));
                UltraGridColumn traderColumn = band.Columns["traderbez"];
                traderColumn.AllowRowFiltering = DefaultableBoolean.True;
                traderColumn.Hidden = false;
                traderColumn.Header.VisiblePosition = 3;
                traderColumn.CellMultiLine = DefaultableBoolean.False;
                traderColumn.PerformAutoResize(PerformAutoSizeType.VisibleRows, true);
            }

            band.Columns[search.SortColumn].SortIndicator = SortIndicator.Ascending;

            foreach (SearchColumn searchColumn in searchColumns)
            {
                ResultColumn resultColumn = DataModule.Functions.Kundenverwaltung.MasterData.ResultColumns[searchColumn.ResultColumn];
                // COLUMN8 and COLUMN9 appear only when the trader is in main-client mode; every
                // other search column is always shown.
                if (trader.MainClientMode || (searchColumn.ID != "COLUMN8" && searchColumn.ID != "COLUMN9"))
                {
                    UltraGridColumn column = band.Columns[searchColumn.ID];
                    column.Hidden = false;
                    column.Header.VisiblePosition = searchColumn.SortNr + 10;
                    column.Header.Caption = resultColumn.Bez;
                    column.CellMultiLine = DefaultableBoolean.True;
                    // The style is found by name, so each result column's style must have the same
                    // name as an UltraGrid ColumnStyle member. Only check-box columns can be
                    // filtered.
                    column.Style = (Infragistics.Win.UltraWinGrid.ColumnStyle)System.Enum.Parse(typeof(Infragistics.Win.UltraWinGrid.ColumnStyle), resultColumn.Style.ToString());
                    if (column.Style == Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox)
                    {
                        column.CellMultiLine = DefaultableBoolean.False;
                        column.AllowRowFiltering = DefaultableBoolean.True;
                    }
                    else
                    {
                        column.AllowRowFiltering = DefaultableBoolean.False;
                    }
                }
            }

            // A multi-trader search shows the union of module ids from every result's trader,
            // named from master data. Otherwise the selected trader's own modules with a
            // non-negative id are used, preferring the trader's own name.
            if (search.MultiTrader && customerSearchResults != null)
            {
                List<short> moduleMains = new List<short>();
                foreach (CustomerSearchResult customerSearchResult in customerSearchResults)
                {
                    foreach (short moduleMain in DataModule.Functions.Kundenverwaltung.Trader.Traders[customerSearchResult.Trader].ModuleMains)
                    {
                        if (!moduleMains.Contains(moduleMain))
                        {
                            moduleMains.Add(moduleMain);
                        }
                    }
                }

                foreach (short moduleMain in moduleMains)
                {
                    // The SortedDictionary orders module columns by name, and modules sharing a
                    // name collapse to one entry, the last id written.
                    moduleColumns[DataModule.Functions.Kundenverwaltung.MasterData.ModuleMains[moduleMain].Bez] = moduleMain;
                }
            }
            else
            {
                foreach (TraderModuleMain traderModuleMain in trader.Detail.ModuleMains)
                {
                    if (traderModuleMain.Module >= 0)
                    {
                        if (traderModuleMain.Bez == null)
                        {
                            moduleColumns[DataModule.Functions.Kundenverwaltung.MasterData.ModuleMains[traderModuleMain.Module].Bez] = traderModuleMain.Module;
                        }
                        else
                        {
                            moduleColumns[traderModuleMain.Bez] = traderModuleMain.Module;
                        }
                    }
                }
            }

            // Module columns are unbound bool columns keyed "Module_<id>"; with names "Alpha" (id
            // 4) and "Beta" (id 2), Module_4 takes position 21 and Module_2 takes 22.
            int visiblePosition = 21;
            foreach (KeyValuePair<string, short> moduleColumn in moduleColumns)
            {
                string key = string.Format("Module_{0}", moduleColumn.Value);
                band.Columns.Add(key, moduleColumn.Key);
                UltraGridColumn column = band.Columns[key];
                column.DataType = typeof(bool);
                column.Header.VisiblePosition = visiblePosition++;
                column.CellMultiLine = DefaultableBoolean.False;
                column.PerformAutoResize(PerformAutoSizeType.AllRowsInBand, true);
            }

            UltraGridColumn createDateColumn = band.Columns["cdate"];
            createDateColumn.AllowRowFiltering = DefaultableBoolean.False;
            createDateColumn.Hidden = false;
            createDateColumn.Header.Caption = _lManager.GetText(645);
            createDateColumn.Header.VisiblePosition = 97;
            createDateColumn.CellMultiLine = DefaultableBoolean.False;
            createDateColumn.PerformAutoResize(PerformAutoSizeType.AllRowsInBand, true);

            UltraGridColumn updateDateColumn = band.Columns["udate"];
            updateDateColumn.AllowRowFiltering = DefaultableBoolean.False;
            updateDateColumn.Hidden = false;
            updateDateColumn.Header.Caption = _lManager.GetText(760);
            updateDateColumn.Header.VisiblePosition = 98;
            updateDateColumn.CellMultiLine = DefaultableBoolean.False;
            updateDateColumn.PerformAutoResize(PerformAutoSizeType.AllRowsInBand, true);

            UltraGridColumn updateUserColumn = band.Columns["uuser"];
            updateUserColumn.Hidden = false;
            updateUserColumn.Header.Caption = _lManager.GetText(761);
            updateUserColumn.Header.VisiblePosition = 99;
            updateUserColumn.CellMultiLine = DefaultableBoolean.False;
            updateUserColumn.PerformAutoResize(PerformAutoSizeType.AllRowsInBand, true);

            // A customer main client sees only rows whose MainClientIKndNr equals its own number;
            // the column itself stays hidden.
            if (DataModule.IsCustomerMainClient)
            {
                band.ColumnFilters["MainClientIKndNr"].FilterConditions.Add(FilterComparisionOperator.Equals, DataModule.CurrentUser.IKndNr);
            }
            band.Columns["MainClientIKndNr"].Hidden = true;
            band.Columns["MainClientIKndNr"].Header.VisiblePosition = 100;

            // Search columns are sized again after all columns are in place: check-box columns
            // over all rows, others over visible rows only.
            foreach (SearchColumn searchColumn in searchColumns)
            {
                UltraGridColumn column = band.Columns[searchColumn.ID];
                if (column.Style == Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox)
                {
                    column.PerformAutoResize(PerformAutoSizeType.AllRowsInBand, true);
                }
                else
                {
                    column.PerformAutoResize(PerformAutoSizeType.VisibleRows, true);
                }
            }
        }

        /// <summary>
        /// Runs for each bound row: marks internal customers, disables rows of traders this
        /// database may not edit, fills the trader name, and ticks module cells.
        /// </summary>
        private void Grid_SearchResults_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            CustomerSearchResult customerSearchResult = e.Row.ListObject as CustomerSearchResult;
            if (customerSearchResult == null)
            {
                return;
            }

            if (customerSearchResult.Intern)
            {
                DataModule.Functions.StyleManager.ApplyStyleWarningRow(e.Row);
            }

            Trader trader = DataModule.Functions.Kundenverwaltung.Trader.Traders[customerSearchResult.Trader];
            if (trader.IsAdminTrader && DataModule.Functions.Kundenverwaltung.DbParameter.SyncSchemaType != ESyncType.Master || trader.IsDeactivatedForEditOnThisDb)
            {
                e.Row.Activation = Activation.Disabled;
            }

            if (((Search)Drop_Searchtype.SelectedRow.ListObject).MultiTrader)
            {
                e.Row.Cells["traderbez"].Value = DataModule.Functions.Kundenverwaltung.Trader.Traders[customerSearchResult.Trader].Bez;
            }

            if (customerSearchResult.ModuleMains == null)
            {
                return;
            }

            // Only modules that have a column are ticked: for ModuleMains {3, 7} with only
            // Module_3 present, just Module_3 becomes true.
            foreach (short moduleMain in customerSearchResult.ModuleMains)
            {
                string key = string.Format("Module_{0}", moduleMain);
                if (e.Row.Cells.Exists(key))
                {
                    e.Row.Cells[key].Value = true;
                }
            }
        }

        private void Grid_SearchResults_KeyDown(object sender, KeyEventArgs e)
        {
            if (Grid_SearchResults.Selected.Rows.Count > 0)
            {
                // Return opens only the first selected row even when several are selected.
                if (e.KeyCode == Keys.Return)
                {
                    CustomerSearchResult customerSearchResult = Grid_SearchResults.Selected.Rows[0].ListObject as CustomerSearchResult;
                    if (customerSearchResult != null)
                    {
                        OpenDetailTab(customerSearchResult, null);
                    }
                }
                else if (e.KeyCode == Keys.Delete
                    && DataModule.CurrentUser.HasModule(EModules.CustomerEdit) == 1
                    && DataModule.CurrentUser.HasModule(EModules.CustomerReadOnly) != 1)
                {
                    DeleteCustomer();
                }
            }
        }

        /// <summary>
        /// Copies "IKndNr/LfdNr", for example "1234/2", or just "1234" without a running number.
        /// Any exception, such as when no row is selected, is caught and the action does nothing.
        /// </summary>
        private void MI_Copy_IKndNr_LfdNr_Click(object sender, EventArgs e)
        {
            try
            {
                CustomerSearchResult customerSearchResult = (CustomerSearchResult)Grid_SearchResults.Selected.Rows[0].ListObject;
                if (customerSearchResult != null)
                {
                    Clipboard.SetText(customerSearchResult.LfdNr.HasValue
                        ? string.Format("{0}/{1}", customerSearchResult.IKndNr, customerSearchResult.LfdNr)
                        : string.Format("{0}", customerSearchResult.IKndNr));
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Called from the menu with plain EventArgs, or from a customer editor with
        /// TraderInfoEventArgs naming the trader; otherwise the trader selected in the combo is
        /// used.
        /// </summary>
        private void MI_CreateCustomer_Click(object sender, EventArgs e)
        {
            TraderInfoEventArgs traderInfo = e as TraderInfoEventArgs;
            if (traderInfo != null)
            {
                OpenDetailTab(null, traderInfo.Trader);
                return;
            }

            OpenDetailTab(null, (Trader)Drop_Trader.SelectedRow.ListObject);
        }

        private void MI_CustomerFile_Click(object sender, EventArgs e)
        {
            new DlgKndVerwCustomerFile().ShowDialog(this);
        }

        private void MI_DeleteCustomer_Click(object sender, EventArgs e)
        {
            DeleteCustomer();
        }

        private void MI_Export_Click(object sender, EventArgs e)
        {
            new DlgKndVerwExport().ShowDialog(this);
        }

        /// <summary>
        /// Passes the first selected result's COLUMN0 value and trader to the OpenGEOStatistic
        /// subscribers.
        /// </summary>
        private void MI_OpenGEOStatistic_Click(object sender, EventArgs e)
        {
            string customerNumber = string.Empty;
            int traderID = 0;
            if (Grid_SearchResults.Selected.Rows.Count > 0)
            {
                CustomerSearchResult customerSearchResult = (CustomerSearchResult)Grid_SearchResults.Selected.Rows[0].ListObject;
                if (customerSearchResult != null && OpenGEOStatistic != null)
                {
                    customerNumber = customerSearchResult.COLUMN0;
                    traderID = customerSearchResult.Trader;
                    OpenGEOStatistic(traderID, customerNumber);
                }
            }
        }

        private void MI_ResetCustomerDemo_Click(object sender, EventArgs e)
        {
            if (ManagedMessageBox.Show(_lManager, this, 889, 582, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
            {
                return;
            }

            // Resets only the first selected row, after the user confirms.
            Result<ResetCustomerDemoResponse_V1> result = DataModule.Functions.Kundenverwaltung.Customer.ResetCustomerDemo(((CustomerSearchResult)Grid_SearchResults.Selected.Rows[0].ListObject).IKndNr);
            if (result.Code == EError.NoError)
            {
                ManagedMessageBox.Show(_lManager, this, 890, 597, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            ErrorMessages.ShowError(_lManager, this, result, DataModule.Arguments.ShowErrMsg);
        }

        /// <summary>
        /// Search type 0 is set before ExecuteSearch, which reads Drop_Searchtype.Value. The "%"
        /// pattern bypasses But_Search_Click's two-character check, and auto-open is off.
        /// </summary>
        private void MI_Search_ShowAll_Click(object sender, EventArgs e)
        {
            Txt_Searchstring.Text = string.Empty;
            TPC_SearchResults.Tab.Selected = true;
            CMS_Search.Close();
            Drop_Searchtype.Value = (short)0;
            ExecuteSearch("%", false);
        }

        /// <summary>
        /// Same as show-all, but with search type 151.
        /// </summary>
        private void MI_Search_ShowAll_Intern_Click(object sender, EventArgs e)
        {
            Txt_Searchstring.Text = string.Empty;
            TPC_SearchResults.Tab.Selected = true;
            CMS_Search.Close();
            Drop_Searchtype.Value = (short)151;
            ExecuteSearch("%", false);
        }

        /// <summary>
        /// Opens catalogue statistics for the trader from OpenStatisticEventArgs when a customer
        /// editor calls it, or for the trader selected in the combo.
        /// </summary>
        private void MI_StatisticsCatalogue_Click(object sender, EventArgs e)
        {
            OpenStatisticEventArgs statisticArgs = e as OpenStatisticEventArgs;
            Trader trader = null;
            if (statisticArgs == null)
            {
                trader = DataModule.Functions.Kundenverwaltung.Trader.Traders[(int)Drop_Trader.SelectedRow.Cells["ID"].Value];
            }
            else
            {
                trader = statisticArgs.Trader;
            }

            DlgKndVerwStatistics statisticsDialog = new DlgKndVerwStatistics();
            statisticsDialog.InitializeStatistics(trader, EStatisticState.Catalogue, null, null, null, null, null, null);
            statisticsDialog.ShowDialog(this);
        }

        /// <summary>
        /// From the menu, the statistics cover every cached result, each reduced to its number and
        /// COLUMN0 as customer number, with the first selected row preselected. From an editor, the
        /// customers, selection and trader come from the event args.
        /// </summary>
        private void MI_StatisticsCustomer_Click(object sender, EventArgs e)
        {
            OpenStatisticEventArgs statisticArgs = e as OpenStatisticEventArgs;
            DlgKndVerwStatistics statisticsDialog = new DlgKndVerwStatistics();
            List<Customer> customers = new List<Customer>();
            int? selectedIKndNr = null;
            Trader trader = null;

            if (statisticArgs == null)
            {
                trader = DataModule.Functions.Kundenverwaltung.Trader.Traders[(int)Drop_Trader.SelectedRow.Cells["ID"].Value];
                if (Grid_SearchResults.Selected.Rows.Count > 0)
                {
                    selectedIKndNr = ((CustomerSearchResult)Grid_SearchResults.Selected.Rows[0].ListObject).IKndNr;
                }

                foreach (CustomerSearchResult customerSearchResult in customerSearchResults)
                {
                    Customer customer = new Customer();
                    customer.CustomerNo = customerSearchResult.COLUMN0;
                    customer.IKndNr = customerSearchResult.IKndNr;
                    customers.Add(customer);
                }
            }
            else
            {
                customers = statisticArgs.Customer;
                selectedIKndNr = statisticArgs.IKndNr;
                trader = statisticArgs.Trader;
            }

            statisticsDialog.InitializeStatistics(trader, EStatisticState.Customer, customers, null, null, null, selectedIKndNr, null);
            statisticsDialog.ShowDialog(this);
        }

        /// <summary>
        /// Turns the search inputs, tabs and context menu off and on again around DeleteCustomer,
        /// so no new action starts while customers are being deleted.
        /// </summary>
        private void SetControlsEnabledState(bool enabled)
        {
            Drop_Searchtype.Enabled = enabled;
            Txt_Searchstring.Enabled = enabled;
            CB_IsLikeSearch.Enabled = enabled;
            But_Search.Enabled = enabled;
            Drop_Trader.Enabled = enabled;
            TC_SearchResults.Enabled = enabled;
            CMS_Search.Enabled = enabled;
        }

        /// <summary>
        /// Cleans up after a customer tab closes: drops its openTabs entry using the editor's
        /// current number, detaches the handlers added in OpenDetailTab, and disposes the tab. Tabs
        /// not in detailTabs, such as the result tab, are ignored.
        /// </summary>
        private void TC_SearchResults_TabClosed(object sender, TabClosedEventArgs e)
        {
            if (!detailTabs.ContainsKey(e.Tab))
            {
                return;
            }

            CtlCustomerEdit customerEdit = detailTabs[e.Tab];
            if (customerEdit.CurrentIKndNr.HasValue && openTabs.ContainsKey(customerEdit.CurrentIKndNr.Value))
            {
                openTabs.Remove(customerEdit.CurrentIKndNr.Value);
            }

            customerEdit.CustomerDeletedEventHandler -= CustomerEditCtl_CustomerDeletedEventHandler;
            customerEdit.CustomerSavedEvent -= CustomerEditCtl_CustomerSavedEvent;
            detailTabs.Remove(e.Tab);
            e.Tab.Dispose();
        }
    }
}
