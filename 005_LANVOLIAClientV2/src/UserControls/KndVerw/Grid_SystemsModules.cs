/*
 * Shows a trader's modules as rows in a grid, one per module ID, with a checkbox for selection, a
 * display name, demo and full-licence date ranges, an external price and hidden helper columns.
 * Settings per module are looked up by ID in traderModulesBase, which must be filled before layout
 * and rows are initialised because several members index it directly. Picking a checkbox calls
 * OnModuleSelectionChanged, which raises an event and then sets which date cells can be edited.
 * After a date cell is edited, OnAfterCellUpdate commits the row and runs
 * CheckLicenseAndDemoCellValue, which keeps the dates consistent with the current system date. The
 * guard flag Working stops these programmatic cell writes from re-running the checks. CheckForSave
 * and SelectedModules read the finished state for the caller.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinGrid;
using LANVOLIA.Client.V2.DataTypes;
using LANVOLIA.Client.V2.MyControls;
using LANVOLIA.Datatypes;
using LANVOLIA.KndVerw.V3.Datatypes.Customer;
using LANVOLIA.KndVerw.V3.Datatypes.MasterData;
using LANVOLIA.KndVerw.V3.Datatypes.Trader;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums;
using LANVOLIA.V2.Datatypes;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle;
using Nullable = Infragistics.Win.UltraWinGrid.Nullable;

namespace LANVOLIA.Client.V2.UserControls.KndVerw
{
    #region class GridUserControl

    /// <summary>
    /// Grid of module rows whose date columns and their editability depend on the module's settings
    /// in traderModulesBase, on LicenceFieldsVisible and on the current user's rights.
    /// </summary>
    internal class Grid_SystemsModules
        : MyGrid
    {
        #region public Grid_SystemsModules()

        /// <summary>
        /// Initializes a new instance of the <see cref="Grid_SystemsModules"/> class.
        /// </summary>
        public Grid_SystemsModules()
        {
        }
        #endregion

        #region EditMode

        /// <summary>
        ///     Gets / Sets weather the Control should be in edit mode or not.
        /// </summary>
        /// <value>
        ///     
        ///     True if the control has to be in edit mode else false.
        /// </value>
        public override bool EditMode
        {
            get { return base.EditMode; }
            // Stores the flag in the base grid and then switches the whole layout between two
            // states. When true, cells can be updated and a click puts the cell into edit mode.
            // When false, updates are blocked and a click only selects the row.
            set
            {
                base.EditMode = value;
                if (value)
                {
                    DisplayLayout.Override.AllowUpdate = DefaultableBoolean.True;
                    DisplayLayout.Override.CellClickAction = CellClickAction.Edit; 
                }
                else
                {
                    DisplayLayout.Override.AllowUpdate = DefaultableBoolean.False;
                    DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
                }
            }
        }

        #endregion

        #region private bool LicenceFieldVisible

        /// <summary>
        /// Backing field for LicenceFieldsVisible. While it is false, CheckVisibility is skipped,
        /// so the date and price columns stay hidden, and SetLicenseActivation returns without
        /// changing any cell. It must therefore be set before the layout is initialised to have any
        /// effect on the columns.
        /// </summary>
        private bool _licenceFieldsVisible;

        /// <summary>
        ///     Gets or sets a value indicating whether [licence fields visible].
        /// </summary>
        /// <value><c>true</c> if [licence fields visible]; otherwise, <c>false</c>.</value>
        public bool LicenceFieldsVisible
        {
            get { return _licenceFieldsVisible; }
            set { _licenceFieldsVisible = value; }
        }

        #endregion

        #region public Dictioary<short, TraderModule> SelectedModules

        /// <summary>
        /// Builds a new dictionary on every read, so changes to it do not reach the grid. Rows
        /// count when their checkbox is true and they are not filtered out. Hidden rows are not
        /// excluded here, unlike in CheckForSave.
        /// </summary>
        public Dictionary<short, TraderModuleBase> SelectedModules
        {
            get
            {
                Dictionary<short, TraderModuleBase> selectedModules = new Dictionary<short, TraderModuleBase>();

                foreach (UltraGridRow row in Rows)
                {
                    // Convert.ToBoolean turns a null cell value into false, so a row whose
                    // checkbox was never touched counts as unselected.
                    if (!Convert.ToBoolean(row.Cells["selected"].Value)) continue;
                    if (row.IsFilteredOut) continue;

                    // The row's list object is cast to MasterDataBaseWithBez<short> to get its ID.
                    // Dictionary.Add throws if two selected rows carry the same ID, and the
                    // indexer throws if the ID has no entry in traderModulesBase.
                    short id = ((MasterDataBaseWithBez<short>)row.ListObject).ID;
                    selectedModules.Add(id, traderModulesBase[id]);
                }

                return selectedModules;
            }
        }

        #endregion

        #region public CustomerUser CustomerUser

        public CustomerUser CustomerUser { get; set; }

        #endregion

        #region public void CheckForSave(ref HierarchialObject<UltraExplorerBarGroup> hierachicalObjectParent, out object errorObject)

        /// <summary>
        ///     Ckecks weather there are some unsaved changes or errors in the current form.
        /// </summary>
        /// <param name="hierachicalObjectParent"></param>
        /// <param name="errorObject"></param>
        public void CheckForSave(ref HierarchicalObject<UltraExplorerBarGroup> hierachicalObjectParent, out object errorObject)
        {
            // Stays null when no row fails the check, which is how the caller sees that nothing
            // blocks saving.
            errorObject = null;

            // Only rows that are selected, not hidden and not filtered out are checked. Their list
            // object must be a ModuleBase whose ID is in traderModulesBase, otherwise the row is
            // passed over.
            foreach (UltraGridRow currantRow in Rows)
            {
                CellsCollection cells = currantRow.Cells;
                if (!Convert.ToBoolean(cells["selected"].Value))
                    continue;
                if (currantRow.Hidden)
                    continue;
                if(currantRow.IsFilteredOut)
                    continue;

                if (currantRow.ListObject is ModuleBase module
                    && traderModulesBase.ContainsKey(module.ID))
                {
                    TraderModuleBase traderModule = traderModulesBase[module.ID];

                    // Two cases end in an error. First, the module offers a demo (DateDemo has a
                    // value) and neither fullfrom nor demofrom is filled, which skips this block.
                    // Second, inside the block, the module has DateFull, has no demo and fullfrom
                    // is empty. For example, DateFull true, DateDemo null, fullfrom null leads
                    // past both continues to the error. Every other combination continues to the
                    // next row.
                    if (!traderModule.DateDemo.HasValue
                        || cells["fullfrom"].Value != null || cells["demofrom"].Value != null)
                    {
                        if (!traderModule.DateFull)
                            continue;
                        if (traderModule.DateDemo.HasValue
                            || cells["fullfrom"].Value != null)
                            continue;
                    }
                    // Only the first failing row is reported. The row goes in GenericObject so the
                    // caller can point at it, and the loop stops there.
                    errorObject = new SaveError()
                    {
                        GenericObject = currantRow,
                        ErrorMessage = DataModule.LanguageManager.GetText(919)
                    };
                    return;
                } 
            }
        }


        #endregion

        #region public void SetLicenseActivation(UltraGridRow row)

        /// <summary>
        /// Enables or disables the date cells for demo/full license depending on the Selected Boolean Value
        /// </summary>
        /// <param name="row"></param>
        public void SetLicenseActivation(UltraGridRow row)
        {
            // Does nothing unless the licence columns are in use, so grids without them keep the
            // activation they already had.
            if (!LicenceFieldsVisible)
                return;

            // Users for whom HasModule returns 1 for this module get all four date cells made
            // editable as soon as the row is selected, with no date-based limits. Other users go
            // through the stricter rules in the else branch.
            if (DataModule.CurrentUser.HasModule(EModules.GeschaeftsfuehrerrechtUndLizenzen) == 1)
            {
                // A null checkbox value counts as unselected. Selected rows get the Date style
                // with a drop-down, and unselected rows get disabled cells without one.
                if (row.Cells["selected"].Value != null && (bool)row.Cells["selected"].Value)
                {
                    row.Cells["demofrom"].Activation = Activation.AllowEdit;
                    row.Cells["demoto"].Activation = Activation.AllowEdit;
                    row.Cells["fullfrom"].Activation = Activation.AllowEdit;
                    row.Cells["fullto"].Activation = Activation.AllowEdit;

                    row.Cells["demofrom"].Style = ColumnStyle.Date;
                    row.Cells["demoto"].Style = ColumnStyle.Date;
                    row.Cells["fullfrom"].Style = ColumnStyle.Date;
                    row.Cells["fullto"].Style = ColumnStyle.Date;
                }
                else
                {
                    row.Cells["demofrom"].Activation = Activation.Disabled;
                    row.Cells["demoto"].Activation = Activation.Disabled;
                    row.Cells["fullfrom"].Activation = Activation.Disabled;
                    row.Cells["fullto"].Activation = Activation.Disabled;

                    row.Cells["demofrom"].Style = ColumnStyle.DateWithoutDropDown;
                    row.Cells["demoto"].Style = ColumnStyle.DateWithoutDropDown;
                    row.Cells["fullfrom"].Style = ColumnStyle.DateWithoutDropDown;
                    row.Cells["fullto"].Style = ColumnStyle.DateWithoutDropDown;
                }
            }
            else
            {
                // An unselected row has all four date cells disabled, and the method returns
                // before any date rules are applied.
                if (row.Cells["selected"].Value == null || !(bool)row.Cells["selected"].Value)
                {
                    row.Cells["demofrom"].Activation = Activation.Disabled;
                    row.Cells["demoto"].Activation = Activation.Disabled;
                    row.Cells["fullfrom"].Activation = Activation.Disabled;
                    row.Cells["fullto"].Activation = Activation.Disabled;

                    row.Cells["demofrom"].Style = ColumnStyle.DateWithoutDropDown;
                    row.Cells["demoto"].Style = ColumnStyle.DateWithoutDropDown;
                    row.Cells["fullfrom"].Style = ColumnStyle.DateWithoutDropDown;
                    row.Cells["fullto"].Style = ColumnStyle.DateWithoutDropDown;
                    return;
                }

                // Today's date comes from the master data SystemTime, not from the local clock,
                // and only its Date part is compared below.
                DateTime now = DataModule.Functions.Kundenverwaltung.MasterData.SystemTime;

                // The end of the full licence stays editable on every selected row. The start can
                // only be changed while it is empty or the licence has already ended. For example,
                // with fullfrom on 1 March, fullto on 10 March and today 15 March, the end lies
                // before today, so fullfrom is made editable. With fullto on 20 March, fullfrom is
                // locked.
                row.Cells["fullto"].Activation = Activation.AllowEdit;
                row.Cells["fullto"].Style = ColumnStyle.Date;

                // set enable/disabled for column "vollversion" (date from)
                if (row.Cells["fullfrom"].Value == null
                    || (row.Cells["fullto"].Value != null
                        && ((DateTime)row.Cells["fullto"].Value).Date < now.Date))
                {
                    row.Cells["fullfrom"].Activation = Activation.AllowEdit;
                    row.Cells["fullfrom"].Style = ColumnStyle.Date;
                }
                else
                {
                    row.Cells["fullfrom"].Activation = Activation.NoEdit;
                    row.Cells["fullfrom"].Style = ColumnStyle.DateWithoutDropDown;
                }

                // The demo dates can be edited only when demofrom and demoto are both empty or
                // both filled, and hiddenCDateDemo holds today's date. The && binds inside the
                // parentheses before the ||, so the both-empty and both-filled tests are grouped
                // together. In every other case both demo cells become read-only.
                if ((row.Cells["demofrom"].Value == null
                     && row.Cells["demoto"].Value == null
                     || row.Cells["demofrom"].Value != null && row.Cells["demoto"].Value != null)
                    && row.Cells["hiddenCDateDemo"].Value != null
                    && ((DateTime)row.Cells["hiddenCDateDemo"].Value).Date == now.Date)
                {
                    // set enable/disabled for column "demoversion" (date from/to)
                    row.Cells["demofrom"].Activation = Activation.AllowEdit;
                    row.Cells["demoto"].Activation = Activation.AllowEdit;

                    row.Cells["demofrom"].Style = ColumnStyle.Date;
                    row.Cells["demoto"].Style = ColumnStyle.Date;
                }
                else
                {
                    row.Cells["demofrom"].Activation = Activation.NoEdit;
                    row.Cells["demoto"].Activation = Activation.NoEdit;

                    row.Cells["demofrom"].Style = ColumnStyle.DateWithoutDropDown;
                    row.Cells["demoto"].Style = ColumnStyle.DateWithoutDropDown;
                }
            }
        }

        #endregion

        #region OnCreateControl

        /// <summary>
        ///     Called when [create control].
        /// </summary>
        protected override void OnCreateControl()
        {
            // Most of the settings below are applied after the base class has set up the control,
            // so they override whatever it configured.
            base.OnCreateControl();

            DisplayLayout.Override.SelectTypeCell = SelectType.None;
            // With OnUpdate, edits reach the bound objects only when a row is explicitly updated
            // or committed. This is why the handlers below call CommitRow and Row.Update.
            UpdateMode = UpdateMode.OnUpdate;

            // Darstellung der Header ermöglichen
            // display headers
            DisplayLayout.Bands[0].ColHeadersVisible = true;
            // Auto-size columns and re-arrange so they fit into the grid
            DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;

            DisplayLayout.Override.SelectTypeCell = SelectType.None;
            UpdateMode = UpdateMode.OnUpdate;

            // Repeats the EditMode setter's layout settings so the grid matches the current mode
            // once the control exists.
            if (EditMode)
            {
                //Edit Mode
                DisplayLayout.Override.AllowUpdate = DefaultableBoolean.True;
                DisplayLayout.Override.CellClickAction = CellClickAction.Edit;
            }
            else
            {
                //Read-Only Mode
                DisplayLayout.Override.AllowUpdate = DefaultableBoolean.False;
                DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
            }

        }

        #endregion

        #region OnInitializeLayout

        /// <summary>
        ///     Called when [initialize layout].
        /// </summary>
        /// <param name="e">
        ///     The
        ///     <see cref="T:Infragistics.Win.UltraWinGrid.UltraGrid.InitializeLayoutEventArgs" /> instance containing the event
        ///     data.
        /// </param>
        protected override void OnInitializeLayout(InitializeLayoutEventArgs e)
        {
            // band 0
            bool hasDateFull = false;
            bool hasDateDemo = false;
            bool hasPriceExtern = false;

            // Adds the unbound columns to band 0 before calling the base method, because the code
            // after that call refers to them by key. Header texts come from the language manager
            // by number.
            e.Layout.Bands[0].Columns.Add("selected", "");
            e.Layout.Bands[0].Columns.Add("custombez", _lManager.GetText(574));
            e.Layout.Bands[0].Columns.Add("demofrom", string.Format("{0} {1}", _lManager.GetText(812), _lManager.GetText(630)));
            e.Layout.Bands[0].Columns.Add("demoto", _lManager.GetText(631));
            e.Layout.Bands[0].Columns.Add("fullfrom", string.Format("{0} {1}", _lManager.GetText(848), _lManager.GetText(630)));
            e.Layout.Bands[0].Columns.Add("fullto", _lManager.GetText(631));
            e.Layout.Bands[0].Columns.Add("priceextern", string.Format("{0}", _lManager.GetText(628)));
            e.Layout.Bands[0].Columns.Add("maxfunctioncalls", string.Format("{0}", _lManager.GetText(860)));
            e.Layout.Bands[0].Columns.Add("but_resetmaxfunctioncall", string.Empty);
            e.Layout.Bands[0].Columns.Add("hiddenResetDate", string.Empty);
            e.Layout.Bands[0].Columns.Add("hiddenOriginalResetDate", string.Empty);
            e.Layout.Bands[0].Columns.Add("hiddenFunctionCallsSinceReset", string.Empty);
            e.Layout.Bands[0].Columns.Add("hiddenCDateDemo", string.Empty);
            // The three flags stay false unless licence fields are in use, which leaves the date
            // and price columns hidden.
            if (LicenceFieldsVisible)
            {
                CheckVisibility(out hasDateFull, out hasDateDemo, out hasPriceExtern);
            }

            // The ID filter shows only rows whose ID is 0 or greater, and it is added after the
            // base layout step.
            base.OnInitializeLayout(e);

            // Invisible
            e.Layout.Bands[0].ColumnFilters["ID"].FilterConditions.Add(FilterComparisionOperator.GreaterThanOrEqualTo, 0);

            // Selected
            e.Layout.Bands[0].Columns["selected"].Hidden = false;
            // The checkbox column is typed as bool and placed first. It is given a fixed width
            // equal to its auto-size width for the visible rows.
            e.Layout.Bands[0].Columns["selected"].DataType = typeof(bool);
            e.Layout.Bands[0].Columns["selected"].Header.VisiblePosition = 0;
            e.Layout.Bands[0].Columns["selected"].PerformAutoResize(PerformAutoSizeType.VisibleRows, true);
            // SetFixedColumnWidth receives the width CalculateAutoResizeWidth computed, so the
            // checkbox column does not stretch under the ResizeAllColumns auto-fit.
            SetFixedColumnWidth(e.Layout.Bands[0].Columns["selected"], e.Layout.Bands[0].Columns["selected"].CalculateAutoResizeWidth(PerformAutoSizeType.VisibleRows, false));


            // CustomBez
            e.Layout.Bands[0].Columns["custombez"].Hidden = false;
            // The name column is read-only. A click on it only selects the row, and the list
            // starts sorted ascending by it.
            e.Layout.Bands[0].Columns["custombez"].CellActivation = Activation.NoEdit;
            e.Layout.Bands[0].Columns["custombez"].CellClickAction = CellClickAction.RowSelect;
            e.Layout.Bands[0].Columns["custombez"].Header.VisiblePosition = 1;
            e.Layout.Bands[0].Columns["custombez"].SortIndicator = SortIndicator.Ascending;
            SetFixedColumnWidth(e.Layout.Bands[0].Columns["custombez"], e.Layout.Bands[0].Columns["custombez"].CalculateAutoResizeWidth(PerformAutoSizeType.VisibleRows, false));

            // license expiration
            // fullfrom
            e.Layout.Bands[0].Columns["fullfrom"].Hidden = !hasDateFull;
            // Header positions 10, 11, 20, 21 and 30 put the full-licence pair before the demo
            // pair and the price after them. The gaps between the numbers let other columns be
            // placed in between.
            e.Layout.Bands[0].Columns["fullfrom"].DataType = typeof(DateTime);
            e.Layout.Bands[0].Columns["fullfrom"].Header.VisiblePosition = 10;
            // Nullable.Nothing makes a cleared date cell hold null. The null checks in
            // SetLicenseActivation, CheckForSave and CheckLicenseAndDemoCellValue rely on this.
            e.Layout.Bands[0].Columns["fullfrom"].Nullable = Nullable.Nothing;
            e.Layout.Bands[0].Columns["fullfrom"].ButtonDisplayStyle = ButtonDisplayStyle.Always;
            e.Layout.Bands[0].Columns["fullfrom"].PerformAutoResize(PerformAutoSizeType.VisibleRows, true);
            e.Layout.Bands[0].Columns["fullfrom"].Style = ColumnStyle.Date;

            // fullto
            e.Layout.Bands[0].Columns["fullto"].Hidden = !hasDateFull;
            e.Layout.Bands[0].Columns["fullto"].DataType = typeof(DateTime);
            e.Layout.Bands[0].Columns["fullto"].Header.VisiblePosition = 11;
            e.Layout.Bands[0].Columns["fullto"].Nullable = Nullable.Nothing;
            e.Layout.Bands[0].Columns["fullto"].ButtonDisplayStyle = ButtonDisplayStyle.Always;
            e.Layout.Bands[0].Columns["fullto"].PerformAutoResize(PerformAutoSizeType.VisibleRows, true);
            e.Layout.Bands[0].Columns["fullto"].Style = ColumnStyle.Date;

            // demofrom
            e.Layout.Bands[0].Columns["demofrom"].Hidden = !hasDateDemo;
            e.Layout.Bands[0].Columns["demofrom"].DataType = typeof(DateTime);
            e.Layout.Bands[0].Columns["demofrom"].Header.VisiblePosition = 20;
            e.Layout.Bands[0].Columns["demofrom"].Nullable = Nullable.Nothing;
            e.Layout.Bands[0].Columns["demofrom"].ButtonDisplayStyle = ButtonDisplayStyle.Always;
            e.Layout.Bands[0].Columns["demofrom"].PerformAutoResize(PerformAutoSizeType.VisibleRows, true);
            e.Layout.Bands[0].Columns["demofrom"].Style = ColumnStyle.Date;

            // demoto
            e.Layout.Bands[0].Columns["demoto"].Hidden = !hasDateDemo;
            e.Layout.Bands[0].Columns["demoto"].DataType = typeof(DateTime);
            e.Layout.Bands[0].Columns["demoto"].Header.VisiblePosition = 21;
            e.Layout.Bands[0].Columns["demoto"].Nullable = Nullable.Nothing;
            e.Layout.Bands[0].Columns["demoto"].ButtonDisplayStyle = ButtonDisplayStyle.Always;
            e.Layout.Bands[0].Columns["demoto"].PerformAutoResize(PerformAutoSizeType.VisibleRows, true);
            e.Layout.Bands[0].Columns["demoto"].Style = ColumnStyle.Date;

            // licence prices
            e.Layout.Bands[0].Columns["priceextern"].Hidden = !hasPriceExtern;
            // The price is shown as text and cannot be edited. It is filled per row from the
            // trader module's PriceExtern in OnInitializeRow.
            e.Layout.Bands[0].Columns["priceextern"].DataType = typeof(string);
            e.Layout.Bands[0].Columns["priceextern"].Header.VisiblePosition = 30;
            e.Layout.Bands[0].Columns["priceextern"].PerformAutoResize(PerformAutoSizeType.VisibleRows, true);
            e.Layout.Bands[0].Columns["priceextern"].CellActivation = Activation.NoEdit;
            e.Layout.Bands[0].Columns["priceextern"].CellClickAction = CellClickAction.RowSelect;

            // hiddenCDateDemo
            e.Layout.Bands[0].Columns["hiddenCDateDemo"].Hidden = true;
            // hiddenCDateDemo stays hidden but is typed as DateTime because SetLicenseActivation
            // casts its value to DateTime and compares its date with today.
            e.Layout.Bands[0].Columns["hiddenCDateDemo"].DataType = typeof(DateTime);
            e.Layout.Bands[0].Columns["hiddenCDateDemo"].Header.VisiblePosition = 95;

        }

        #endregion

        #region OnInitializeRow

        /// <summary>
        ///     Called when [initialize row].
        /// </summary>
        /// <param name="e">
        ///     The <see cref="T:Infragistics.Win.UltraWinGrid.UltraGrid.InitializeRowEventArgs" />
        ///     instance containing the event data.
        /// </param>
        protected override void OnInitializeRow(InitializeRowEventArgs e)
        {
            // Runs once each time the grid initialises a row. The row's list object must be a
            // MasterDataBaseWithBez<short> whose ID exists in traderModulesBase, otherwise the
            // cast or the indexer throws.
            base.OnInitializeRow(e);

            MasterDataBaseWithBez<short> currentObject = (MasterDataBaseWithBez<short>)e.Row.ListObject;

            // letzte zeile speichern
            if (!moduleRows.ContainsKey(currentObject.ID))
            {
                // Keeps the first row seen for each module ID. Later initialisations of the same
                // ID do not replace it.
                moduleRows[currentObject.ID] = e.Row;
            }

            // Fills the unbound cells from the trader's settings for this module.
            e.Row.Cells["priceextern"].Value = traderModulesBase[currentObject.ID].PriceExtern;

            // The trader's own name for the module wins. The master data name is used only when
            // the trader's name is null.
            if (traderModulesBase[currentObject.ID].Bez != null)
            {
                e.Row.Cells["custombez"].Value = (traderModulesBase[currentObject.ID].Bez);
            }
            else
            {
                e.Row.Cells["custombez"].Value = (currentObject.Bez);
            }

            // Hides the date cells of this row when the module has no full licence or no demo. The
            // column itself can still be visible because another module needs it.
            if (!traderModulesBase[currentObject.ID].DateFull)
            {
                e.Row.Cells["fullfrom"].Hidden = true;
                e.Row.Cells["fullto"].Hidden = true;
            }
            if (!traderModulesBase[currentObject.ID].DateDemo.HasValue)
            {
                e.Row.Cells["demofrom"].Hidden = true;
                e.Row.Cells["demoto"].Hidden = true;
            }
            // Commits the unbound values to the row. Because UpdateMode is OnUpdate, they would
            // otherwise stay pending.
            e.Row.Update();
        }

        #endregion

        #region void OnCellChange

        /// <summary>
        /// Called when cell changed
        /// </summary>
        /// <param name="e"></param>
        protected override void OnCellChange(CellEventArgs e)
        {
            base.OnCellChange(e);
        }

        #endregion

        #region protected override void OnAfterCellUpdate(CellEventArgs e)

        /// <summary>
        /// Called after cell update.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnAfterCellUpdate(CellEventArgs e)
        {
            // Working is set while CheckLicenseAndDemoCellValue writes to cells, so those writes
            // return here at once instead of running the checks again.
            if (Working) return;

            // check some values depending on the other ones
            if (e.Cell == null)
                return;

            // Edits that reach this point are first passed to the base class and committed to the
            // bound row. Then the dates are checked against each other and against today.
            base.OnAfterCellUpdate(e);

            PerformAction(UltraGridAction.CommitRow);

            // The date correction runs after the commit, so it works on the values the user just
            // confirmed.
            CheckLicenseAndDemoCellValue(e);
        }

        #endregion

        #region OnValueChanged

        /// <summary>
        /// Called when value changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void OnValueChanged(object sender, EventArgs e)
        {
            base.OnValueChanged(sender, e);
        }

        #endregion

        #region protected override void OnAfterCellListCloseUp(CellEventArgs e) 

        /// <summary>
        /// Called when cell list close up
        /// </summary>
        /// <param name="e"></param>
        protected override void OnAfterCellListCloseUp(CellEventArgs e)
        {
            base.OnAfterCellListCloseUp(e);

            // Commits the row as soon as a cell's drop-down closes, without waiting for the user
            // to leave the row.
            PerformAction(UltraGridAction.CommitRow);

        }

        #endregion

        #region private void CheckLicenseAndDemoCellValue(CellEventArgs e)

        /// <summary>
        /// Checks the fromDate/toDate values against current system time (no license/demo dates in the past).
        /// </summary>
        /// <param name="e"></param>
        private void CheckLicenseAndDemoCellValue(CellEventArgs e)
        {
            try
            {
                // Only the date part of the system time is used, so a date entered for today is
                // never treated as being in the past.
                DateTime sysDate = DataModule.Functions.Kundenverwaltung.MasterData.SystemTime.Date;

                // Set inside the try so the finally block clears it even when a branch returns
                // early or an exception is thrown.
                Working = true;

                // license period check
                if (e.Cell.Column.Key == "fullfrom") // from changed
                {
                    UltraGridCell fullCellTo = e.Cell.Row.Cells["fullto"];
                    // Clearing the licence start also clears its end, so a licence is never left
                    // with only an end date.
                    if (e.Cell.Value == null) // set end to empty
                    {
                        if (fullCellTo.Value != null)
                        {
                            fullCellTo.Value = null;
                        }

                        return;
                    }

                    DateTime selElement = ((DateTime)e.Cell.Value).Date;
                    // A start date in the past is moved to today. For example, with today 10 May,
                    // a fullfrom of 2 May becomes 10 May, and a fullto of 5 May is then pushed to
                    // 10 May below.
                    if (selElement < sysDate)
                    {
                        e.Cell.Value = sysDate;
                        selElement = sysDate;
                    }

                    // automatically push to date
                    if (fullCellTo.Value != null && ((DateTime)fullCellTo.Value).Date < selElement)
                    {
                        fullCellTo.Value = selElement;
                    }
                }
                else if (e.Cell.Column.Key == "fullto") // to changed
                {
                    // Clearing the end leaves the start as it is.
                    if (e.Cell.Value == null)
                        return;

                    DateTime selElement = ((DateTime)e.Cell.Value).Date;
                    UltraGridCell fullCellFrom = e.Cell.Row.Cells["fullfrom"];

                    // An end date in the past is moved to today before it is compared with the
                    // start.
                    if (selElement < sysDate)
                    {
                        e.Cell.Value = sysDate;
                        selElement = sysDate;
                    }

                    // If the start lies after the new end, an error box is shown and the end is
                    // set back to the start value. For example, fullfrom 20 May and fullto 15 May
                    // makes fullto 20 May. With no start, the start is set to the end date.
                    if (fullCellFrom.Value != null)
                    {
                        // from cell value check
                        if (((DateTime)fullCellFrom.Value).Date > selElement)
                        {
                            MessageBox.Show(_lManager.GetText(911), _lManager.GetText(596), MessageBoxButtons.OK, MessageBoxIcon.Error);

                            // get back the from value
                            e.Cell.Value = fullCellFrom.Value;
                            return;
                        }
                    }
                    else
                    {
                        fullCellFrom.Value = selElement;
                    }
                }
                else if (e.Cell.Column.Key == "demofrom") // demofrom
                {
                    UltraGridCell demoCellTo = e.Cell.Row.Cells["demoto"];
                    if (e.Cell.Value == null) // set end to empty
                    {
                        if (demoCellTo.Value != null)
                        {
                            demoCellTo.Value = null;
                        }

                        return;
                    }
                    // A past demo start is moved to today. The demo length is then limited by
                    // CheckAndSetDemoToDateByDefaultValue, which is given the edited cell as both
                    // the changed cell and the from cell.
                    if (((DateTime)e.Cell.Value).Date < sysDate)
                    {
                        e.Cell.Value = sysDate;
                    }
                    CheckAndSetDemoToDateByDefaultValue(e.Cell, e.Cell, demoCellTo);
                }
                else if (e.Cell.Column.Key == "demoto") // demoto
                {
                    UltraGridCell demoCellFrom = e.Cell.Row.Cells["demofrom"];
                    // Clearing the demo end clears the demo start as well, mirroring the demofrom
                    // branch.
                    if (e.Cell.Value == null) // set start to empty
                    {
                        if (demoCellFrom.Value != null)
                        {
                            demoCellFrom.Value = null;
                        }

                        return;
                    }
                    if (((DateTime)e.Cell.Value).Date < sysDate)
                    {
                        e.Cell.Value = sysDate;
                    }
                    // When the start is empty or the range is too long, it is derived from the
                    // end. With DateDemo 14, the limit is 13 days, so demoto 20 May gives demofrom
                    // 7 May. The check below then moves it to today if it lies in the past, for
                    // example 10 May.
                    CheckAndSetDemoToDateByDefaultValue(e.Cell, demoCellFrom, e.Cell);
                    // demoCellFrom is non-null here because the call above fills it whenever it
                    // was empty.
                    if (((DateTime)demoCellFrom.Value).Date < sysDate)
                    {
                        demoCellFrom.Value = sysDate;
                    }
                }
            }
            finally
            {
                // Clears the guard on every path, including the early returns and exceptions in
                // the try block.
                Working = false;
            }
        }
        #endregion

        #region private void CheckAndSetDemoToDateByDefaultValue(UltraGridCell changedCell, UltraGridCell cellFrom, UltraGridCell cellTo)

        /// <summary>
        /// Checks the demo (from-to date) limitation.
        /// </summary>
        /// <param name="changedCell">The changed cell.</param>
        /// <param name="cellFrom">Value from cell.</param>
        /// <param name="cellTo">Value to cell.</param>
        private void CheckAndSetDemoToDateByDefaultValue(UltraGridCell changedCell, UltraGridCell cellFrom, UltraGridCell cellTo)
        {
            // Reads the module's DateDemo through the row's id cell, so the row must have an id
            // cell whose ID is present in traderModulesBase.
            short? dateDemo = traderModulesBase[(short)changedCell.Row.Cells["id"].Value].DateDemo;
            // DateDemo counts calendar days including the first one, so the allowed gap between
            // start and end is one less. For example, DateDemo 14 gives 13. Without a DateDemo the
            // gap is 1 day.
            short defaultDays = dateDemo.HasValue ? (short)(dateDemo.Value - 1) : (short)1;
            TimeSpan validDays = new TimeSpan();

            // When both dates are set, the span is end minus start. When either is missing, a span
            // of minus one day forces the correction below.
            if (cellTo.Value != null && cellFrom.Value != null)
            {
                validDays = ((DateTime)cellTo.Value).Subtract((DateTime)cellFrom.Value);
            }
            else if (cellFrom.Value == null)
            {
                validDays = new TimeSpan(-1, 0, 0, 0);
            }
            else if (cellTo.Value == null)
            {
                validDays = new TimeSpan(-1, 0, 0, 0);
            }

            // Spans from 0 to defaultDays whole days are kept, because TimeSpan.Days truncates
            // partial days. A negative or longer span is replaced. With DateDemo 14, a start of 1
            // June and an end of 30 June (29 days) makes the end 14 June.
            if (changedCell == cellFrom && (validDays.Days > defaultDays || validDays.Days < 0))  // date from became changed and none or an invalid valid_days value set
            {
                cellTo.Value = ((DateTime)cellFrom.Value).AddDays(defaultDays);
            }
            else if (changedCell == cellTo && (validDays.Days > defaultDays || validDays.Days < 0)) // date to became changed and none or an invalid valid_days value set
            {
                // When the end was edited, the start is instead moved back by defaultDays from the
                // end. The cells are compared by reference, so the caller must pass the same cell
                // object as changedCell and as cellFrom or cellTo.
                cellFrom.Value = ((DateTime)cellTo.Value).AddDays(-defaultDays);
            }
        }

        #endregion

        #region private void CheckVisibility(out bool hasDateFull, out bool hasDateDemo, out bool hasPriceExtern)

        /// <summary>
        /// Checks the visibility.
        /// </summary>
        /// <param name="hasDateFull">if set to <c>true</c> [has_ date_ full].</param>
        /// <param name="hasDateDemo">if set to <c>true</c> [has_ date_ demo].</param>
        /// <param name="hasPriceExtern">if set to <c>true</c> [has_ price_ extern].</param>
        private void CheckVisibility(out bool hasDateFull, out bool hasDateDemo, out bool hasPriceExtern)
        {
            // All three flags start false, so an empty traderModulesBase hides all licence and
            // price columns.
            hasDateFull = false;
            hasDateDemo = false;
            hasPriceExtern = false;
            // A flag is set to true when any module needs that column. A PriceExtern counts only
            // if it is neither null nor empty.
            foreach (TraderModuleBase currentTraderModule in traderModulesBase.Values)
            {
                if (!hasDateFull && currentTraderModule.DateFull)
                {
                    hasDateFull = true;
                }

                if (!hasDateDemo && currentTraderModule.DateDemo != null)
                {
                    hasDateDemo = true;
                }

                if (!hasPriceExtern && currentTraderModule.PriceExtern != null && currentTraderModule.PriceExtern.Length > 0)
                {
                    hasPriceExtern = true;
                }

                // Stops scanning once every flag is true, since later modules cannot change the
                // result.
                if (hasDateFull && hasDateDemo && hasPriceExtern)
                {
                    return;
                }
            }
        }

        #endregion

        // Events
        #region ModuleSelectionChanged
        /// <summary>
        /// Occurs when [module selection changed].
        /// </summary>
        public event ModuleSelectionChangedHandler ModuleSelectionChanged;

        #endregion

        #region protected virtual void OnModuleSelectionChanged(object sender, UltraGridRow moduleRow)

        /// <summary>
        /// Raises the ModuleSelectionChanged event.
        /// </summary>
        protected virtual void OnModuleSelectionChanged(object sender, UltraGridRow moduleRow)
        {
            // Listeners are notified before the row's activation and default dates are updated, so
            // they see the state from before those changes.
            if (ModuleSelectionChanged != null)
            {
                ModuleSelectionChanged(sender, moduleRow);
            }

            // Rows whose list object is not a MasterDataBaseWithBez<short> still raise the event,
            // but the rest of the method is skipped for them.
            MasterDataBaseWithBez<short> mdb = moduleRow.ListObject as MasterDataBaseWithBez<short>;

            if (mdb != null)
            {
                short moduleID = mdb.ID;

                // Sets the date cells to editable or locked for the new checkbox state before any
                // default start date is written.
                SetLicenseActivation(moduleRow);

                TraderModuleBase module = traderModulesBase[moduleID];

                // Uses the local clock with its time of day, unlike the SystemTime dates used
                // elsewhere.
                DateTime now = DateTime.Now;
                // For a newly selected module that has a full licence and no demo, an empty
                // licence start is filled with now, so the check in CheckForSave that needs
                // fullfrom is met. The cast expects a bool in the checkbox cell.
                if ((bool)moduleRow.Cells["selected"].Value && module.DateFull)
                {
                    if (!module.DateDemo.HasValue && moduleRow.Cells["fullfrom"].Value == null)
                    {
                        moduleRow.Cells["fullfrom"].Value = now;
                    }
                }

            }


        }
        # endregion

        #region OnCellDataError

        /// <summary>
        /// Called when [cell data error].
        /// </summary>
        /// <param name="e">The <see cref="Infragistics.Win.UltraWinGrid.CellDataErrorEventArgs"/> instance containing the event data.</param>
        protected override void OnCellDataError(CellDataErrorEventArgs e)
        {
            // Invalid input in a cell is dropped without a message: the cell returns to its
            // previous value and leaves edit mode.
            e.RestoreOriginalValue = true;      // return back to original value
            e.RaiseErrorEvent = false;          // Don't fire the errorEvent from grid
            e.StayInEditMode = false;           // Don't stay in editMode
        }

        #endregion

        #region protected override void OnMouseUp(MouseEventArgs e)

        /// <summary>
        /// Called when [mouse up].
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);

            // Only left clicks in edit mode count. The grid element under the mouse is hit-tested
            // to find the cell that was clicked.
            if (EditMode && e.Button == MouseButtons.Left)
            {
                UltraGridCell cell = null; UIElement uiElement = null;
                uiElement = DisplayLayout.UIElement.ElementFromPoint(e.Location);
                if (uiElement != null)
                {
                    // GetContext returns null for elements that do not belong to a cell, such as
                    // headers or empty space, and such clicks are ignored.
                    cell = (UltraGridCell)uiElement.GetContext(typeof(UltraGridCell));
                }
                if (cell != null && cell.Column.Key == "selected")
                {
                    // Commits the row before the handler runs, so OnModuleSelectionChanged reads
                    // the checkbox value the click just set.
                    PerformAction(UltraGridAction.CommitRow);
                    this.OnModuleSelectionChanged(this, cell.Row);
                }
            }

        }

        #endregion

        /// <summary>
        /// Maps each module ID to the row first initialised for it, filled by OnInitializeRow. The
        /// traderModulesBase field below holds the trader's settings per module ID, and almost
        /// every member here indexes it.
        /// </summary>
        protected Dictionary<short, UltraGridRow> moduleRows = new Dictionary<short, UltraGridRow>();


        #region protected Dictionary<short, TraderModule> traderModulesBase

        /// <summary>
        /// The trader company modules
        /// </summary>
        protected Dictionary<short, TraderModuleBase> traderModulesBase;

        #endregion
    }

    #endregion
}
