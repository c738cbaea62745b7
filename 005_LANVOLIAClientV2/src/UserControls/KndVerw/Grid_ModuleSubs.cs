/*
 * Shows a trader's sub-modules as grid rows and edits one customer user's sub-module licences in
 * them. Initialize stores the trader's entries by module ID in traderModulesBase and binds the
 * matching master-data ModuleSubs. OnInitializeRow then looks up each bound row there, so that
 * dictionary must be filled before the data source is set. The SelectedUserModuleSub setter writes
 * a user's assignments, or that user's earlier trial, into the rows listed in moduleRows. Its
 * getter reads the ticked rows back into new objects. Hidden cells carry the creation date, the
 * reset date and the calls since reset from setting to reading, and the reset button rewrites two
 * of them.
 */
using System;
using System.Collections.Generic;
using Infragistics.Win.UltraWinGrid;
using LANVOLIA.KndVerw.V3.Datatypes.Customer;
using LANVOLIA.KndVerw.V3.Datatypes.MasterData;
using LANVOLIA.KndVerw.V3.Datatypes.Trader;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums;
using LANVOLIA.V2.Datatypes.Enums;
using LANVOLIA.V2.Datatypes.Interfaces;

namespace LANVOLIA.Client.V2.UserControls.KndVerw
{
    /// <summary>
    /// Selection grid of a trader's sub-modules with their licence dates and the limit of
    /// function calls; sibling of Grid_ModuleMains.
    /// </summary>
    internal class Grid_ModuleSubs : Grid_SystemsModules, IStatusNotification
    {
        /// <summary>
        /// Backing field of SubModuleFilter; null means no filter. Initialize reads it again after
        /// rebinding, so a filter set before the rows exist still takes effect.
        /// </summary>
        private List<short> subModuleFilter;

        #region Properties

        public List<TraderModuleMain> TraderModuleMains { get; set; }

        /// <summary>
        /// Shows only the sub-modules in the list (null shows all).
        /// </summary>
        public List<short> SubModuleFilter
        {
            get { return this.subModuleFilter; }
            set
            {
                this.subModuleFilter = value;
                foreach (UltraGridRow row in this.Rows)
                {
                    // A row is hidden only when a filter is set and its ID is missing from it.
                    // With filter {3}, row 3 shows and row 5 hides; an empty list hides every row.
                    row.Hidden = value != null && !value.Contains(((ModuleSub)row.ListObject).ID);
                }

                this.SetCaption();
            }
        }

