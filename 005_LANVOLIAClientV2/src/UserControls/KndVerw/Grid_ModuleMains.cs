/*
 * Lists a trader's main modules as grid rows with a selection flag plus demo and full licence
 * periods, and turns those rows to and from CustomerUserModuleMain objects. Initialize fills
 * traderModulesBase and then binds the matching ModuleMain master records. OnInitializeRow reads
 * that dictionary, so it must be filled before DataSource is set. The SelectedUserModuleMains
 * setter sets Working to true while it refills the cells from the user's assignments and the
 * customer user's demo data, then sets it back to false.
 */
using System.Collections.Generic;
using LANVOLIA.KndVerw.V3.Datatypes.MasterData;
using Infragistics.Win.UltraWinGrid;
using LANVOLIA.V2.Datatypes.Enums;
using LANVOLIA.V2.Datatypes.Interfaces;
using LANVOLIA.KndVerw.V3.Datatypes.Customer;
using LANVOLIA.KndVerw.V3.Datatypes.Trader;
using System;
using EModule = LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums.EModule;

namespace LANVOLIA.Client.V2.UserControls.KndVerw
{
    internal class Grid_ModuleMains : Grid_SystemsModules, IStatusNotification
    {
        #region Properties

        /// <summary>
        /// Sub-modules of all selected rows are concatenated; a sub-module shared by two selected
        /// mains appears twice.
        /// </summary>
        public List<short> ModuleSubsBasedOnSelectedModuleMains
        {
            get
            {
                var result = new List<short>();
                foreach (UltraGridRow row in this.Rows)
                {
                    if ((bool)row.Cells["selected"].Value)
                    {
                        result.AddRange(((ModuleMain)row.ListObject).SubModules);
                    }
                }

                return result;
            }
        }

        public List<CustomerUserModuleMain> SelectedUserModuleMains
        {
            get
            {
                var result = new List<CustomerUserModuleMain>();
                foreach (UltraGridRow row in this.Rows)
                {
                    // The "selected" cell is unboxed to bool, so it must hold a non-null boolean
                    // value.
                    if ((bool)row.Cells["selected"].Value)
                    {
                        var moduleMain = (ModuleMain)row.ListObject;
                        var userModuleMain = new CustomerUserModuleMain
                        {
                            Module = moduleMain.ID,
                            CDate = (DateTime)row.Cells["hiddenCDateDemo"].Value,
                            DemoFrom = (DateTime?)row.Cells["demofrom"].Value,
                            DemoTo = (DateTime?)row.Cells["demoto"].Value,
                            FullFrom = (DateTime?)row.Cells["fullfrom"].Value,
                            FullTo = (DateTime?)row.Cells["fullto"].Value,
                        };
                        result.Add(userModuleMain);
                    }
                }

                return result;
            }
            set
            {
                // disable all events while filling
                this.Working = true;

                Dictionary<short, CustomerUserModuleMain> tempAssignment = new Dictionary<short, CustomerUserModuleMain>();
                if (value != null && value.Count > 0)
                {
                    foreach (CustomerUserModuleMain userModuleMain in value)
                    {
                        // A later entry for the same module replaces an earlier one.
                        tempAssignment[userModuleMain.Module] = userModuleMain;
                    }
                }

                // The loop walks moduleRows, not this.Rows, so only rows registered there are
                // refilled.
                foreach (KeyValuePair<short, UltraGridRow> row in moduleRows)
                {
                    if (tempAssignment.ContainsKey(row.Key))
                    {
                        CustomerUserModuleMain userModuleMain = tempAssignment[row.Key];
                        row.Value.Cells["selected"].Value = true;
                        row.Value.Cells["demofrom"].Value = userModuleMain.DemoFrom;
                        row.Value.Cells["demoto"].Value = userModuleMain.DemoTo;
                        row.Value.Cells["fullfrom"].Value = userModuleMain.FullFrom;
                        row.Value.Cells["fullto"].Value = userModuleMain.FullTo;
                        row.Value.Cells["hiddenCDateDemo"].Value = userModuleMain.CDate;
                        // If the customer user has demo data for the module, its CDate wins over
                        // the one passed in.
                        if (this.CustomerUser.ModuleMainsDemo != null)
                        {
                            row.Value.Cells["hiddenCDateDemo"].Value = this.CustomerUser.ModuleMainsDemo.ContainsKey(userModuleMain.Module)
                                ? this.CustomerUser.ModuleMainsDemo[userModuleMain.Module].CDate
                                : userModuleMain.CDate;
                        }
                    }
                    else
                    {
                        row.Value.Cells["selected"].Value = false;
                        // Unselected rows keep any existing demo period from the customer user but
                        // lose the full-licence period.
                        row.Value.Cells["demofrom"].Value = this.CustomerUser.ModuleMainsDemo == null || !this.CustomerUser.ModuleMainsDemo.ContainsKey(row.Key) ? null : this.CustomerUser.ModuleMainsDemo[row.Key].DemoFrom;
                        row.Value.Cells["demoto"].Value = this.CustomerUser.ModuleMainsDemo == null || !this.CustomerUser.ModuleMainsDemo.ContainsKey(row.Key) ? null : this.CustomerUser.ModuleMainsDemo[row.Key].DemoTo;
                        row.Value.Cells["fullfrom"].Value = null;
                        row.Value.Cells["fullto"].Value = null;
                        // CDate defaults to the master-data system time and is replaced by the
                        // demo entry's CDate when one exists.
                        var sysTime = this.DataModule.Functions.Kundenverwaltung.MasterData.SystemTime;
                        row.Value.Cells["hiddenCDateDemo"].Value = sysTime;
                        if (this.CustomerUser.ModuleMainsDemo != null && this.CustomerUser.ModuleMainsDemo.ContainsKey(row.Key))
                        {
                            row.Value.Cells["hiddenCDateDemo"].Value = this.CustomerUser.ModuleMainsDemo[row.Key].CDate;
                        }
                    }
                    row.Value.Update();
                    // The row is committed before SetLicenseActivation runs on it.
                    SetLicenseActivation(row.Value);
                }

                // enable all events when finished
                this.Working = false;
            }
        }

