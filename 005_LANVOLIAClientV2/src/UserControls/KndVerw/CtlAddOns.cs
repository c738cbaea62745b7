/*
 * Shows one collapsible explorer-bar group per add-on. Each group holds a Grid_Addons selection
 * grid in its Tag, and the selections of all grids are turned into, and back from, lists of
 * CustomerUserModuleAddOnSetting. The groups are built either by Initialize, from a trader's
 * module add-on settings, or by InitializeLANVOLIAAddOns. The latter builds licensee, catalog,
 * trader, extern-system and search groups and records in lanvoliaAddOnDependencies which keys of
 * one add-on belong to each key of another. In that mode every grid change passes through
 * AddOnsGrid_ValueChanged, which narrows the dependent group's visible rows and restarts the
 * height calculation before raising ValueChanged. Group keys are the add-on ID as text, and
 * several members cast each group's Tag straight to Grid_Addons, so every group added must carry
 * one.
 */
using Infragistics.Win.UltraWinExplorerBar;
using LANVOLIA.Datatypes;
using LANVOLIA.Client.V2.DataTypes;
using LANVOLIA.Client.V2.MyControls;
using LANVOLIA.V2.Datatypes;
using LANVOLIA.V2.Datatypes.Enums;
using LANVOLIA.V2.Datatypes.Intern;
using LANVOLIA.V2.Datatypes.Interfaces;
using LANVOLIA.KndVerw.V3.Datatypes.Customer;
using LANVOLIA.KndVerw.V3.Datatypes.MasterData;
using LANVOLIA.KndVerw.V3.Datatypes.Trader;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums.AddOn;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.KeyValue;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace LANVOLIA.Client.V2.UserControls.KndVerw
{
    internal class CtlAddOns : MyExplorerBar, IStatusNotification
    {
        #region declarations
        
        /// <summary>
        /// Diese Variable enthält die Dependencyliste im LANVOLIA-Modus. Die AddOns Katalog, Mitglied und Externes System verwenden die Information, die ein Katalog, Mitglied oder Geschäft enthält.
        /// 
        /// Das erste optionale Element die Struktur einem AddOn zu. Im zweiten optionalen Element werden die einem AddOn hinzugefügten Strukturelemente einem 
        /// Element eines anderen AddOns zugeordnet (Katalog <-> Mitglied <-> Geschäft).
        /// </summary>
        private Dictionary<short, Dictionary<int, List<int>>> lanvoliaAddOnDependencies;

        /// <summary>
        /// Set only by InitializeLANVOLIAAddOns and never reset in this class; while it is true,
        /// AddOnsGrid_ValueChanged applies the dependency filtering between the LANVOLIA groups.
        /// </summary>
        private bool lanvoliaMode;

        /// <summary>
        /// Copied from the selected trader in InitializeLANVOLIAAddOns. It narrows the licensee,
        /// catalog and trader groups to that trader, leaves out the extern-system and search
        /// groups, and makes the property setter select all values of the groups keyed 11, 6 and 8.
        /// </summary>
        private bool mainClientMode;

        #endregion

        #region events

        /// <summary>
        /// Wenn sich eine Grid Auswahl im CtlAddOn ändert
        /// wird dieses Event ausgelöst
        /// </summary>
        public event EventHandler ValueChanged;

        #endregion

        #region Properties

        /// <summary>
        /// Gets and sets the selections of all groups as one setting per add-on, with the add-on ID
        /// taken from the group key.
        /// </summary>
        public List<CustomerUserModuleAddOnSetting> AddOnGridSelectedValues
        {
            get
            {
                // A group whose grid has no selected value produces no entry, so the returned list
                // can be shorter than Groups and can be empty.
                List<CustomerUserModuleAddOnSetting> customeruserModulAddOnsInternal = new List<CustomerUserModuleAddOnSetting>();

                foreach (UltraExplorerBarGroup explorerBarGroup in this.Groups)
                {
                    Grid_Addons addonGrid = (Grid_Addons)explorerBarGroup.Tag;

                    CustomerUserModuleAddOnSetting customerUserModuleAddOnSetting = new CustomerUserModuleAddOnSetting();
                    customerUserModuleAddOnSetting.KeySettings = new List<CustomerUserModuleAddOnSettingKey>();
                    // Group keys are created from the add-on ID with ToString, so parsing the key
                    // gives back the ID the group was built for.
                    customerUserModuleAddOnSetting.AddOn = Convert.ToInt16(explorerBarGroup.Key);
                    List<int> values = addonGrid.SelectedValues;
                    List<int> default2Values = addonGrid.Selected2Values;

                    // Only keys in SelectedValues produce entries; a key that is present only in
                    // Selected2Values is not written out.
                    foreach (int key in values)
                    {
                        CustomerUserModuleAddOnSettingKey customerUserModuleAddOnSettingKey = new CustomerUserModuleAddOnSettingKey();
                        customerUserModuleAddOnSettingKey.Key = key;
                        // A key is marked as default when the grid also holds it in its second
                        // selection. For SelectedValues [5, 7] and Selected2Values [7], the
                        // setting gets key 5 with Default false and key 7 with Default true.
                        customerUserModuleAddOnSettingKey.Default = default2Values.Contains(key);

                        customerUserModuleAddOnSetting.KeySettings.Add(customerUserModuleAddOnSettingKey);
                    }

                    if (customerUserModuleAddOnSetting.KeySettings.Count > 0)
                    {
                        customeruserModulAddOnsInternal.Add(customerUserModuleAddOnSetting);
                    }
                }

                return customeruserModulAddOnsInternal;
            }
            set
            {
                foreach (UltraExplorerBarGroup explorerBarGroup in this.Groups)
                {
                    Grid_Addons addonGrid = (Grid_Addons)explorerBarGroup.Tag;

                    // With a null value, both lists stay null and are handed to the grid as null
                    // rather than as empty lists.
                    List<int> values = null;
                    List<int> selected2Values = null;

                    if (value != null)
                    {
                        values = new List<int>();
                        selected2Values = new List<int>();

                        foreach (CustomerUserModuleAddOnSetting addOnValue in value)
                        {
                            // Settings are matched to this group by add-on ID; settings for an
                            // add-on that has no group are ignored.
                            if (addOnValue.AddOn == Convert.ToInt16(explorerBarGroup.Key))
                            {
                                foreach (CustomerUserModuleAddOnSettingKey customerUserModuleAddOnSettingKey in addOnValue.KeySettings)
                                {
                                    // Duplicate keys, within one setting or across several
                                    // settings for the same add-on, are added once. Only the first
                                    // occurrence decides whether the key is a default, so a later
                                    // duplicate with Default true is ignored.
                                    if (!values.Contains(customerUserModuleAddOnSettingKey.Key))
                                    {
                                        values.Add(customerUserModuleAddOnSettingKey.Key);

                                        if (customerUserModuleAddOnSettingKey.Default)
                                        {
                                            selected2Values.Add(customerUserModuleAddOnSettingKey.Key);
                                        }
                                    }
                                }
                            }
                        }
                    }

                    addonGrid.SelectedValues = values;
                    addonGrid.Selected2Values = selected2Values;
                    // Runs after the stored selection has been assigned. In main-client mode, the
                    // select-all for groups 11, 6 and 8 therefore replaces whatever the value held
                    // for them.
                    this.SelectAllValuesForMainClientMode(explorerBarGroup, addonGrid);
                }
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Forces a relayout by hiding and showing the bar inside one BeginUpdate/EndUpdate batch.
        /// It then calls the base OnResize directly, which skips the override in this class, so
        /// this call does not itself run the per-grid DoResize loop.
        /// </summary>
        public void ExecuteResize(EventArgs eventArgs)
        {
            this.BeginUpdate();
            this.Hide();
            this.Show();
            this.EndUpdate();
            base.OnResize(eventArgs);

        }

        /// <summary>
        /// Passes the notification mode on to the grid of every group, in group order, including
        /// hidden groups.
        /// </summary>
        public void HandleStatusNotification(ENotificationMode notificationMode)
        {
            foreach (UltraExplorerBarGroup explorerBarGroup in this.Groups)
            {
                Grid_Addons addonGrid = (Grid_Addons)explorerBarGroup.Tag;
                addonGrid.HandleStatusNotification(notificationMode);
            }

        }

        /// <summary>
        /// Initialisiert die AddOns im Anwednermodus
        /// </summary>
        /// <param name="addOns">Verfügbare AddOns</param>
        /// <param name="addOnSettings">AddOns des Anwenders</param>
        public void Initialize(Dictionary<short, TraderModuleAddOn> addOns, List<TraderModuleAddOnSetting> addOnSettings)
        {
            // Nothing is built unless both the available add-ons and the user's settings are
            // non-null and non-empty.
            if (addOns != null && addOns.Count > 0 && addOnSettings != null && addOnSettings.Count > 0)
            {
                foreach (TraderModuleAddOn addOn in addOns.Values)
                {
                    foreach (TraderModuleAddOnSetting addOnSetting in addOnSettings)
                    {
                        // A group is built for each pair of an available add-on and a user setting
                        // with the same add-on ID, except settings flagged as Parameter.
                        if (addOn.AddOn == addOnSetting.AddOn && !addOnSetting.Parameter)
                        {
                            // These calls are paired with EndInit and ResumeLayout further down in
                            // the same iteration, so each group is built inside its own init and
                            // layout block.
                            this.BeginInit();
                            this.SuspendLayout();

                            List<Grid_SimpleSelect.SimpleSelectValue> values = new List<Grid_SimpleSelect.SimpleSelectValue>();
                            List<TraderModuleAddOnSettingKey> moduleAddOnSettignKeys = new List<TraderModuleAddOnSettingKey>();

                            // The key is the add-on ID as text, which the property and
                            // AddOnsGrid_ValueChanged later parse or look up. The caption comes
                            // from the master-data add-on entry, so that ID must exist there.
                            UltraExplorerBarGroup explorerBarGroup = this.Groups.Add(addOn.AddOn.ToString(), this.DataModule.Functions.Kundenverwaltung.MasterData.AddOns[addOn.AddOn].Bez);
                            MyExplorerBarContainerControl ctlContainer = new MyExplorerBarContainerControl();
                            Grid_Addons addonGrid = new Grid_Addons();

                            ctlContainer.SuspendLayout();
                            ((System.ComponentModel.ISupportInitialize)(addonGrid)).BeginInit();

                            addonGrid.FireValueChangedOnSetValue = true;
                            addonGrid.DefaultType = addOnSetting.DefaultType;
                            addonGrid.SelectedTextID = 776;
                            addonGrid.Selected2TextID = 626;
                            addonGrid.BezTextID = 574;
                            addonGrid.ValueChanged += new System.EventHandler(AddOnsGrid_ValueChanged);
                            addonGrid.Dock = DockStyle.Fill;
                            // Rows are editable only when the current user's HasModule check for
                            // UserSettings returns 1.
                            addonGrid.EditMode = (this.DataModule.CurrentUser.HasModule(EModules.UserSettings) == 1);
                            addonGrid.EnableEditModeFilter = true;
                            addonGrid.ShowDevModeColumn = false;

                            explorerBarGroup.Expanded = true; //Es muss die Expandedeigenschaft auf 'true' gesetzt werden, da es bei der anschliessenden Heightberechnung sonst nicht mehr mitgesetzt
                            explorerBarGroup.Visible = true;
                            explorerBarGroup.Settings.Style = GroupStyle.VisualStudio2005OutlookBarFirstLevel;
                            addonGrid.TextID = -1; //wenn keine gleiche sprache benutzt wird
                            explorerBarGroup.Tag = addonGrid;
                            explorerBarGroup.Container = ctlContainer;
                            ctlContainer.Controls.Add(addonGrid);
                            this.Controls.Add(ctlContainer);

                            ctlContainer.ResumeLayout(false);
                            ((System.ComponentModel.ISupportInitialize)(addonGrid)).EndInit();

                            // Rows follow the order of the add-on's key definitions. A key
                            // definition appears only when the user's setting holds the same key,
                            // and that setting key supplies the row's default, edit and selection
                            // state.
                            foreach (TraderModuleAddOnKey addOnKey in addOn.KeyDefinitions.Values)
                            {
                                foreach (TraderModuleAddOnSettingKey addOnSettingKey in addOnSetting.KeySettings)
                                {
                                    if (addOnKey.Key == addOnSettingKey.Key)
                                    {
                                        Grid_SimpleSelect.SimpleSelectValue addOnValue = new Grid_SimpleSelect.SimpleSelectValue()
                                        {
                                            Bez = addOnKey.Bez,
                                            DefaultType = addOnSettingKey.DefaultType,
                                            EditMode = addOnSettingKey.EditMode,
                                            SelectedType = addOnSettingKey.SelectedType,
                                            Value = addOnKey.Key
                                        };

                                        values.Add(addOnValue);
                                        // The matching setting keys are collected in the same
                                        // order as the rows and handed to the grid as
                                        // DefaultSettings before its Data.
                                        moduleAddOnSettignKeys.Add(addOnSettingKey);
                                    }
                                }
                            }

                            this.EndInit();
                            this.ResumeLayout(false);

                            addonGrid.ShowSelectAll = true; //Set this property to 'true' before data is assigned to the grid, to trigger the automatic execution of the 'SelectAll' mode (if necessary)
                            addonGrid.DefaultSettings = moduleAddOnSettignKeys;
                            addonGrid.Data = values;
                            addonGrid.Text = string.Empty;

                            // The container is sized to fit all rows plus the header, instead of
                            // the fixed height used by most LANVOLIA groups.
                            ctlContainer.Height = addonGrid.GetAllRowsHeight(includeHeader: true);

                            // A group whose grid ends up with no visible row is hidden, not
                            // removed, so it stays in Groups and is still visited by the property,
                            // the notification loop and the resize loop.
                            if (addonGrid.Rows.VisibleRowCount < 1) explorerBarGroup.Visible = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Initialisiert die AddOns im LANVOLIA-Modus.
        /// </summary>
        /// <param name="selectedTrader">Trader, für den gefiltert werden soll.</param>
        public void InitializeLANVOLIAAddOns(Trader selectedTrader)
        {
            // A fresh dependency map is created on every call. The initializers below fill it, and
            // AddOnsGrid_ValueChanged reads it.
            lanvoliaAddOnDependencies = new Dictionary<short, Dictionary<int, List<int>>>();
            lanvoliaMode = true;
            mainClientMode = selectedTrader.MainClientMode;

            System.Nullable<short> filterLicenseeID = null;
            System.Nullable<short> filterCatalogID = null;

            // In main-client mode only the trader's own catalog and that catalog's licensee are
            // offered; otherwise both filters stay null and everything is listed.
            if (mainClientMode)
            {
                filterCatalogID = selectedTrader.CatalogID;

                // The trader's catalog ID is used as the key into KIDs to find the licensee that
                // the licensee group is narrowed to.
                filterLicenseeID = this.DataModule.Functions.Katalog.KIDs[filterCatalogID.Value].LID;
            }

            // The order of these calls matters. Each initializer files its keys under the
            // dependency entries of the add-on built before it: catalogs under licensees, traders
            // under catalogs, extern systems under traders. So licensee must come first, then
            // catalog, then trader, then extern system.
            this.InitializeLANVOLIAAddOnLicensee(filterLicenseeID);
            this.InitializeLANVOLIAAddOnCatalog(filterCatalogID);

            Dictionary<int, String> traderDescriptions = new Dictionary<int, string>();
            // With no trader list, the trader and extern-system groups are both left out, and
            // Catalog selections then find no group "8" to narrow.
            if (this.DataModule.Functions.Kundenverwaltung.Trader.AllTraders != null)
            {
                // The returned map of trader ID to description supplies the trader column of the
                // extern-system rows.
                traderDescriptions = this.InitializeLANVOLIAAddOnTrader(selectedTrader);

                if (!mainClientMode)
                    this.InitializeLANVOLIAAddOnExternSystem(traderDescriptions);
            }

            // The search group gets no dependency entry and is not the target of any filter.
            if (!mainClientMode)
                this.InitializeLANVOLIAAddOnSearch();
        }

        /// <summary>
        /// Returns the vertical position of the group that is the parent of hierarchicalObject:
        /// offset plus the heights of all visible groups before it, plus that group's header
        /// height. For offset 10, a visible group of height 120, a hidden group, and then the
        /// parent with a header of 25, the result is 10 + 120 + 25 = 155. If the parent is not
        /// among the groups, the result is offset plus the heights of all visible groups.
        /// </summary>
        public int NavigateToPosition(
            HierarchicalObject<UltraExplorerBarGroup> hierarchicalObject,
            int offset)
        {
            int height = offset;

            foreach (UltraExplorerBarGroup group in this.Groups)
            {
                if (group == hierarchicalObject.Parent)
                {
                    height = height + GetGroupHeaderHeight(group);
                    break;
                }

                // Hidden groups, such as user-mode groups without visible rows, add nothing to the
                // position.
                if (group.Visible)
                    height = height + GetGroupHeight(group);
            }

            return height;
        }


        /// <summary>
        /// Überschriebene Methode um im Dispose nach der <see cref="Grid_Addons"/> 
        /// den ValueChanged-Event abzumelden
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Removing a newly created delegate works because delegates compare equal by target
            // and method, so the handler attached during initialization is detached. Groups whose
            // Tag is not a Grid_Addons are skipped here, unlike in the direct casts elsewhere.
            foreach (UltraExplorerBarGroup group in this.Groups)
            {
                Grid_Addons grid = group.Tag as Grid_Addons;
                if (grid != null)
                {
                    grid.ValueChanged -= new EventHandler(AddOnsGrid_ValueChanged);
                }
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Zum Applyen des Styles
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            // The style is applied once the control is created, after the base processing has run.
            this.DataModule.Functions.StyleManager.ApplyStyleSecondLevelExplorerBar(this,true);

            this.AnimationEnabled = false; // Animationseffekt führt zuweilen zu einem erneuten Zeichnen der Colums (inkl. Caption), was unschön ist.

            // The margins are zeroed after the style call, so any margins it assigned are replaced
            // with zero here.
            this.Margins.Top = 0;
            this.Margins.Bottom = 0;
            this.Margins.Left = 0;
            this.Margins.Right = 0;

            this.GroupSettings.ItemAreaInnerMargins.Top = 0;
            this.GroupSettings.ItemAreaInnerMargins.Bottom = 0;
            this.GroupSettings.ItemAreaInnerMargins.Left = 0;
            this.GroupSettings.ItemAreaInnerMargins.Right = 0;

            this.GroupSettings.ItemAreaOuterMargins.Top = 0;
            this.GroupSettings.ItemAreaOuterMargins.Bottom = 0;
            this.GroupSettings.ItemAreaOuterMargins.Left = 0;
            this.GroupSettings.ItemAreaOuterMargins.Right = 0;

            this.ShowDefaultContextMenu = false;
        }


        /// <summary>
        /// Methode um die Grids im Control neu zu resizen.
        /// </summary>
        protected override void OnResize(EventArgs eventArgs)
        {
            // The base resize runs first, and each grid is then told to resize itself.
            base.OnResize(eventArgs);

            if (this.Groups.Count > 0)
            {
                foreach (UltraExplorerBarGroup explorerBarGroup in this.Groups)
                {
                    // The exact type comparison matches Grid_Addons itself and not a subclass, and
                    // groups without a Tag are skipped.
                    if (explorerBarGroup.Tag != null && explorerBarGroup.Tag.GetType() == typeof(Grid_Addons))
                    {
                        (explorerBarGroup.Tag as Grid_Addons).DoResize(eventArgs);
                    }
                }
            }
        }

        /// <summary>
        /// Wenn eine Grid Änderung vorliegt, und der LANVOLIA-Modus aktiv ist,
        /// wird geprüft ob andere Grid Änderungen in Relation stehen
        /// </summary>
        private void AddOnsGrid_ValueChanged(object sender, EventArgs e)
        {
            // Outside LANVOLIA mode no filtering happens, and only ValueChanged is raised.
            if (lanvoliaMode)
            {
                if (sender is Grid_SimpleSelect && ((Grid_SimpleSelect)sender).Tag != null)
                {
                    Grid_SimpleSelect grid = (Grid_SimpleSelect)sender;

                    // The Tag holds the boxed short add-on ID set by the LANVOLIA initializers;
                    // unboxing needs exactly a short, and the user-mode grids leave Tag null and
                    // so skip this branch.
                    short addOn = (short)grid.Tag;

                    UltraExplorerBarGroup group = null;

                    // Maps the changed add-on to the group that depends on it: licensee to
                    // catalogs, catalog to traders, trader to extern systems. Other add-ons, such
                    // as search or extern system, have no case, so group stays null and only the
                    // height update runs.
                    switch ((EAddOn)addOn)
                    {
                        case EAddOn.Catalog:
                            if (this.Groups.Exists("8")) group = this.Groups["8"]; //LANVOLIA-Traders
                            break;
                        case EAddOn.Trader:
                            // Group 13 is built only when not in main-client mode, so its
                            // existence is checked here, as is group 8's; group 6 is indexed directly.
                            if (this.Groups.Exists("13")) group = this.Groups["13"]; //LANVOLIA-Externe Systeme
                            break;
                        case EAddOn.Licensee:
                            // The catalog group is built on every LANVOLIA initialization, which
                            // is why no existence check is made for it.
                            group = this.Groups["6"]; //LANVOLIA-Catalogs
                            break;
                    }

                    if (group != null)
                    {
                        // The dependent grid's visible values become the concatenated dependency
                        // lists of all keys selected in the changed grid, without removing
                        // duplicates. For licensee 3 selected, with catalogs 10 and 12 filed under
                        // it, the catalog grid gets [10, 12]. With nothing selected, it gets an
                        // empty list.
                        List<int> visibleValues = new List<int>();

                        foreach (int key in grid.SelectedValues)
                        {
                            // Throws KeyNotFoundException if a selected key has no entry in the
                            // dependency map; every key a grid can select must have been
                            // registered by its InitializeLANVOLIAAddOn* method.
                            visibleValues.AddRange(lanvoliaAddOnDependencies[addOn][key]);
                        }

                        ((Grid_SimpleSelect)group.Tag).VisibleValues = visibleValues;
                    }

                    // Runs for every change of a tagged LANVOLIA grid, also when no dependent
                    // group was filtered.
                    this.OnHeightChanged(this, null); //Die Höhenberechnung neu beginnen
                }
            }

            // External listeners are notified in both modes, after any filtering, with this
            // control as sender rather than the grid that changed.
            if (ValueChanged != null)
            {
                ValueChanged(this, new EventArgs());
            }
        }


        /// <summary>
        /// Reads the current user's key-value for the given key and turns its comma-separated text
        /// into a list of short IDs, which the LANVOLIA initializers pass to IgnoreColumnsByValue.
        /// Entries that do not parse are skipped without error. TryParse also accepts surrounding
        /// spaces, so "3, 7,x" gives [3, 7]. Returns null, not an empty list, when the user has no
        /// such key-value.
        /// </summary>
        private List<Int16> GetSelectAllExclusion(EKey key)
        {
            KeyValue_V2 keyValue = this.DataModule.CurrentUser.GetKeyValue(key);

            if (keyValue != null)
            {
                List<Int16> excludes = new List<Int16>();

                foreach (String addOn in keyValue.Value.Split(new char[] { ',' }))
                {
                    Int16 excludeCatalogID;
                    if (Int16.TryParse(addOn, out excludeCatalogID))
                        excludes.Add(excludeCatalogID);
                }

                return excludes;
            }

            return null;
        }


        /// <summary>
        /// Initialisiert Catalog für den LANVOLIA-Modus.
        /// </summary>
        private void InitializeLANVOLIAAddOnCatalog(System.Nullable<short> catalogIDFilter)
        {
            // Builds the catalog group, registers every listed catalog with an empty trader list,
            // and files each catalog ID under its licensee's entry.
            short addOnCatalog = ((int)EAddOn.Catalog);
            short addOnLicensee = ((int)EAddOn.Licensee);

            List<Grid_SimpleSelect.SimpleSelectValue> values = new List<Grid_SimpleSelect.SimpleSelectValue>();

            MyExplorerBarContainerControl ctlContainer = new MyExplorerBarContainerControl();
            Grid_Addons addonGrid = new Grid_Addons();
            UltraExplorerBarGroup explorerBarGroup = this.Groups.Add(addOnCatalog.ToString(), this.DataModule.Functions.Kundenverwaltung.MasterData.AddOns[addOnCatalog].Bez);

            // The excluded IDs come from the user's catalog exclusion key-value, and are null when
            // the user has none.
            addonGrid.IgnoreColumnsByValue = GetSelectAllExclusion(EKey.Unternehmensentwicklung_Benutzerverwaltung_Module_Katalog_Modul_OESP_Ausschluss_Katalog);

            // Created here, before InitializeLANVOLIAAddOnTrader runs, because that method fills
            // these lists with trader IDs.
            lanvoliaAddOnDependencies[addOnCatalog] = new Dictionary<int, List<int>>();

            addonGrid.FireValueChangedOnSetValue = true;
            addonGrid.DefaultType = EDefaultType.NotSet;
            addonGrid.ShowBez2 = true;
            addonGrid.SelectedTextID = 776;
            addonGrid.BezTextID = 575;
            addonGrid.Bez2TextID = 576;
            addonGrid.ValueChanged += new System.EventHandler(AddOnsGrid_ValueChanged);
            addonGrid.Dock = DockStyle.Fill;
            addonGrid.TextID = -1; //wenn keine gleiche sprache benutzt wird
            // The boxed short add-on ID lets AddOnsGrid_ValueChanged find this grid's entry in the
            // dependency map.
            addonGrid.Tag = addOnCatalog;
            addonGrid.GetOnlyVisibleValues = true;
            addonGrid.ShowDevModeColumn = false;
            addonGrid.ShowSelectAll = true;

            explorerBarGroup.Expanded = true; //Es muss die Expandedeigenschaft auf 'true' gesetzt werden, da es bei der anschliessenden Heightberechnung sonst nicht mehr mitgesetzt
            explorerBarGroup.Visible = true;
            explorerBarGroup.Settings.Style = GroupStyle.VisualStudio2005OutlookBarFirstLevel;
            explorerBarGroup.Tag = addonGrid;
            explorerBarGroup.Container = ctlContainer;
            ctlContainer.Controls.Add(addonGrid);
            this.Controls.Add(ctlContainer);

            List<LANVOLIA.V2.Datatypes.Intern.Catalog> catalogs = null;

            // With a filter, only that single catalog is listed. Its licensee is the one the
            // licensee group was narrowed to, so the licensee lookup below finds its entry.
            if (catalogIDFilter.HasValue)
            {
                catalogs = new List<LANVOLIA.V2.Datatypes.Intern.Catalog>() { this.DataModule.Functions.Katalog.KIDs[catalogIDFilter.Value] };
            }
            else
            {
                catalogs = this.DataModule.Functions.Katalog.KIDs.Values.ToList();
            }

            foreach (LANVOLIA.V2.Datatypes.Intern.Catalog catalog in catalogs)
            {
                // Bez shows the licensee name and Bez2 the catalog name, so each catalog's LID
                // must also be present in Katalog.LIDs.
                values.Add(new Grid_SimpleSelect.SimpleSelectValue() { Bez = this.DataModule.Functions.Katalog.LIDs[catalog.LID].Bez, Bez2 = catalog.Bez, Value = catalog.ID });
                lanvoliaAddOnDependencies[addOnCatalog][catalog.ID] = new List<int>();
                // The licensee group must already be built, or this lookup throws;
                // InitializeLANVOLIAAddOnLicensee therefore has to run before this method.
                lanvoliaAddOnDependencies[addOnLicensee][catalog.LID].Add(catalog.ID);
            }

            addonGrid.Data = values;
            addonGrid.Text = string.Empty;

            // A fixed container height, unlike the row-based height of the search group.
            ctlContainer.Height = 500;
        }


        /// <summary>
        /// Initialisiert AddOn Externes System für den LANVOLIA-Modus.
        /// </summary>
        private void InitializeLANVOLIAAddOnExternSystem(Dictionary<int, String> traderDescriptions)
        {
            // Called only outside main-client mode and after the trader group, whose returned
            // descriptions fill the trader column here.
            short addOn = ((int)EAddOn.ExternSystem);
            short addOnMaster = ((int)EAddOn.Trader);

            List<Grid_SimpleSelect.SimpleSelectValue> values = new List<Grid_SimpleSelect.SimpleSelectValue>();
            MyExplorerBarContainerControl ctlContainer = new MyExplorerBarContainerControl();
            Grid_Addons addonGrid = new Grid_Addons();
            UltraExplorerBarGroup explorerBarGroup = this.Groups.Add(addOn.ToString(), this.DataModule.Functions.Kundenverwaltung.MasterData.AddOns[addOn].Bez);

            // Each system is registered with an empty list. The switch in AddOnsGrid_ValueChanged
            // has no case for this add-on, so these entries are not read there.
            lanvoliaAddOnDependencies[addOn] = new Dictionary<int, List<int>>();

            ctlContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(addonGrid)).BeginInit();

            addonGrid.FireValueChangedOnSetValue = true;
            addonGrid.DefaultType = EDefaultType.NotSet;
            addonGrid.ShowBez2 = true;
            addonGrid.SelectedTextID = 776;
            addonGrid.BezTextID = 646;
            addonGrid.Bez2TextID = 757;
            addonGrid.ValueChanged += new System.EventHandler(AddOnsGrid_ValueChanged);
            addonGrid.Dock = DockStyle.Fill;
            addonGrid.TextID = -1; //wenn keine gleiche sprache benutzt wird
            addonGrid.Tag = addOn;
            addonGrid.GetOnlyVisibleValues = true;
            addonGrid.ShowDevModeColumn = false;
            addonGrid.ShowSelectAll = true;

            // The extern-system group starts collapsed, unlike the other LANVOLIA groups.
            explorerBarGroup.Expanded = false;
            explorerBarGroup.Visible = true;
            explorerBarGroup.Settings.Style = GroupStyle.VisualStudio2005OutlookBarFirstLevel;

            explorerBarGroup.Tag = addonGrid;
            explorerBarGroup.Container = ctlContainer;
            ctlContainer.Controls.Add(addonGrid);
            this.Controls.Add(ctlContainer);

            ctlContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(addonGrid)).EndInit();


            // The module-main lookup supplies the module name shown in parentheses after the
            // system name, giving a second column such as "Name (Module)".
            var moduleMains = DataModule.Functions.Kundenverwaltung.MasterData.ModuleMains; 

            foreach (TraderModuleMainExternSystemInfo externSystemInfo in this.DataModule.Functions.Kundenverwaltung.Trader.TraderModuleMainExternSystemInfos)
            {
                // traderDescriptions must hold the system's trader and moduleMains its module
                // main, or the dictionary lookups throw; the row value is the system ID.
                values.Add(new Grid_SimpleSelect.SimpleSelectValue() { Bez = traderDescriptions[externSystemInfo.Trader], Bez2 = string.Format("{0} ({1})", externSystemInfo.Bez, moduleMains[externSystemInfo.ModuleMain].Bez), Value = externSystemInfo.System });
                lanvoliaAddOnDependencies[addOn][externSystemInfo.System] = new List<int>();
                // Needs InitializeLANVOLIAAddOnTrader to have run first; each system's trader must be a
                // listed trader, or this lookup throws.
                lanvoliaAddOnDependencies[addOnMaster][externSystemInfo.Trader].Add(externSystemInfo.System); //Die Information, welches ExternesSystem zu welchem Trader gehört
            }

            addonGrid.Data = values;
            addonGrid.Text = string.Empty;

            ctlContainer.Height = 500;
        }


        /// <summary>
        /// Initialisiert Licensee für den LANVOLIA-Modus.
        /// </summary>
        private void InitializeLANVOLIAAddOnLicensee(System.Nullable<short> licenseeIDFilter)
        {
            // Builds the first LANVOLIA group. Its dependency entries start empty and are filled
            // with catalog IDs by InitializeLANVOLIAAddOnCatalog.
            short addOn = ((int)EAddOn.Licensee);

            List<Grid_SimpleSelect.SimpleSelectValue> values = new List<Grid_SimpleSelect.SimpleSelectValue>();
            MyExplorerBarContainerControl ctlContainer = new MyExplorerBarContainerControl();
            Grid_Addons addonGrid = new Grid_Addons();
            UltraExplorerBarGroup explorerBarGroup = this.Groups.Add(addOn.ToString(), this.DataModule.Functions.Kundenverwaltung.MasterData.AddOns[addOn].Bez);

            // The excluded IDs come from the user's licensee exclusion key-value, and are null
            // when the user has none.
            addonGrid.IgnoreColumnsByValue = GetSelectAllExclusion(EKey.Unternehmensentwicklung_Benutzerverwaltung_Module_Katalog_Modul_OESP_Ausschluss_Licensee);

            lanvoliaAddOnDependencies[addOn] = new Dictionary<int, List<int>>();

            ctlContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(addonGrid)).BeginInit();

            addonGrid.FireValueChangedOnSetValue = true;
            addonGrid.DefaultType = EDefaultType.NotSet;
            addonGrid.SelectedTextID = 776;
            addonGrid.BezTextID = 575;
            addonGrid.ValueChanged += new System.EventHandler(AddOnsGrid_ValueChanged);
            addonGrid.Dock = DockStyle.Fill;
            addonGrid.TextID = -1; //wenn keine gleiche sprache benutzt wird
            addonGrid.Tag = addOn;
            addonGrid.GetOnlyVisibleValues = true;
            addonGrid.ShowDevModeColumn = false;
            addonGrid.ShowSelectAll = true;

            explorerBarGroup.Expanded = true; //Es muss die Expandedeigenschaft auf 'true' gesetzt werden, da es bei der anschliessenden Heightberechnung sonst nicht mehr mitgesetzt
            explorerBarGroup.Visible = true;
            explorerBarGroup.Settings.Style = GroupStyle.VisualStudio2005OutlookBarFirstLevel;
            explorerBarGroup.Tag = addonGrid;
            explorerBarGroup.Container = ctlContainer;
            ctlContainer.Controls.Add(addonGrid);
            this.Controls.Add(ctlContainer);

            ctlContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(addonGrid)).EndInit();

            List<LANVOLIA.V2.Datatypes.Intern.Licensee> licensees = null;
            // With a filter, only that licensee is listed, matching the single catalog that
            // InitializeLANVOLIAAddOnCatalog will list.
            if(licenseeIDFilter.HasValue)
            {
                licensees = new List<LANVOLIA.V2.Datatypes.Intern.Licensee>() { this.DataModule.Functions.Katalog.LIDs[licenseeIDFilter.Value] };
            }
            else
            {
                licensees = this.DataModule.Functions.Katalog.LIDs.Values.ToList();
            }

            foreach (LANVOLIA.V2.Datatypes.Intern.Licensee licensee in licensees)
            {
                values.Add(new Grid_SimpleSelect.SimpleSelectValue() { Bez = licensee.Bez, Value = licensee.ID });
                lanvoliaAddOnDependencies[addOn][licensee.ID] = new List<int>();
            }

            addonGrid.Data = values;
            addonGrid.Text = string.Empty;

            ctlContainer.Height = 500;
        }


        /// <summary>
        /// Initialisiert Such-AddOns-Container.
        /// </summary>
        private void InitializeLANVOLIAAddOnSearch()
        {
            // Lists only searches flagged AdditionalSearch and records no dependency entries, so a
            // selection here only triggers the height update and ValueChanged.
            short addOn = ((int)EAddOn.Search);

            List<Grid_SimpleSelect.SimpleSelectValue> values = new List<Grid_SimpleSelect.SimpleSelectValue>();
            MyExplorerBarContainerControl ctlContainer = new MyExplorerBarContainerControl();
            Grid_Addons addonGrid = new Grid_Addons();
            UltraExplorerBarGroup explorerBarGroup = this.Groups.Add(addOn.ToString(), this.DataModule.Functions.Kundenverwaltung.MasterData.AddOns[addOn].Bez);

            ctlContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(addonGrid)).BeginInit();

            addonGrid.FireValueChangedOnSetValue = true;
            addonGrid.DefaultType = EDefaultType.NotSet;
            addonGrid.SelectedTextID = 776;
            addonGrid.BezTextID = 575;
            addonGrid.ValueChanged += new System.EventHandler(AddOnsGrid_ValueChanged);
            addonGrid.Dock = DockStyle.Fill;
            addonGrid.TextID = -1; //wenn keine gleiche sprache benutzt wird
            addonGrid.Tag = addOn;
            addonGrid.GetOnlyVisibleValues = true;
            addonGrid.ShowDevModeColumn = false;
            addonGrid.ShowSelectAll = true;

            explorerBarGroup.Expanded = true; //Es muss die Expandedeigenschaft auf 'true' gesetzt werden, da es bei der anschliessenden Heightberechnung sonst nicht mehr mitgesetzt
            explorerBarGroup.Visible = true;
            explorerBarGroup.Settings.Style = GroupStyle.VisualStudio2005OutlookBarFirstLevel;
            explorerBarGroup.Tag = addonGrid;
            explorerBarGroup.Container = ctlContainer;
            ctlContainer.Controls.Add(addonGrid);
            this.Controls.Add(ctlContainer);

            ctlContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(addonGrid)).EndInit();

            foreach (Search search in this.DataModule.Functions.Kundenverwaltung.MasterData.Searchs.Values)
            {
                if (search.AdditionalSearch)
                {
                    values.Add(new Grid_SimpleSelect.SimpleSelectValue() { Bez = search.Bez, Value = search.ID });
                }
            }

            addonGrid.Data = values;
            addonGrid.Text = string.Empty;

            // Sized to its rows plus the header, unlike the fixed height of 500 used by the other
            // LANVOLIA groups.
            ctlContainer.Height = addonGrid.GetAllRowsHeight(includeHeader: true);
        }


        /// <summary>
        /// Initialisiert Traders für den LANVOLIA-Modus.
        /// </summary>
        private Dictionary<int, String> InitializeLANVOLIAAddOnTrader(Trader selectedTrader)
        {
            // Builds the trader group, registers each trader with an empty list for its extern
            // systems, files each trader under its catalog, and returns a map of trader ID to
            // description.
            short addOnCatalog = ((int)EAddOn.Catalog);
            short addOnTrader = ((int)EAddOn.Trader);

            Dictionary<int, String> traderDescription = new Dictionary<int, string>();

            List<Grid_SimpleSelect.SimpleSelectValue> values = new List<Grid_SimpleSelect.SimpleSelectValue>();
            MyExplorerBarContainerControl ctlContainer = new MyExplorerBarContainerControl();
            Grid_Addons addonGrid = new Grid_Addons();
            UltraExplorerBarGroup explorerBarGroup = this.Groups.Add(addOnTrader.ToString(), this.DataModule.Functions.Kundenverwaltung.MasterData.AddOns[addOnTrader].Bez);

            addonGrid.IgnoreColumnsByValue = GetSelectAllExclusion(EKey.Unternehmensentwicklung_Benutzerverwaltung_Module_Katalog_Modul_OESP_Ausschluss_Trader);

            lanvoliaAddOnDependencies[addOnTrader] = new Dictionary<int, List<int>>();

            ctlContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(addonGrid)).BeginInit();

            addonGrid.FireValueChangedOnSetValue = true;
            addonGrid.DefaultType = EDefaultType.NotSet;
            addonGrid.ShowBez2 = true;
            addonGrid.SelectedTextID = 776;
            addonGrid.BezTextID = 576;
            addonGrid.Bez2TextID = 646;
            addonGrid.ValueChanged += new System.EventHandler(AddOnsGrid_ValueChanged);
            addonGrid.Dock = DockStyle.Fill;
            addonGrid.TextID = -1; //wenn keine gleiche sprache benutzt wird
            addonGrid.Tag = addOnTrader;
            addonGrid.GetOnlyVisibleValues = true;
            addonGrid.ShowDevModeColumn = false;
            addonGrid.ShowSelectAll = true;

            explorerBarGroup.Expanded = true; //Es muss die Expandedeigenschaft auf 'true' gesetzt werden, da es bei der anschliessenden Heightberechnung sonst nicht mehr mitgesetzt
            explorerBarGroup.Visible = true;
            explorerBarGroup.Settings.Style = GroupStyle.VisualStudio2005OutlookBarFirstLevel;
            explorerBarGroup.Tag = addonGrid;
            explorerBarGroup.Container = ctlContainer;
            ctlContainer.Controls.Add(addonGrid);
            this.Controls.Add(ctlContainer);

            ctlContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(addonGrid)).EndInit();

            List<Trader> traders = null;

            // In main-client mode only the selected trader is listed. Its CatalogID is the catalog
            // filter, so its catalog entry exists in the dependency map.
            if (mainClientMode)
            {
                traders = new List<Trader>() { selectedTrader };
            }
            else
            {
                traders = DataModule.Functions.Kundenverwaltung.Trader.AllTraders;
            }

            // Outside main-client mode every catalog from KIDs is registered, so each trader's
            // CatalogID must be one of them or the catalog lookup below throws.
            foreach (Trader trader in traders)
            {
                values.Add(new Grid_SimpleSelect.SimpleSelectValue() { Bez = trader.CatalogBez, Bez2 = trader.Bez, Value = trader.ID });
                // If two traders share an ID, the later description overwrites the earlier one in
                // the returned map.
                traderDescription[trader.ID] = trader.Bez;
                lanvoliaAddOnDependencies[addOnTrader][trader.ID] = new List<int>();
                lanvoliaAddOnDependencies[addOnCatalog][trader.CatalogID].Add(trader.ID); //Die Information, welcher Trader zu welchem Katalog gehört
            }

            addonGrid.Data = values;
            addonGrid.Text = string.Empty;

            ctlContainer.Height = 500;

            return traderDescription;
        }

        /// <summary>
        ///   Wählt im MainClient-Modus alle Werte der AddOns Licensee, Catalog und Trader aus und sperrt die Bearbeitung
        /// </summary>
        /// <param name="explorerBarGroup">Zu bearbeitende Gruppe</param>
        /// <param name="addonGrid">Zu bearbeitendes Grid</param>
        private void SelectAllValuesForMainClientMode(UltraExplorerBarGroup explorerBarGroup, Grid_Addons addonGrid)
        {
            // Has an effect only in main-client mode, and only for the groups keyed 11, 6 and 8;
            // every other group keeps the selection just assigned.
            if (mainClientMode)
            {
                if (explorerBarGroup.Key == ("11") // Diese AddOns werden automatisch blockiert 
                        || (explorerBarGroup.Key == "6")
                        || (explorerBarGroup.Key == "8"))
                {
                    // Applied after the property setter has assigned the stored values, so for
                    // these groups it overrides them.
                    addonGrid.SelectAllAndDisableEdit();
                }
            }
        }
        
        #endregion Methods
    }
}