        public List<CustomerUserModuleSub> SelectedUserModuleSub
        {
            get
            {
                // Builds a new list on every read; only rows whose "selected" cell converts to
                // true contribute. Rows hidden by the filter are included, because hiding does not
                // untick them.
                var result = new List<CustomerUserModuleSub>();
                foreach (UltraGridRow row in this.Rows)
                {
                    if (!Convert.ToBoolean(row.Cells["selected"].Value))
                        continue;

                    var moduleSub = (ModuleSub)row.ListObject;
                    // Empty cells fall back: the creation date becomes the current system time, a
                    // blank limit becomes null (no limit), and a blank call count becomes 0.
                    result.Add(new CustomerUserModuleSub
                    {
                        Module = moduleSub.ID,
                        CDate = row.Cells["hiddenCDateDemo"].Value == null ? this.DataModule.Functions.Kundenverwaltung.MasterData.SystemTime : (DateTime)row.Cells["hiddenCDateDemo"].Value,
                        DemoFrom = (DateTime?)row.Cells["demofrom"].Value,
                        DemoTo = (DateTime?)row.Cells["demoto"].Value,
                        FullFrom = (DateTime?)row.Cells["fullfrom"].Value,
                        FullTo = (DateTime?)row.Cells["fullto"].Value,
                        MaxFunctionCall = ToShort(row.Cells["maxfunctioncalls"].Value),
                        LastFunctionReset = (DateTime?)row.Cells["hiddenResetDate"].Value,
                        FunctionCallCount = ToShort(row.Cells["hiddenFunctionCallsSinceReset"].Value) ?? 0,
                    });
                }

                return result;
            }
            set
            {
                // Working stays true while the cells below are written and is cleared only after
                // every row is done.
                this.Working = true;

                // Keyed by module, so a module listed twice keeps its last entry. A null value
                // leaves the dictionary empty, which unticks every row.
                var assignment = new Dictionary<short, CustomerUserModuleSub>();
                if (value != null)
                {
                    foreach (CustomerUserModuleSub userModuleSub in value)
                    {
                        assignment[userModuleSub.Module] = userModuleSub;
                    }
                }

                // Walks moduleRows rather than Rows, so only rows registered there are written.
                // Rows hidden by the filter are written too.
                foreach (KeyValuePair<short, UltraGridRow> row in this.moduleRows)
                {
                    CustomerUserModuleSub demo = null;
                    // Looks up the user's earlier trial of this sub-module, if any. It applies to
                    // ticked and unticked rows alike.
                    if (this.CustomerUser != null && this.CustomerUser.ModuleSubsDemo != null && this.CustomerUser.ModuleSubsDemo.ContainsKey(row.Key))
                    {
                        demo = this.CustomerUser.ModuleSubsDemo[row.Key];
                    }

                    CustomerUserModuleSub userModuleSub;
                    if (assignment.TryGetValue(row.Key, out userModuleSub))
                    {
                        row.Value.Cells["selected"].Value = true;
                        row.Value.Cells["demofrom"].Value = userModuleSub.DemoFrom;
                        row.Value.Cells["demoto"].Value = userModuleSub.DemoTo;
                        row.Value.Cells["fullfrom"].Value = userModuleSub.FullFrom;
                        row.Value.Cells["fullto"].Value = userModuleSub.FullTo;
                        // An existing trial's creation date wins over the assignment's own, so the
                        // trial's start survives a later full licence.
                        row.Value.Cells["hiddenCDateDemo"].Value = demo != null ? demo.CDate : userModuleSub.CDate;
                        row.Value.Cells["maxfunctioncalls"].Value = userModuleSub.MaxFunctionCall;
                        row.Value.Cells["hiddenResetDate"].Value = userModuleSub.LastFunctionReset;
                        // The reset date is stored twice. The reset button changes only
                        // hiddenResetDate, so the copy keeps the value as loaded.
                        row.Value.Cells["hiddenOriginalResetDate"].Value = userModuleSub.LastFunctionReset;
                        row.Value.Cells["hiddenFunctionCallsSinceReset"].Value = userModuleSub.FunctionCallCount;
                    }
                    else
                    {
                        // Unselected rows keep an earlier trial of the user, never full licence dates.
                        row.Value.Cells["selected"].Value = false;
                        row.Value.Cells["demofrom"].Value = demo == null ? null : demo.DemoFrom;
                        row.Value.Cells["demoto"].Value = demo == null ? null : demo.DemoTo;
                        row.Value.Cells["fullfrom"].Value = null;
                        row.Value.Cells["fullto"].Value = null;
                        row.Value.Cells["hiddenCDateDemo"].Value = demo != null ? demo.CDate : this.DataModule.Functions.Kundenverwaltung.MasterData.SystemTime;
                        // Unticked rows show the trader's default limit. The cast relies on every
                        // key in traderModulesBase holding a TraderModuleSub, as Initialize
                        // stores.
                        row.Value.Cells["maxfunctioncalls"].Value = ((TraderModuleSub)this.traderModulesBase[row.Key]).MaxFunctionCall;
                        row.Value.Cells["hiddenResetDate"].Value = null;
                        row.Value.Cells["hiddenOriginalResetDate"].Value = null;
                        // Stored as a short so the cell holds the same type as FunctionCallCount
                        // in the ticked branch.
                        row.Value.Cells["hiddenFunctionCallsSinceReset"].Value = (short)0;
                    }

                    // Commits the cell edits to the row before SetLicenseActivation looks at it.
                    row.Value.Update();
                    this.SetLicenseActivation(row.Value);
                }

                this.Working = false;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Must run before SelectedUserModuleSub is set. It replaces both dictionaries, so earlier
        /// rows and trader entries are dropped.
        /// </summary>
        public void Initialize(List<TraderModuleSub> traderModuleSubs)
        {
            this.traderModulesBase = new Dictionary<short, TraderModuleBase>();
            this.moduleRows = new Dictionary<short, UltraGridRow>();

            var moduleSubs = new List<ModuleSub>();
            if (traderModuleSubs != null)
            {
                foreach (TraderModuleSub item in traderModuleSubs)
                {
                    ModuleSub moduleSub;
                    // Trader sub-modules that are missing from the master data get no row.
                    if (!this.DataModule.Functions.Kundenverwaltung.MasterData.ModuleSubs.TryGetValue(item.Module, out moduleSub))
                        continue;

                    // Developer-only sub-modules are offered in dev mode only.
                    if (!this.DataModule.DevMode && item.EditMode == LANVOLIA.KndVerw.V3.Datatypes.MasterData.Enums.EEditMode.DevOnly)
                        continue;

                    // Filled before the data source is assigned, because binding raises
                    // OnInitializeRow, which looks up each row's ID here.
                    this.traderModulesBase[item.Module] = item;
                    moduleSubs.Add(moduleSub);
                }
            }

            this.DataSource = moduleSubs;

            // Binding creates fresh, visible rows, so the stored filter is applied to them again.
            if (this.subModuleFilter != null)
            {
                this.SubModuleFilter = this.subModuleFilter;
            }
        }

        /// <summary>
        /// Unlike SelectedUserModuleSub, this returns only the IDs, and a duplicate ID counts once.
        /// </summary>
        public HashSet<short> GetSelectedUserModuleSubIDs()
        {
            var result = new HashSet<short>();
            foreach (UltraGridRow row in this.Rows)
            {
                if (Convert.ToBoolean(row.Cells["selected"].Value))
                {
                    result.Add(((ModuleSub)row.ListObject).ID);
                }
            }

            return result;
        }

        /// <summary>
        /// A new customer user starts with the sub-modules the trader marks as initial or locked.
        /// </summary>
        public void HandleStatusNotification(ENotificationMode notificationMode)
        {
            // Acts only on insert, and only after Initialize has created traderModulesBase.
            if (notificationMode != ENotificationMode.Insert || this.traderModulesBase == null)
                return;

            var defaults = new List<CustomerUserModuleSub>();
            foreach (TraderModuleBase module in this.traderModulesBase.Values)
            {
                var sub = (TraderModuleSub)module;
                // Only Initial and Locked defaults are preselected. Each gets the current system
                // time and the trader's limit, and assigning through the setter unticks all other
                // rows.
                if (sub.DefaultType == EDefaultType.Initial || sub.DefaultType == EDefaultType.Locked)
                {
                    defaults.Add(new CustomerUserModuleSub { Module = sub.Module, CDate = this.DataModule.Functions.Kundenverwaltung.MasterData.SystemTime, MaxFunctionCall = sub.MaxFunctionCall });
                }
            }

            this.SelectedUserModuleSub = defaults;
        }

        private static short? ToShort(object value)
        {
            // Null, DBNull and blank text give null. Other values go through Convert.ToInt16,
            // which throws on non-numeric text or anything outside -32768..32767. For example,
            // "12" gives 12 and "40000" throws.
            if (value == null || value == DBNull.Value || string.IsNullOrWhiteSpace(value.ToString()))
                return null;
            return Convert.ToInt16(value);
        }

        #endregion

        #region Overrides

        protected override void OnInitializeLayout(InitializeLayoutEventArgs e)
        {
            base.OnInitializeLayout(e);

            UltraGridColumn maxCalls = e.Layout.Bands[0].Columns["maxfunctioncalls"];
            // Both columns depend on LicenceFieldsVisible. The limit can be edited only in edit
            // mode, and the reset button sits right after it (positions 40 and 41).
            maxCalls.Hidden = !this.LicenceFieldsVisible;
            maxCalls.Header.VisiblePosition = 40;
            maxCalls.CellActivation = this.EditMode ? Activation.AllowEdit : Activation.NoEdit;

            UltraGridColumn reset = e.Layout.Bands[0].Columns["but_resetmaxfunctioncall"];
            reset.Hidden = !this.LicenceFieldsVisible;
            reset.Header.VisiblePosition = 41;
            reset.Style = ColumnStyle.Button;
            reset.ButtonDisplayStyle = ButtonDisplayStyle.Always;
            this.SetFixedColumnWidth(reset, 22);

            // Declared as dates so the nullable reset dates written by the setter and by the
            // button fit the columns.
            e.Layout.Bands[0].Columns["hiddenResetDate"].DataType = typeof(DateTime);
            e.Layout.Bands[0].Columns["hiddenOriginalResetDate"].DataType = typeof(DateTime);
        }

        protected override void OnInitializeRow(InitializeRowEventArgs e)
        {
            base.OnInitializeRow(e);

            // Throws if the row's ID is missing from traderModulesBase, which Initialize prevents
            // by filling it before binding.
            var sub = (TraderModuleSub)this.traderModulesBase[((ModuleSub)e.Row.ListObject).ID];

            // Only sub-modules with a limit may have their call counter reset.
            e.Row.Cells["but_resetmaxfunctioncall"].Hidden = !sub.MaxFunctionCall.HasValue;
            // Button caption is text 11033 from the language manager, or "0" when there is none.
            e.Row.Cells["but_resetmaxfunctioncall"].Value = this._lManager == null ? "0" : this._lManager.GetText(11033);
            // Only fills an empty cell, so a limit already written by the setter is kept.
            if (e.Row.Cells["maxfunctioncalls"].Value == null)
            {
                e.Row.Cells["maxfunctioncalls"].Value = sub.MaxFunctionCall;
            }
        }

        /// <summary>
        /// The reset button starts the count of function calls anew from now.
        /// </summary>
        protected override void OnClickCellButton(CellEventArgs e)
        {
            base.OnClickCellButton(e);

            // Resets the counter only in edit mode; clicks on other cell buttons go only to the
            // base class.
            if (e.Cell.Column.Key == "but_resetmaxfunctioncall" && this.EditMode)
            {
                // The new reset date and the zero count are committed to the row, and then
                // OnValueChanged is raised so listeners see the change.
                e.Cell.Row.Cells["hiddenResetDate"].Value = this.DataModule.Functions.Kundenverwaltung.MasterData.SystemTime;
                e.Cell.Row.Cells["hiddenFunctionCallsSinceReset"].Value = (short)0;
                e.Cell.Row.Update();
                this.OnValueChanged(this, e);
            }
        }

        #endregion
    }
}