        public List<short> InvertedModuleMainSelection
        {
            get
            {
                List<short> result = new List<short>();
                foreach (UltraGridRow row in this.Rows)
                {
                    // Only visible, unfiltered, unselected rows count, so hidden rows never appear
                    // in the result.
                    if (!row.IsFilteredOut && !row.Hidden && !(bool)row.Cells["selected"].Value)
                    {
                        result.Add((short)row.Cells["id"].Value);
                    }
                }

                return result;
            }
            set
            {
                foreach (UltraGridRow row in this.Rows)
                {
                    short subModuleId = (short)row.Cells["id"].Value;
                    // Rows whose id is missing from the list are marked selected; a null list
                    // selects every row. Rows listed are left as they are, never cleared.
                    if (value == null || !value.Contains(subModuleId))
                    {
                        row.Cells["selected"].Value = true;
                    }
                }
            }
        }

        #endregion Properties


        public void Initialize(List<TraderModuleMain> traderModuleMain)
        {
            // The dictionary is replaced on each call, so modules from an earlier call do not
            // remain.
            this.traderModulesBase = new Dictionary<short, TraderModuleBase>();

            List<ModuleMain> moduleMains = new List<ModuleMain>();
            bool isCustomerClient = this.DataModule.IsCustomerMainClient;

            foreach (TraderModuleMain item in traderModuleMain)
            {
                // Modules None and All are skipped. A customer main client also skips the module
                // whose number equals ESystem.System.
                if (item.Module != (short)EModule.None && item.Module != (short)EModule.All)
                {
                    if (isCustomerClient && item.Module == Convert.ToInt16(LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums.ESystem.System))
                        continue;

                    // Add throws if the input list holds the same module twice.
                    traderModulesBase.Add(item.Module, item);
                    moduleMains.Add(this.DataModule.Functions.Kundenverwaltung.MasterData.ModuleMains[item.Module]);
                }
            }

            // The data source is bound last because row initialization looks up traderModulesBase.
            this.DataSource = moduleMains;
        }

        /// <summary>
        /// <br>Method which initializes the grid excluding all modules which not contain selected module sub</br>
        /// <br>Modulsections which have no module sub will be deleted to</br>
        /// </summary>
        public void InitializeExcludeGrid(List<TraderModuleMain> traderModuleMains, short moduleSub)
        {
            // Items are removed from the list XmlClone returns, not from the passed list.
            List<TraderModuleMain> excludeTraderModules = MILATIA.Cloner.XmlClone(traderModuleMains);


            // The loop runs backwards so RemoveAt does not shift unvisited items; with three items
            // it checks 2, 1, then 0.
            for (int i = excludeTraderModules.Count - 1; i >= 0; i--)
            {
                if (!this.DataModule.Functions.Kundenverwaltung.MasterData.ModuleMains[excludeTraderModules[i].Module].SubModules.Contains(moduleSub))
                    excludeTraderModules.RemoveAt(i);
            }

            this.Initialize(excludeTraderModules);
        }


        #region Events

        protected override void OnInitializeRow(InitializeRowEventArgs e)
        {
            base.OnInitializeRow(e);

            // In developer mode, when the trader module has its own Bez, the master-data Bez is
            // appended in parentheses, so "X" becomes "X (Y)".
            if (DataModule.DevMode && traderModulesBase[((ModuleMain)e.Row.ListObject).ID].Bez != null)
            {
                e.Row.Cells["custombez"].Value = e.Row.Cells["custombez"].Text + string.Format(" ({0})", DataModule.Functions.Kundenverwaltung.MasterData.ModuleMains[traderModulesBase[((ModuleMain)e.Row.ListObject).ID].Module].Bez);
            }
        }

        #endregion Events


        #region Methods

        public void HandleStatusNotification(ENotificationMode notificationMode)
        {
        }

        #endregion Methods
    }
}
