/*
 * Lets a user edit which main modules and submodules a trader has, in two stacked editable grids,
 * and converts between grid rows and TraderModuleMain and TraderModuleSub lists. LoadMasterData
 * binds the master-data modules and must run before the properties are set. Setting
 * TraderModuleMains ticks main rows and hides every submodule row that no ticked main lists; the
 * TraderModuleSubs setter only ticks visible rows, so the mains must be set first. Reading either
 * property collects the ticked, visible rows, and per-submodule key and add-on data lives in a
 * dictionary between calls. The _Working flag mutes the outward events while code fills the grids.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;

using MILATIA;
using LANVOLIA.Client.V2.MyControls;
using LANVOLIA.DataModule;
using LANVOLIA.KndVerw.V3.Datatypes.MasterData.Enums;
using LANVOLIA.KndVerw.V3.Datatypes.MasterData;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums;
using Lanvolia = LANVOLIA.KndVerw.V3.Datatypes;

using LANVOLIA.KndVerw.V3.Datatypes.Trader;

namespace LANVOLIA.Client.V2.UserControls.Admin
{
    public class CtlAdminTrader_TraderDetailSystems : MyUserControl
    {
        #region CtlAdminTrader_TraderDetailSystems
        #region private structs
        /// <summary>
        /// Records whether a click in the submodule grid ticked or unticked the "selected" cell.
        /// Grid_ModuleSub_MouseUp uses it to choose which dependency rows to gather and which
        /// question text to add to the confirmation box.
        /// </summary>
        private enum SelectMode : int
        {
            Select = 1,
            Deselect = 2
        }
        #endregion
        #region private members
        /// <summary>
        /// Master-data codes keyed by code number. Grid_ModuleMain_InitializeRow looks up each main
        /// module's non-zero Code here to decide whether its pccode and activation cells are shown,
        /// so every non-zero Code must be a key or the lookup throws.
        /// </summary>
        private Dictionary<short, Code> _Codes;

        /// <summary>
        /// Drop-down items for the main grid's codeversion cells, built in LoadModuleMain. Item 0
        /// is the fallback value for new rows and for stored versions that are not in the list, so
        /// the list must not be empty.
        /// </summary>
        private Infragistics.Win.ValueList _CodeVersions;
        /// <summary>
        /// Drop-down items for the submodule "default" column, filled in LoadModuleSub.
        /// SetTraderModuleSubs checks stored DefaultType values against it and writes
        /// EDefaultType.None when a value is not found.
        /// </summary>
        private Infragistics.Win.ValueList _DefaultTypes;

        /// <summary>
        /// Delays the submodule tooltip: MouseEnterElement starts it, and its first tick stops it
        /// and shows the tip, so the tip appears about 500 ms after the pointer enters a cell.
        /// </summary>
        private System.Windows.Forms.Timer Tim_ModuleSubToolTip;
        /// <summary>
        /// The tooltip manager is created disabled in OnCreateControl; the tip for the submodule
        /// grid appears only when the timer tick calls ShowToolTip.
        /// </summary>
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager _TTM_ModuleSub;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipInfo _ModuleSubToolTip;

        /// <summary>
        /// Two lists with the same edit-mode items are kept so that each grid's editmode column
        /// gets its own ValueList instance.
        /// </summary>
        private Infragistics.Win.ValueList _EditModesSystems;
        private Infragistics.Win.ValueList _EditModesModules;

        /// <summary>
        /// Trader data per submodule ID, including key definitions, key settings, add-ons and
        /// add-on settings that have no grid column. SetTraderModuleSubs creates it and the key
        /// dialog replaces entries. Until the setter has run it is null, so GetTraderModuleSubs and
        /// the dialog path depend on that call having happened.
        /// </summary>
        private Dictionary<short, TraderModuleSub> _ModuleSubInfos;
        #endregion
        #region constructor
        public CtlAdminTrader_TraderDetailSystems()
        {
            InitializeComponent();
        }
        #endregion
        #region public events
        /// <summary>
        /// Forwarded from either grid's ValueChanged and raised after the key dialog reports
        /// changed data. It is suppressed while _Working is set.
        /// </summary>
        public event EventHandler ValueChanged;
        /// <summary>
        /// Raised with the main module ID and its new ticked state, only when a user changes the
        /// "selected" cell and _Working is false.
        /// </summary>
        public event NormTwoGenericsDelegate<short, bool> ModuleMainSelectedChanged;
        /// <summary>
        /// Raised with the submodule ID and its new ticked state, only when the "selected" cell
        /// changes and _Working is false.
        /// </summary>
        public event NormTwoGenericsDelegate<short, bool> ModuleSubSelectedChanged;
        #endregion
        #region public properties
        /// <summary>
        /// Each read builds a new list from the current grid rows through GetTraderModuleMains.
        /// Each write refills the main grid and recomputes which submodule rows are visible.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<TraderModuleMain> TraderModuleMains
        {
            get
            {
                return GetTraderModuleMains();
            }
            set
            {
                SetTraderModuleMains(value);
            }
        }
        /// <summary>
        /// Each read builds a new list from the visible ticked submodule rows. Each write rebuilds
        /// _ModuleSubInfos and refills the submodule grid, so it should follow a write to
        /// TraderModuleMains.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<TraderModuleSub> TraderModuleSubs
        {
            get
            {
                return GetTraderModuleSubs();
            }
            set
            {
                SetTraderModuleSubs(value);
            }
        }
        /// <summary>
        /// Passed on to the key dialog opened from the submodule grid.
        /// </summary>
        public int TraderID { get; set; }
        #endregion
        #region protected methods
        /// <summary>
        /// Runs once when the control is created. Without a DataModule nothing is set up.
        /// LoadEditModes must run here, before LoadMasterData binds the grids, because binding
        /// raises InitializeLayout and that handler attaches the edit-mode lists.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            if (this.DataModule == null)
            {
                return;
            }

            this.LoadEditModes();

            // These settings replace the designer's read-only, row-select setup: headers are shown
            // and a click opens the cell editor. With UpdateMode OnUpdate, edits stay pending
            // until edit mode is left, which is why the handlers below call ExitEditMode so often.
            this.Grid_ModuleMain.DisplayLayout.Bands[0].ColHeadersVisible = true;
            this.Grid_ModuleMain.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.Grid_ModuleMain.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            this.Grid_ModuleMain.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Grid_ModuleMain.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;

            this.Grid_ModuleSub.DisplayLayout.Bands[0].ColHeadersVisible = true;
            this.Grid_ModuleSub.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.Grid_ModuleSub.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            this.Grid_ModuleSub.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Grid_ModuleSub.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;

            // The manager is kept disabled and uses formatted text. The tooltip info for
            // Grid_ModuleSub is fetched once and reused; the mouse-enter handler only changes its
            // title and text.
            this._TTM_ModuleSub = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager();
            this._TTM_ModuleSub.ContainingControl = this;
            this._TTM_ModuleSub.Enabled = false;
            this._TTM_ModuleSub.InitialDelay = 0;
            this._TTM_ModuleSub.ToolTipImage = Infragistics.Win.ToolTipImage.None;
            this._TTM_ModuleSub.ToolTipTextStyle = Infragistics.Win.ToolTipTextStyle.Formatted;
            this._TTM_ModuleSub.ToolTipTitleAppearance.Image = Properties.Resources.InformationButton;

            this._ModuleSubToolTip = this._TTM_ModuleSub.GetUltraToolTip(this.Grid_ModuleSub);
            this.DataModule.Functions.StyleManager.ApplyStyle(this._TTM_ModuleSub);

            // A 500 ms one-shot delay between entering a cell and showing the tooltip. The tick
            // handler stops the timer, so the tip is shown once per entry.
            this.Tim_ModuleSubToolTip = new Timer();
            this.Tim_ModuleSubToolTip.Interval = 500;
            this.Tim_ModuleSubToolTip.Tick += new EventHandler(Tim_ModuleSubToolTip_Tick);

            // Hooked here and not in InitializeComponent, so the tooltip only works when
            // OnCreateControl got past the DataModule check.
            this.Grid_ModuleSub.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(Grid_ModuleSub_MouseEnterElement);
            this.Grid_ModuleSub.MouseLeaveElement += new Infragistics.Win.UIElementEventHandler(Grid_ModuleSub_MouseLeaveElement);
        }
        /// <summary>
        /// Stops the timer first so the tooltip is shown once, not every 500 ms while the pointer
        /// stays in the cell.
        /// </summary>
        private void Tim_ModuleSubToolTip_Tick(object sender, EventArgs e)
        {
            this.Tim_ModuleSubToolTip.Stop();
            this._TTM_ModuleSub.ShowToolTip(this.Grid_ModuleSub);
        }
        /// <summary>
        /// For any cell of a submodule row, builds a tooltip that lists the names of the main
        /// modules in that submodule's SystemAvailability, sorted alphabetically, and starts the
        /// delay timer. For example, availability {3, 1} with names "Beta" and "Alpha" gives
        /// "&lt;br /&gt;- Alpha&lt;br /&gt;- Beta&lt;br /&gt;".
        /// </summary>
        private void Grid_ModuleSub_MouseEnterElement(object sender, Infragistics.Win.UIElementEventArgs e)
        {
            Infragistics.Win.UltraWinGrid.CellUIElement cui = e.Element as Infragistics.Win.UltraWinGrid.CellUIElement;

            if (cui != null)
            {
                this._ModuleSubToolTip.ToolTipTitle = this._lManager.GetText(804);

                ModuleSub ms = cui.Row.ListObject as ModuleSub;

                // Keyed by main module ID, so an ID repeated in SystemAvailability shows only
                // once. Each ID must exist in the master-data ModuleMains or the lookup throws.
                Dictionary<short, string> availableModuleMains = new Dictionary<short, string>();
                foreach (short id in ms.SystemAvailability)
                {
                    availableModuleMains[id] = this.DataModule.Functions.Kundenverwaltung.MasterData.ModuleMains[id].Bez;
                }

                string strXML = "<br />";
                List<string> actualValues = new List<string>();
                foreach (string val in availableModuleMains.Values)
                {
                    actualValues.Add(val);
                }
                actualValues.Sort();
                foreach(string val in actualValues)
                {
                    strXML += string.Format("- {0}<br />", val);
                }

                this.Tim_ModuleSubToolTip.Start();
                this._ModuleSubToolTip.ToolTipTextFormatted = strXML;
            }
        }
        /// <summary>
        /// Leaving an element cancels a pending show and hides a visible tip, so the tip never
        /// lingers once the pointer moves between cells.
        /// </summary>
        private void Grid_ModuleSub_MouseLeaveElement(object sender, Infragistics.Win.UIElementEventArgs e)
        {
            this.Tim_ModuleSubToolTip.Stop();
            this._TTM_ModuleSub.HideToolTip();
        }
        /// <summary>
        /// Keeps a main-module row consistent after any cell changes. Ticking "selected" enables
        /// the row's editors and unticking disables them. "demo" can only be edited while "full" is
        /// ticked, and "demo_days" only while "demo" is ticked. Only a change to "selected" sets
        /// everythingOK, so ModuleMainSelectedChanged fires for that column alone.
        /// </summary>
        private void Grid_ModuleMain_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            bool everythingOK = false;
            if (e.Cell.Column == e.Cell.Band.Columns["selected"])
            {
                // The value of "selected" decides the activation of all the row's editable cells.
                // The two date cells also need their parent flag ticked: with "full" unticked,
                // ticking "selected" still leaves "demo" and "demo_days" disabled.
                Infragistics.Win.UltraWinGrid.Activation activation = (bool)e.Cell.Value ? Infragistics.Win.UltraWinGrid.Activation.AllowEdit : Infragistics.Win.UltraWinGrid.Activation.Disabled;

                e.Cell.Row.Cells["active"].Activation = activation;
                e.Cell.Row.Cells["traderbez"].Activation = activation;
                e.Cell.Row.Cells["editmode"].Activation = activation;
                e.Cell.Row.Cells["codeversion"].Activation = activation;
                e.Cell.Row.Cells["showversion"].Activation = activation;
                e.Cell.Row.Cells["pccode"].Activation = activation;
                e.Cell.Row.Cells["activation"].Activation = activation;
                e.Cell.Row.Cells["full"].Activation = activation;
                e.Cell.Row.Cells["demo"].Activation = activation == Infragistics.Win.UltraWinGrid.Activation.AllowEdit && Convert.ToBoolean(e.Cell.Row.Cells["full"].Value) ? Infragistics.Win.UltraWinGrid.Activation.AllowEdit : Infragistics.Win.UltraWinGrid.Activation.Disabled;
                e.Cell.Row.Cells["demo_days"].Activation = activation == Infragistics.Win.UltraWinGrid.Activation.AllowEdit && Convert.ToBoolean(e.Cell.Row.Cells["demo"].Value) ? Infragistics.Win.UltraWinGrid.Activation.AllowEdit : Infragistics.Win.UltraWinGrid.Activation.Disabled;
                e.Cell.Row.Cells["price_intern"].Activation = activation;
                e.Cell.Row.Cells["price_extern"].Activation = activation;

                everythingOK = true;
                // A change in ticked mains changes which submodule rows may be shown, so
                // visibility is recomputed at once.
                this.SetModuleSubVisibility();
            }
            else if (e.Cell.Column == e.Cell.Band.Columns["full"])
            {
                // Unticking "full" also clears "demo" and "demo_days", so a row never keeps a demo
                // period without the full flag. GetTraderModuleMains then writes no DateDemo for
                // it.
                if (Convert.ToBoolean(e.Cell.Value))
                {
                    e.Cell.Row.Cells["demo"].Activation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                }
                else
                {
                    e.Cell.Row.Cells["demo"].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                    e.Cell.Row.Cells["demo_days"].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;

                    e.Cell.Row.Cells["demo"].Value = false;
                    e.Cell.Row.Cells["demo_days"].Value = null;
                }
            }
            else if (e.Cell.Column == e.Cell.Band.Columns["demo"])
            {
                if (Convert.ToBoolean(e.Cell.Value))
                {
                    e.Cell.Row.Cells["demo_days"].Activation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                }
                else
                {
                    e.Cell.Row.Cells["demo_days"].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                }
            }
            else if (e.Cell.Column == e.Cell.Band.Columns["pccode"] && !(bool)e.Cell.Value)
            {
                e.Cell.Row.Cells["activation"].Value = false;
            }
            else if (e.Cell.Column == e.Cell.Band.Columns["activation"] && (bool)e.Cell.Value)
            {
                e.Cell.Row.Cells["pccode"].Value = true;
            }

            // Not raised while _Working is set, so a programmatic fill by the setters or
            // LoadMasterData does not report selection changes.
            if (!this._Working && everythingOK && this.ModuleMainSelectedChanged != null)
            {
                this.ModuleMainSelectedChanged(((ModuleMain)e.Cell.Row.ListObject).ID, (bool)e.Cell.Value);
            }
        }
        /// <summary>
        /// Adds the unbound columns to the main grid and sets their type, order and size. vp
        /// increases once per column, so the order of the blocks below is the left-to-right order
        /// on screen: selected=1, active=2, editmode=3, bez=4, traderbez=5, and so on up to
        /// price_extern=13.
        /// </summary>
        private void Grid_ModuleMain_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            int vp = 1;

            // Filters out every row whose ID is negative. GetTraderModuleMains always appends
            // entries for modules -1 and -2, and SetTraderModuleMains skips filtered-out rows, so
            // those modules are never shown or edited here.
            e.Layout.Bands[0].ColumnFilters["ID"].FilterConditions.Add(Infragistics.Win.UltraWinGrid.FilterComparisionOperator.GreaterThanOrEqualTo, 0);

            e.Layout.Bands[0].Columns.Add("selected", this._lManager.GetText(625));
            e.Layout.Bands[0].Columns.Add("active", this._lManager.GetText(781));
            e.Layout.Bands[0].Columns.Add("editmode", this._lManager.GetText(907));
            e.Layout.Bands[0].Columns.Add("traderbez", this._lManager.GetText(841));
            e.Layout.Bands[0].Columns.Add("codeversion", this._lManager.GetText(583));
            e.Layout.Bands[0].Columns.Add("showversion", this._lManager.GetText(622));
            e.Layout.Bands[0].Columns.Add("pccode", this._lManager.GetText(794));
            e.Layout.Bands[0].Columns.Add("activation", this._lManager.GetText(801));
            e.Layout.Bands[0].Columns.Add("full", this._lManager.GetText(811));
            e.Layout.Bands[0].Columns.Add("demo", this._lManager.GetText(812));
            e.Layout.Bands[0].Columns.Add("demo_days", string.Format("{0} ({1})", this._lManager.GetText(812), this._lManager.GetText(813)));
            e.Layout.Bands[0].Columns.Add("price_intern", string.Format("{0} ({1})", this._lManager.GetText(628), this._lManager.GetText(654)));
            e.Layout.Bands[0].Columns.Add("price_extern", string.Format("{0} ({1})", this._lManager.GetText(628), this._lManager.GetText(655)));

            e.Layout.Bands[0].Columns["selected"].DataType = typeof(bool);
            e.Layout.Bands[0].Columns["selected"].Header.VisiblePosition = vp++;
            e.Layout.Bands[0].Columns["selected"].PerformAutoResize(Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows, true);
            // Row filtering is allowed on "selected" so that the setter can add a filter that
            // shows only ticked rows.
            e.Layout.Bands[0].Columns["selected"].AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            e.Layout.Bands[0].Columns["selected"].Width += 30;

            e.Layout.Bands[0].Columns["active"].DataType = typeof(bool);
            e.Layout.Bands[0].Columns["active"].Header.VisiblePosition = vp++;
            e.Layout.Bands[0].Columns["active"].PerformAutoResize(Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows, true);

            // The editmode column is hidden in the main grid but still gets a default value and is
            // read by GetTraderModuleMains.
            e.Layout.Bands[0].Columns["editmode"].Hidden = true;
            e.Layout.Bands[0].Columns["editmode"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            e.Layout.Bands[0].Columns["editmode"].ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            e.Layout.Bands[0].Columns["editmode"].DataType = typeof(EEditMode);
            e.Layout.Bands[0].Columns["editmode"].Header.VisiblePosition = vp++;
            e.Layout.Bands[0].Columns["editmode"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            e.Layout.Bands[0].Columns["editmode"].ValueList = this._EditModesSystems;
            e.Layout.Bands[0].Columns["editmode"].PerformAutoResize(Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows, true);
            e.Layout.Bands[0].Columns["editmode"].Width += 30;

            // "bez" is the bound name column. It is read-only, selects the row on click, and sorts
            // ascending.
            e.Layout.Bands[0].Columns["bez"].Hidden = false;
            e.Layout.Bands[0].Columns["bez"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            e.Layout.Bands[0].Columns["bez"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            e.Layout.Bands[0].Columns["bez"].Header.Caption = this._lManager.GetText(574);
            e.Layout.Bands[0].Columns["bez"].Header.VisiblePosition = vp++;
            e.Layout.Bands[0].Columns["bez"].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Ascending;
            e.Layout.Bands[0].Columns["bez"].PerformAutoResize(Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows, true);

            e.Layout.Bands[0].Columns["traderbez"].DataType = typeof(string);
            e.Layout.Bands[0].Columns["traderbez"].Header.VisiblePosition = vp++;
            e.Layout.Bands[0].Columns["traderbez"].MaxLength = 60;
            e.Layout.Bands[0].Columns["traderbez"].Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            e.Layout.Bands[0].Columns["traderbez"].PerformAutoResize(Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows, true);

            e.Layout.Bands[0].Columns["codeversion"].ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            e.Layout.Bands[0].Columns["codeversion"].DataType = typeof(short);
            e.Layout.Bands[0].Columns["codeversion"].Header.VisiblePosition = vp++;
            e.Layout.Bands[0].Columns["codeversion"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            e.Layout.Bands[0].Columns["codeversion"].PerformAutoResize(Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows, true);
            e.Layout.Bands[0].Columns["codeversion"].Width += 15;

            e.Layout.Bands[0].Columns["showversion"].DataType = typeof(bool);
            e.Layout.Bands[0].Columns["showversion"].Header.VisiblePosition = vp++;
            e.Layout.Bands[0].Columns["showversion"].PerformAutoResize(Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows, true);

            e.Layout.Bands[0].Columns["pccode"].DataType = typeof(bool);
            e.Layout.Bands[0].Columns["pccode"].Header.VisiblePosition = vp++;
            e.Layout.Bands[0].Columns["pccode"].PerformAutoResize(Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows, true);

            e.Layout.Bands[0].Columns["activation"].DataType = typeof(bool);
            e.Layout.Bands[0].Columns["activation"].Header.VisiblePosition = vp++;
            e.Layout.Bands[0].Columns["activation"].PerformAutoResize(Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows, true);

            e.Layout.Bands[0].Columns["full"].DataType = typeof(bool);
            e.Layout.Bands[0].Columns["full"].Hidden = false;
            e.Layout.Bands[0].Columns["full"].Header.VisiblePosition = vp++;
            e.Layout.Bands[0].Columns["full"].PerformAutoResize(Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows, true);

            e.Layout.Bands[0].Columns["demo"].DataType = typeof(bool);
            e.Layout.Bands[0].Columns["demo"].Hidden = false;
            e.Layout.Bands[0].Columns["demo"].Header.VisiblePosition = vp++;
            e.Layout.Bands[0].Columns["demo"].PerformAutoResize(Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows, true);

            // Demo days are a short between 1 and 365 with at most three digits. Text the editor
            // cannot accept goes to Grid_Module_CellDataError.
            e.Layout.Bands[0].Columns["demo_days"].DataType = typeof(short);
            e.Layout.Bands[0].Columns["demo_days"].Hidden = false;
            e.Layout.Bands[0].Columns["demo_days"].Header.VisiblePosition = vp++;
            e.Layout.Bands[0].Columns["demo_days"].MaxLength = 3;
            e.Layout.Bands[0].Columns["demo_days"].MaxValue = "365";
            e.Layout.Bands[0].Columns["demo_days"].MinValue = "1";
            e.Layout.Bands[0].Columns["demo_days"].Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            e.Layout.Bands[0].Columns["demo_days"].PerformAutoResize(Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows, true);

            e.Layout.Bands[0].Columns["price_intern"].DataType = typeof(string);
            e.Layout.Bands[0].Columns["price_intern"].Header.VisiblePosition = vp++;
            e.Layout.Bands[0].Columns["price_intern"].MaxLength = 60;
            e.Layout.Bands[0].Columns["price_intern"].Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            e.Layout.Bands[0].Columns["price_intern"].PerformAutoResize(Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows, true);

            e.Layout.Bands[0].Columns["price_extern"].DataType = typeof(string);
            e.Layout.Bands[0].Columns["price_extern"].Header.VisiblePosition = vp++;
            e.Layout.Bands[0].Columns["price_extern"].MaxLength = 60;
            e.Layout.Bands[0].Columns["price_extern"].Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            e.Layout.Bands[0].Columns["price_extern"].PerformAutoResize(Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows, true);
        }
        /// <summary>
        /// Runs as rows are bound. A main module with Code 0 has no code, so its code version,
        /// show-version, PC-code and activation cells are hidden. Otherwise the row gets the
        /// code-version list, and the Code's entry in _Codes decides whether pccode and activation
        /// are shown.
        /// </summary>
        private void Grid_ModuleMain_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            ModuleMain moduleMain = (ModuleMain)e.Row.ListObject;

            if (moduleMain.Code == 0)
            {
                e.Row.Cells["codeversion"].Hidden = true;
                e.Row.Cells["showversion"].Hidden = true;
                e.Row.Cells["pccode"].Hidden = true;
                e.Row.Cells["activation"].Hidden = true;
            }
            else
            {
                e.Row.Cells["codeversion"].ValueList = this._CodeVersions;
                e.Row.Cells["pccode"].Hidden = !this._Codes[moduleMain.Code].PcCode;
                e.Row.Cells["activation"].Hidden = !this._Codes[moduleMain.Code].Activation;
            }

            // Commits the changes made while the row was being initialised.
            e.Row.Update();
        }
        /// <summary>
        /// Hit-tests the mouse-up point to find the cell under the pointer. For checkbox columns it
        /// leaves edit mode at once, so the click's new value is committed and AfterCellUpdate runs
        /// before the next check.
        /// </summary>
        private void Grid_ModuleMain_MouseUp(object sender, MouseEventArgs e)
        {
            Infragistics.Win.UltraWinGrid.UltraGridCell cell = null;
            Infragistics.Win.UIElement ob = this.Grid_ModuleMain.DisplayLayout.UIElement.ElementFromPoint(e.Location);
            if (ob != null)
            {
                cell = (Infragistics.Win.UltraWinGrid.UltraGridCell)ob.GetContext(typeof(Infragistics.Win.UltraWinGrid.UltraGridCell));
            }

            if (cell != null)
            {
                if (cell.Column == cell.Band.Columns["selected"] || cell.Column == cell.Band.Columns["active"] || cell.Column == cell.Band.Columns["showversion"] || cell.Column == cell.Band.Columns["pccode"] || cell.Column == cell.Band.Columns["activation"] || cell.Column == cell.Band.Columns["full"] || cell.Column == cell.Band.Columns["demo"])
                {
                    this.Grid_ModuleMain.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.ExitEditMode);
                }
            }

            // After the commit, an editable "full" or "demo" cell that is now unticked triggers an
            // information message.
            if (cell != null && cell.Activation == Infragistics.Win.UltraWinGrid.Activation.AllowEdit)
            {
                if (cell.Column.Key == "full" || cell.Column.Key == "demo")
                {
                    if (!(bool)cell.Value)
                    {
                        MessageBox.Show(this, this._lManager.GetText(910), this._lManager.GetText(597), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
        }
        /// <summary>
        /// Leaving edit mode as soon as a drop-down closes commits the picked value at once instead
        /// of waiting for the user to leave the cell.
        /// </summary>
        private void Grid_ModuleMain_AfterCellListCloseUp(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            this.Grid_ModuleMain.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.ExitEditMode);
        }
        /// <summary>
        /// Submodule version of the row rules: "selected" enables or disables the row's editors,
        /// "demo" and "demo_days" follow "full" and "demo", and the "default" column can lock the
        /// date cells. Only a change to "selected" raises ModuleSubSelectedChanged.
        /// </summary>
        private void Grid_ModuleSub_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            bool everythingOK = false;
            if (e.Cell.Column == e.Cell.Band.Columns["selected"])
            {
                Infragistics.Win.UltraWinGrid.Activation activation = (bool)e.Cell.Value ? Infragistics.Win.UltraWinGrid.Activation.AllowEdit : Infragistics.Win.UltraWinGrid.Activation.Disabled;

                e.Cell.Row.Cells["but_moduleproperties"].Activation = activation;
                e.Cell.Row.Cells["traderbez"].Activation = activation;
                e.Cell.Row.Cells["default"].Activation = activation;
                e.Cell.Row.Cells["editmode"].Activation = activation;
                e.Cell.Row.Cells["full"].Activation = activation;
                e.Cell.Row.Cells["demo"].Activation = activation == Infragistics.Win.UltraWinGrid.Activation.AllowEdit && Convert.ToBoolean(e.Cell.Row.Cells["full"].Value) ? Infragistics.Win.UltraWinGrid.Activation.AllowEdit : Infragistics.Win.UltraWinGrid.Activation.Disabled;
                e.Cell.Row.Cells["demo_days"].Activation = activation == Infragistics.Win.UltraWinGrid.Activation.AllowEdit && Convert.ToBoolean(e.Cell.Row.Cells["demo"].Value) ? Infragistics.Win.UltraWinGrid.Activation.AllowEdit : Infragistics.Win.UltraWinGrid.Activation.Disabled;
                e.Cell.Row.Cells["max_func_call"].Activation = activation;
                e.Cell.Row.Cells["price_intern"].Activation = activation;
                e.Cell.Row.Cells["price_extern"].Activation = activation;

                // A row whose default is Intern keeps full, demo and demo_days disabled even when
                // it is ticked.
                if (activation == Infragistics.Win.UltraWinGrid.Activation.AllowEdit && (EDefaultType)e.Cell.Row.Cells["default"].Value == EDefaultType.Intern)
                {
                    e.Cell.Row.Cells["full"].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                    e.Cell.Row.Cells["demo"].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                    e.Cell.Row.Cells["demo_days"].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;

                }
                everythingOK = true;
            }
            else if (e.Cell.Column == e.Cell.Band.Columns["full"])
            {
                if (Convert.ToBoolean(e.Cell.Value))
                {
                    e.Cell.Row.Cells["demo"].Activation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                }
                else
                {
                    e.Cell.Row.Cells["demo"].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                    e.Cell.Row.Cells["demo_days"].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;

                    e.Cell.Row.Cells["demo"].Value = false;
                    e.Cell.Row.Cells["demo_days"].Value = null;
                }
            }
            else if (e.Cell.Column == e.Cell.Band.Columns["demo"])
            {
                if (Convert.ToBoolean(e.Cell.Value))
                {
                    e.Cell.Row.Cells["demo_days"].Activation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                }
                else
                {
                    e.Cell.Row.Cells["demo_days"].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                }
            }
            else if (e.Cell.Column == e.Cell.Band.Columns["default"])
            {
                // Choosing Intern disables the three date cells and clears them, so an Intern row
                // never carries date values. Any other choice re-enables only "full"; "demo" and
                // "demo_days" then follow their own rules.
                if ((EDefaultType)e.Cell.Row.Cells["default"].Value == EDefaultType.Intern)
                {
                    e.Cell.Row.Cells["full"].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                    e.Cell.Row.Cells["demo"].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                    e.Cell.Row.Cells["demo_days"].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;

                    e.Cell.Row.Cells["demo_days"].Value = null;
                    e.Cell.Row.Cells["demo"].Value = false;
                    e.Cell.Row.Cells["full"].Value = false;
                }
                else
                {
                    e.Cell.Row.Cells["full"].Activation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                }
            }

            if (!this._Working && everythingOK && this.ModuleSubSelectedChanged != null)
            {
                this.ModuleSubSelectedChanged(((ModuleSub)e.Cell.Row.ListObject).ID, (bool)e.Cell.Value);
            }
        }
        /// <summary>
        /// Builds the submodule grid's columns with the same vp counter as the main grid. The
        /// properties button comes first (position 1), then selected, system_exclude, default,
        /// editmode, bez, traderbez, full, demo, demo_days, max_func_call and the two prices.
        /// </summary>
        private void Grid_ModuleSub_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            int vp = 1;

            e.Layout.Bands[0].Columns.Add("selected", this._lManager.GetText(625));
            e.Layout.Bands[0].Columns.Add("system_exclude", this._lManager.GetText(917));
            e.Layout.Bands[0].Columns.Add("default", this._lManager.GetText(626));
            e.Layout.Bands[0].Columns.Add("editmode", this._lManager.GetText(907));
            e.Layout.Bands[0].Columns.Add("traderbez", this._lManager.GetText(841));
            e.Layout.Bands[0].Columns.Add("full", this._lManager.GetText(811));
            e.Layout.Bands[0].Columns.Add("demo", this._lManager.GetText(812));
            e.Layout.Bands[0].Columns.Add("demo_days", string.Format("{0} ({1})", this._lManager.GetText(812), this._lManager.GetText(813)));
            e.Layout.Bands[0].Columns.Add("max_func_call", this._lManager.GetText(860));
            e.Layout.Bands[0].Columns.Add("price_intern", string.Format("{0} ({1})", this._lManager.GetText(628), this._lManager.GetText(654)));
            e.Layout.Bands[0].Columns.Add("price_extern", string.Format("{0} ({1})", this._lManager.GetText(628), this._lManager.GetText(655)));
            e.Layout.Bands[0].Columns.Add("but_moduleproperties", string.Empty);

            // A fixed 22-pixel button column that opens the key dialog through ClickCellButton.
            // SetPropertyButtonImage later swaps its image per row.
            e.Layout.Bands[0].Columns["but_moduleproperties"].Hidden = false;
            e.Layout.Bands[0].Columns["but_moduleproperties"].Header.VisiblePosition = vp++;
            e.Layout.Bands[0].Columns["but_moduleproperties"].PerformAutoResize(Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows, true);
            e.Layout.Bands[0].Columns["but_moduleproperties"].ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            e.Layout.Bands[0].Columns["but_moduleproperties"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            e.Layout.Bands[0].Columns["but_moduleproperties"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            e.Layout.Bands[0].Columns["but_moduleproperties"].CellButtonAppearance.Image = Properties.Resources.ResetBlueButton;
            e.Layout.Bands[0].Columns["but_moduleproperties"].CellButtonAppearance.ImageHAlign = Infragistics.Win.HAlign.Center;
            e.Layout.Bands[0].Columns["but_moduleproperties"].CellButtonAppearance.ImageVAlign = Infragistics.Win.VAlign.Middle;
            e.Layout.Bands[0].Columns["but_moduleproperties"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            this.Grid_ModuleSub.SetFixedColumnWidth(e.Layout.Bands[0].Columns["but_moduleproperties"], 22);

            e.Layout.Bands[0].Columns["selected"].DataType = typeof(bool);
            e.Layout.Bands[0].Columns["selected"].Header.VisiblePosition = vp++;
            e.Layout.Bands[0].Columns["selected"].PerformAutoResize(Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows, true);
            e.Layout.Bands[0].Columns["selected"].AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            e.Layout.Bands[0].Columns["selected"].Width += 30;

            e.Layout.Bands[0].Columns["system_exclude"].DataType = typeof(bool);
            e.Layout.Bands[0].Columns["system_exclude"].Header.VisiblePosition = vp++;
            e.Layout.Bands[0].Columns["system_exclude"].PerformAutoResize(Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows, true);
            e.Layout.Bands[0].Columns["system_exclude"].AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            e.Layout.Bands[0].Columns["system_exclude"].Width += 30;

            e.Layout.Bands[0].Columns["default"].ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            e.Layout.Bands[0].Columns["default"].DataType = typeof(EDefaultType);
            e.Layout.Bands[0].Columns["default"].Header.VisiblePosition = vp++;
            e.Layout.Bands[0].Columns["default"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            e.Layout.Bands[0].Columns["default"].ValueList = this._DefaultTypes;
            e.Layout.Bands[0].Columns["default"].PerformAutoResize(Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows, true);
            e.Layout.Bands[0].Columns["default"].Width += 95;

            e.Layout.Bands[0].Columns["editmode"].ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            e.Layout.Bands[0].Columns["editmode"].DataType = typeof(EEditMode);
            e.Layout.Bands[0].Columns["editmode"].Header.VisiblePosition = vp++;
            e.Layout.Bands[0].Columns["editmode"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            e.Layout.Bands[0].Columns["editmode"].ValueList = this._EditModesModules;
            e.Layout.Bands[0].Columns["editmode"].PerformAutoResize(Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows, true);
            e.Layout.Bands[0].Columns["editmode"].Width += 30;

            e.Layout.Bands[0].Columns["bez"].Hidden = false;
            e.Layout.Bands[0].Columns["bez"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            e.Layout.Bands[0].Columns["bez"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            e.Layout.Bands[0].Columns["bez"].Header.Caption = this._lManager.GetText(574);
            e.Layout.Bands[0].Columns["bez"].Header.VisiblePosition = vp++;
            e.Layout.Bands[0].Columns["bez"].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Ascending;
            e.Layout.Bands[0].Columns["bez"].PerformAutoResize(Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows, true);

            e.Layout.Bands[0].Columns["traderbez"].DataType = typeof(string);
            e.Layout.Bands[0].Columns["traderbez"].Header.VisiblePosition = vp++;
            e.Layout.Bands[0].Columns["traderbez"].MaxLength = 60;
            e.Layout.Bands[0].Columns["traderbez"].Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            e.Layout.Bands[0].Columns["traderbez"].PerformAutoResize(Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows, true);

            e.Layout.Bands[0].Columns["full"].DataType = typeof(bool);
            e.Layout.Bands[0].Columns["full"].Hidden = false;
            e.Layout.Bands[0].Columns["full"].Header.VisiblePosition = vp++;
            e.Layout.Bands[0].Columns["full"].PerformAutoResize(Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows, true);

            e.Layout.Bands[0].Columns["demo"].DataType = typeof(bool);
            e.Layout.Bands[0].Columns["demo"].Hidden = false;
            e.Layout.Bands[0].Columns["demo"].Header.VisiblePosition = vp++;
            e.Layout.Bands[0].Columns["demo"].PerformAutoResize(Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows, true);

            e.Layout.Bands[0].Columns["demo_days"].DataType = typeof(short);
            e.Layout.Bands[0].Columns["demo_days"].Hidden = false;
            e.Layout.Bands[0].Columns["demo_days"].Header.VisiblePosition = vp++;
            e.Layout.Bands[0].Columns["demo_days"].MaxLength = 3;
            e.Layout.Bands[0].Columns["demo_days"].MaxValue = "365";
            e.Layout.Bands[0].Columns["demo_days"].MinValue = "1";
            e.Layout.Bands[0].Columns["demo_days"].Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            e.Layout.Bands[0].Columns["demo_days"].PerformAutoResize(Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows, true);

            // Maximum function calls: a short with at most four digits, entered through the mask
            // "9999".
            e.Layout.Bands[0].Columns["max_func_call"].DataType = typeof(short);
            e.Layout.Bands[0].Columns["max_func_call"].Header.VisiblePosition = vp++;
            e.Layout.Bands[0].Columns["max_func_call"].MaxLength = 4;
            e.Layout.Bands[0].Columns["max_func_call"].MaskInput = "9999";
            e.Layout.Bands[0].Columns["max_func_call"].Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            e.Layout.Bands[0].Columns["max_func_call"].PerformAutoResize(Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows, true);

            e.Layout.Bands[0].Columns["price_intern"].DataType = typeof(string);
            e.Layout.Bands[0].Columns["price_intern"].Header.VisiblePosition = vp++;
            e.Layout.Bands[0].Columns["price_intern"].MaxLength = 60;
            e.Layout.Bands[0].Columns["price_intern"].Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            e.Layout.Bands[0].Columns["price_intern"].PerformAutoResize(Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows, true);

            e.Layout.Bands[0].Columns["price_extern"].DataType = typeof(string);
            e.Layout.Bands[0].Columns["price_extern"].Header.VisiblePosition = vp++;
            e.Layout.Bands[0].Columns["price_extern"].MaxLength = 60;
            e.Layout.Bands[0].Columns["price_extern"].Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            e.Layout.Bands[0].Columns["price_extern"].PerformAutoResize(Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows, true);
        }
        /// <summary>
        /// max_func_call only means something for submodules that have both a Function and a
        /// FunctionMode, so the cell is hidden when either value is missing.
        /// </summary>
        private void Grid_ModuleSub_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            ModuleSub moduleSub = (ModuleSub)e.Row.ListObject;

            if (!moduleSub.Function.HasValue || !moduleSub.FunctionMode.HasValue)
            {
                e.Row.Cells["max_func_call"].Hidden = true;
            }
        }
        /// <summary>
        /// Handles clicks in the submodule grid. A left click that changes "selected" may open the
        /// key dialog and then gathers related rows. Ticking gathers unticked dependencies of the
        /// clicked submodule; unticking gathers ticked submodules that depend on it. The user then
        /// confirms, reverts or leaves things as they are.
        /// </summary>
        private void Grid_ModuleSub_MouseUp(object sender, MouseEventArgs e)
        {
            Infragistics.Win.UltraWinGrid.UltraGridCell cell = null;
            Infragistics.Win.UIElement ob = this.Grid_ModuleSub.DisplayLayout.UIElement.ElementFromPoint(e.Location);
            if (ob != null)
            {
                cell = (Infragistics.Win.UltraWinGrid.UltraGridCell)ob.GetContext(typeof(Infragistics.Win.UltraWinGrid.UltraGridCell));
            }

            if (cell != null)
            {
                if (cell.Column == cell.Band.Columns["selected"] || cell.Column == cell.Band.Columns["full"] || cell.Column == cell.Band.Columns["demo"])
                {
                    this.Grid_ModuleSub.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.ExitEditMode);
                }
            }

            if (e.Button == MouseButtons.Left && cell != null)
            {
                List<Infragistics.Win.UltraWinGrid.UltraGridRow> rows = new List<Infragistics.Win.UltraWinGrid.UltraGridRow>();
                SelectMode selectMode = default(SelectMode);
                bool hasGeneratedValues = false;

                if (cell.Column.Key == "selected" && cell.Activation != Infragistics.Win.UltraWinGrid.Activation.NoEdit)
                {
                    // Commits the click first so that cell.Value below is the state after the
                    // click. False means the user just unticked the row.
                    this.Grid_ModuleSub.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.ExitEditMode);

                    if ((bool)cell.Value == false)
                    {
                        selectMode = SelectMode.Deselect;
                    }
                    else
                    {
                        selectMode = SelectMode.Select;
                    }

                    ModuleSub moduleSub = cell.Row.ListObject as ModuleSub;
                    if (selectMode == SelectMode.Select)
                    {
                        //try to show module dialog (only if there are any available keys)
                        this.ShowTraderModuleSubDialog(cell.Row, moduleSub, false);

                        if (moduleSub != null)
                        {
                            // Gathers every row, hidden or not, whose ID is in the clicked
                            // submodule's Dependencies and is not yet ticked. For example, if
                            // submodule 5 depends on {2, 7} and only 7 is ticked, rows holds only
                            // row 2.
                            foreach (short id in moduleSub.Dependencies)
                            {
                                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in this.Grid_ModuleSub.Rows)
                                {
                                    if (((short)row.Cells["ID"].Value) == id)
                                    {
                                        if(!(bool)row.Cells["selected"].Value)
                                        {
                                            rows.Add(row);
                                        }
                                    }
                                }
                            }
                        }
                    }

                    if (selectMode == SelectMode.Deselect)
                    {
                        // An unticked row loses its red marker. Its entry in _ModuleSubInfos is
                        // kept.
                        this.SetPropertyButtonImage(cell.Row, null);

                        if (moduleSub != null)
                        {
                            // Reverse lookup: gathers ticked rows, other than the clicked one,
                            // whose Dependencies contain the clicked submodule's ID. These are the
                            // modules that would lose a dependency.
                            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in this.Grid_ModuleSub.Rows)
                            {
                                foreach (short id in ((ModuleSub)row.ListObject).Dependencies)
                                {
                                    if (((ModuleSub)row.ListObject).ID != ((ModuleSub)cell.Row.ListObject).ID && ((ModuleSub)cell.Row.ListObject).ID == id)
                                    {
                                        if ((bool)row.Cells["selected"].Value)
                                        {
                                            rows.Add(row);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                if (rows != null && rows.Count > 0)
                {
                    List<string> dependencies = new List<string>();
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in rows)
                    {
                        dependencies.Add((string)row.Cells["bez"].Value);
                    }

                    // The message lists the "bez" names of the gathered rows, one per line, and
                    // then adds the select or deselect question.
                    string displayText = string.Format("{0} \n\n{1}", this._lManager.GetText(658), string.Join("\n", dependencies.ToArray()));
                    if (selectMode == SelectMode.Select)
                    {
                        displayText = string.Format("{0} \n\n {1}", displayText, this._lManager.GetText(657));
                    }
                    else if (selectMode == SelectMode.Deselect)
                    {
                        displayText = string.Format("{0} \n\n {1}", displayText, this._lManager.GetText(659));
                    }

                    DialogResult result = MessageBox.Show(displayText, this._lManager.GetText(597), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information);
                    switch (result)
                    {
                        // Yes gives every gathered row the same ticked state as the clicked row.
                        // Each row's button image then reflects the data GetTraderModuleSubData
                        // returns for it; no dialog is opened for these rows.
                        case DialogResult.Yes:
                            {
                                bool selectedValue;
                                if (selectMode == SelectMode.Select)
                                {
                                    selectedValue = true;
                                }
                                else
                                {
                                    selectedValue = false;
                                }

                                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in rows)
                                {
                                    row.Cells["selected"].Value = selectedValue;

                                    ModuleSub moduleSub = row.ListObject as ModuleSub;
                                    SetPropertyButtonImage(row, this.GetTraderModuleSubData(moduleSub, out hasGeneratedValues));
                                }
                                break;
                            }

                        // No undoes the user's click by flipping the clicked cell back. The
                        // dependency rows stay as they were.
                        case DialogResult.No:
                            {
                                cell.Value = !(bool)cell.Value;
                                break;
                            }

                        // Cancel leaves the clicked cell at its new value and the dependency rows
                        // untouched.
                        case DialogResult.Cancel:
                        default:
                            {
                                break;
                            }
                    }
                }

                // As in the main grid, an editable "full" or "demo" cell that ends up unticked
                // triggers the information message.
                if (cell.Activation == Infragistics.Win.UltraWinGrid.Activation.AllowEdit)
                {
                    if (cell.Column.Key == "full" || cell.Column.Key == "demo")
                    {
                        if (!(bool)cell.Value)
                        {
                            MessageBox.Show(this, this._lManager.GetText(910), this._lManager.GetText(597), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
            }
        }
        private void Grid_ModuleSub_AfterCellListCloseUp(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            this.Grid_ModuleSub.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.ExitEditMode);
        }
        /// <summary>
        /// Shared by both grids. The grid's ValueChanged is forwarded only when no programmatic
        /// fill is running.
        /// </summary>
        private void Grid_Module_ValueChanged(object sender, EventArgs e)
        {
            if (!this._Working && this.ValueChanged != null)
            {
                this.ValueChanged(sender, e);
            }
        }
        /// <summary>
        /// Checks before saving. It first commits pending edits in both grids, then returns the
        /// first cell that is still missing a value, checking main rows first. A ticked main row
        /// needs a code version if that cell is shown, and demo days if "demo" is ticked. A ticked
        /// submodule row needs a default and, with "demo" ticked, demo days. It returns null when
        /// nothing is missing. Hidden but ticked submodule rows are checked too, although
        /// GetTraderModuleSubs skips them.
        /// </summary>
        public object CheckForSave()
        {
            this.Grid_ModuleMain.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.ExitEditMode);
            this.Grid_ModuleSub.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.ExitEditMode);

            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in this.Grid_ModuleMain.Rows)
            {
                if ((bool)row.Cells["selected"].Value)
                {
                    if (!row.Cells["codeversion"].Hidden && row.Cells["codeversion"].Value == null)
                    {
                        return row.Cells["codeversion"];
                    }
                    else if ((bool)row.Cells["demo"].Value && row.Cells["demo_days"].Value == null)
                    {
                        return row.Cells["demo_days"];
                    }
                }
            }

            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in this.Grid_ModuleSub.Rows)
            {
                if ((bool)row.Cells["selected"].Value)
                {
                    if (row.Cells["default"].Value == null)
                    {
                        return row.Cells["default"];
                    }
                    else if ((bool)row.Cells["demo"].Value && row.Cells["demo_days"].Value == null)
                    {
                        return row.Cells["demo_days"];
                    }
                }
            }

            return null;
        }
        /// <summary>
        /// Builds one TraderModuleMain per ticked, visible row. The casts expect each checkbox cell
        /// to hold a bool, which SetTraderModuleMains guarantees for every row it fills. Text
        /// values are trimmed; for example "  Shop " is saved as "Shop".
        /// </summary>
        private List<TraderModuleMain> GetTraderModuleMains()
        {
            List<TraderModuleMain> tmms = new List<TraderModuleMain>();
            this.Grid_ModuleMain.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.ExitEditMode);

            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in this.Grid_ModuleMain.Rows)
            {
                if ((bool)row.Cells["selected"].Value && !row.Hidden)
                {
                    TraderModuleMain tmm = new TraderModuleMain();
                    ModuleMain moduleMain = (ModuleMain)row.ListObject;

                    tmm.Module = moduleMain.ID;
                    tmm.EditMode = (EEditMode)row.Cells["editmode"].Value;
                    tmm.Active = (bool)row.Cells["active"].Value;
                    tmm.Bez = row.Cells["traderbez"].Value == null ? null : ((string)row.Cells["traderbez"].Value).Trim();
                    tmm.Activation = (bool)row.Cells["activation"].Value;
                    tmm.PcCode = (bool)row.Cells["pccode"].Value;
                    tmm.PriceExtern = row.Cells["price_extern"].Value == null ? null : ((string)row.Cells["price_extern"].Value).Trim();
                    tmm.PriceIntern = row.Cells["price_intern"].Value == null ? null : ((string)row.Cells["price_intern"].Value).Trim();
                    tmm.ShowVersion = (bool)row.Cells["showversion"].Value;
                    // Only rows with a code carry a code version, and only rows with "demo" ticked
                    // carry a DateDemo; otherwise those properties keep the defaults of a new
                    // TraderModuleMain.
                    if (moduleMain.Code != 0)
                    {
                        tmm.CodeVersion = (short)row.Cells["codeversion"].Value;
                    }
                    tmm.DateFull = (bool)row.Cells["full"].Value;
                    if ((bool)row.Cells["demo"].Value)
                    {
                        tmm.DateDemo = (short)row.Cells["demo_days"].Value;
                    }

                    tmms.Add(tmm);
                }
            }

            //add internal
            tmms.Add(new TraderModuleMain() { Module = -1 });
            // Modules -1 and -2 are appended on every read whatever was ticked. The grid filter
            // hides rows with negative IDs, so they are never shown.
            tmms.Add(new TraderModuleMain() { Module = -2 });

            return tmms;
        }
        /// <summary>
        /// Builds one TraderModuleSub per ticked submodule row that is not hidden. A row hidden
        /// because its main module is unticked is left out even if it is still ticked. Key and
        /// add-on data come from _ModuleSubInfos, or are null when the submodule has no entry.
        /// </summary>
        private List<TraderModuleSub> GetTraderModuleSubs()
        {
            List<TraderModuleSub> tmss = new List<TraderModuleSub>();
            this.Grid_ModuleSub.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.ExitEditMode);

            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in this.Grid_ModuleSub.Rows)
            {
                if ((bool)row.Cells["selected"].Value && !row.Hidden)
                {
                    short module = ((ModuleSub)row.ListObject).ID;
                    TraderModuleSub tms = new TraderModuleSub();

                    tms.Module = module;
                    tms.SystemExclude = (bool)row.Cells["system_exclude"].Value;
                    tms.DefaultType = (EDefaultType)row.Cells["default"].Value;
                    tms.EditMode = (EEditMode)row.Cells["editmode"].Value;
                    tms.Bez = row.Cells["traderbez"].Value == null ? null : ((string)row.Cells["traderbez"].Value).Trim();
                    tms.PriceExtern = row.Cells["price_extern"].Value == null ? null : ((string)row.Cells["price_extern"].Value).Trim();
                    tms.PriceIntern = row.Cells["price_intern"].Value == null ? null : ((string)row.Cells["price_intern"].Value).Trim();
                    // An empty cell gives a null MaxFunctionCall instead of a failed cast.
                    tms.MaxFunctionCall = row.Cells["max_func_call"].Value == null ? (short?)null : (short?)row.Cells["max_func_call"].Value;
                    tms.KeyDefinitions = this._ModuleSubInfos.ContainsKey(module) ? this._ModuleSubInfos[module].KeyDefinitions : null;
                    tms.KeySettings = this._ModuleSubInfos.ContainsKey(module) ? this._ModuleSubInfos[module].KeySettings : null;
                    tms.AddOns = this._ModuleSubInfos.ContainsKey(module) ? this._ModuleSubInfos[module].AddOns: null;
                    tms.AddOnSettings = this._ModuleSubInfos.ContainsKey(module) ? this._ModuleSubInfos[module].AddOnSettings : null;
                    tms.DateFull = (bool)row.Cells["full"].Value;
                    if ((bool)row.Cells["demo"].Value)
                    {
                        tms.DateDemo = (short)row.Cells["demo_days"].Value;
                    }

                    tmss.Add(tms);
                }
            }

            return tmss;
        }
        /// <summary>
        /// Binds both grids to master data and applies the first visibility pass. _Working stays
        /// set for the whole load so the row defaults written here raise no outward events. Mains
        /// are loaded first because SetModuleSubVisibility reads the main grid.
        /// </summary>
        internal void LoadMasterData()
        {
            this._Working = true;

            this.LoadModuleMain();
            this.LoadModuleSub();

            this.SetModuleSubVisibility();

            this._Working = false;
        }
        /// <summary>
        /// _CodeVersions and _Codes are filled before DataSource is assigned, because binding
        /// raises InitializeRow and that handler uses both.
        /// </summary>
        private void LoadModuleMain()
        {
            this._CodeVersions = new Infragistics.Win.ValueList();
            this._Codes = this.DataModule.Functions.Kundenverwaltung.MasterData.Codes;

            foreach (CodeVersion version in this.DataModule.Functions.Kundenverwaltung.MasterData.CodeVersions.Values)
            {
                this._CodeVersions.ValueListItems.Add(new Infragistics.Win.ValueListItem(version.ID,version.Bez));
            }

            this.Grid_ModuleMain.DataSource = this.DataModule.Functions.Kundenverwaltung.MasterData.ModuleMains.Values.ToList();
            this.Grid_ModuleMain.SetCaption();

            //default values
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in this.Grid_ModuleMain.Rows)
            {
                row.Cells["active"].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                row.Cells["traderbez"].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                row.Cells["editmode"].Value = default(EEditMode);
                row.Cells["editmode"].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                row.Cells["codeversion"].Value = (short)this._CodeVersions.ValueListItems[0].DataValue;
                row.Cells["codeversion"].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                row.Cells["showversion"].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                row.Cells["pccode"].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                row.Cells["activation"].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                row.Cells["full"].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                row.Cells["demo"].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                row.Cells["demo_days"].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                row.Cells["price_intern"].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                row.Cells["price_extern"].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            }
        }
        /// <summary>
        /// The default-type list takes only master-data entries whose ID is -1, External or Intern,
        /// sorted ascending, and is built before binding so the InitializeLayout handler can attach
        /// it.
        /// </summary>
        private void LoadModuleSub()
        {
            this._DefaultTypes = new Infragistics.Win.ValueList();
            this._DefaultTypes.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;

            foreach (DefaultType def in this.DataModule.Functions.Kundenverwaltung.MasterData.DefaultTypes.Values)
            {
                if ((int)def.ID == -1 || def.ID == EDefaultType.External || def.ID == EDefaultType.Intern)
                {
                    this._DefaultTypes.ValueListItems.Add(new Infragistics.Win.ValueListItem(def.ID,def.Bez));
                }
            }

            this.Grid_ModuleSub.DataSource = this.DataModule.Functions.Kundenverwaltung.MasterData.ModuleSubs.Values.ToList();

            // Every submodule row starts with default None, edit mode at the enum default, and all
            // editors disabled, including the properties button.
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in this.Grid_ModuleSub.Rows)
            {
                row.Cells["traderbez"].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                row.Cells["but_moduleproperties"].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                row.Cells["default"].Value = EDefaultType.None;
                row.Cells["default"].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                row.Cells["editmode"].Value = default(EEditMode);
                row.Cells["editmode"].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                row.Cells["full"].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                row.Cells["demo"].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                row.Cells["demo_days"].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                row.Cells["max_func_call"].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                row.Cells["price_intern"].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                row.Cells["price_extern"].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            }
        }
        /// <summary>
        /// Shows a submodule row only if some ticked main module lists its ID in SubModules. For
        /// example, if ticked main A has {4, 5} and unticked main B has {6}, only rows 4 and 5 stay
        /// visible. An ID listed by several mains is simply added twice; only Contains is used.
        /// Ticked state is not touched.
        /// </summary>
        private void SetModuleSubVisibility()
        {
            List<short> availableModuleSubs = new List<short>();
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in this.Grid_ModuleMain.Rows)
            {
                if ((bool)row.Cells["selected"].Value)
                {
                    ModuleMain moduleMain = (ModuleMain)row.ListObject;
                    availableModuleSubs.AddRange(moduleMain.SubModules);
                }
            }

            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in this.Grid_ModuleSub.Rows)
            {
                row.Hidden = !availableModuleSubs.Contains(((ModuleSub)row.ListObject).ID);
            }

            this.Grid_ModuleSub.SetCaption();
        }
        /// <summary>
        /// Fills the main grid from a trader's list. The "selected" filter is cleared first so all
        /// rows take part. Each row not filtered out is either filled from the matching entry or
        /// reset to unticked defaults. The filter is re-applied only if a row was ticked.
        /// </summary>
        private void SetTraderModuleMains(List<TraderModuleMain> traderModuleMains)
        {
            this._Working = true;

            this.Grid_ModuleMain.DisplayLayout.Bands[0].ColumnFilters["selected"].ClearFilterConditions();

            // Keyed by Module. If the list holds two entries for the same module, the later one
            // wins; a null or empty list resets every row.
            Dictionary<short, TraderModuleMain> tmms = new Dictionary<short, TraderModuleMain>();
            ModuleMain moduleMain;
            bool anySelected = false;

            if (traderModuleMains != null && traderModuleMains.Count > 0)
            {
                foreach (TraderModuleMain tmm in traderModuleMains)
                {
                    tmms[tmm.Module] = tmm;
                }
            }

            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in this.Grid_ModuleMain.Rows)
            {
                if (!row.IsFilteredOut)
                {
                    moduleMain = (ModuleMain)row.ListObject;

                    if (tmms.ContainsKey(moduleMain.ID))
                    {
                        TraderModuleMain tmm = tmms[moduleMain.ID];
                        row.Cells["selected"].Value = true;
                        row.Cells["active"].Value = tmm.Active;
                        row.Cells["EditMode"].Value = tmm.EditMode;
                        row.Cells["traderbez"].Value = tmm.Bez;
                        row.Cells["showversion"].Value = tmm.ShowVersion;
                        row.Cells["pccode"].Value = tmm.PcCode;
                        row.Cells["activation"].Value = tmm.Activation;
                        row.Cells["full"].Value = tmm.DateFull;
                        row.Cells["demo"].Value = tmm.DateDemo == null ? false : true;
                        row.Cells["demo_days"].Value = tmm.DateDemo;
                        row.Cells["price_intern"].Value = tmm.PriceIntern;
                        row.Cells["price_extern"].Value = tmm.PriceExtern;
                        // A stored code version that is not in _CodeVersions is replaced by the
                        // first listed version instead of being shown as an unknown value.
                        if (this._CodeVersions.FindByDataValue(tmm.CodeVersion) == null)
                        {
                            row.Cells["codeversion"].Value = (short)this._CodeVersions.ValueListItems[0].DataValue;
                        }
                        else
                        {
                            row.Cells["codeversion"].Value = tmm.CodeVersion;
                        }

                        anySelected = true;
                    }
                    else
                    {
                        row.Cells["selected"].Value = false;
                        row.Cells["active"].Value = false;
                        row.Cells["EditMode"].Value = default(EEditMode);
                        row.Cells["traderbez"].Value = null;
                        row.Cells["codeversion"].Value = (short)this._CodeVersions.ValueListItems[0].DataValue;
                        row.Cells["showversion"].Value = false;
                        row.Cells["pccode"].Value = false;
                        row.Cells["activation"].Value = false;
                        row.Cells["full"].Value = false;
                        row.Cells["demo"].Value = false;
                        row.Cells["demo_days"].Value = null;
                        row.Cells["price_intern"].Value = null;
                        row.Cells["price_extern"].Value = null;
                    }

                    row.Update();
                }
            }

            // Visibility has to be recomputed before TraderModuleSubs is set, because that setter
            // ignores hidden rows.
            this.SetModuleSubVisibility();
            if (anySelected)
            {
                this.Grid_ModuleMain.DisplayLayout.Bands[0].ColumnFilters["selected"].FilterConditions.Add(Infragistics.Win.UltraWinGrid.FilterComparisionOperator.Equals, true);
            }
            this._Working = false;
        }
        /// <summary>
        /// Fills the submodule grid and rebuilds _ModuleSubInfos from the given list. The
        /// dictionary keeps every entry, including those for rows that are hidden now. A row is
        /// ticked only if it is visible and has an entry; every other row is reset and loses its
        /// button marker.
        /// </summary>
        private void SetTraderModuleSubs(List<TraderModuleSub> traderModuleSubs)
        {
            this._Working = true;

            this.Grid_ModuleSub.DisplayLayout.Bands[0].ColumnFilters["selected"].ClearFilterConditions();

            this._ModuleSubInfos = new Dictionary<short, TraderModuleSub>();
            ModuleSub moduleSub;
            bool anySelected = false;

            if (traderModuleSubs != null && traderModuleSubs.Count > 0)
            {
                foreach (TraderModuleSub tms in traderModuleSubs)
                {
                    this._ModuleSubInfos[tms.Module] = tms;
                }
            }

            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in this.Grid_ModuleSub.Rows)
            {
                moduleSub = (ModuleSub)row.ListObject;

                if (!row.Hidden && this._ModuleSubInfos.ContainsKey(moduleSub.ID))
                {
                    TraderModuleSub tms = this._ModuleSubInfos[moduleSub.ID];
                    row.Cells["selected"].Value = true;
                    row.Cells["system_exclude"].Value = tms.SystemExclude;
                    row.Cells["editmode"].Value = tms.EditMode;
                    row.Cells["traderbez"].Value = tms.Bez;
                    row.Cells["full"].Value = tms.DateFull;
                    row.Cells["demo"].Value = tms.DateDemo == null ? false : true;
                    row.Cells["demo_days"].Value = tms.DateDemo;
                    row.Cells["max_func_call"].Value = tms.MaxFunctionCall;
                    row.Cells["price_intern"].Value = tms.PriceIntern;
                    row.Cells["price_extern"].Value = tms.PriceExtern;
                    // An unknown DefaultType becomes None. For Intern the date cells are disabled
                    // explicitly, matching what AfterCellUpdate does when the user picks Intern.
                    if (this._DefaultTypes.FindByDataValue(tms.DefaultType) == null)
                    {
                        row.Cells["default"].Value = EDefaultType.None;
                    }
                    else if (tms.DefaultType == EDefaultType.Intern)
                    {
                        row.Cells["default"].Value = tms.DefaultType;
                        row.Cells["full"].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                        row.Cells["demo"].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                        row.Cells["demo_days"].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                    }
                    else 
                    {
                        row.Cells["default"].Value = tms.DefaultType;
                    }

                    anySelected = true;
                    this.SetPropertyButtonImage(row, tms);
                }
                else
                {
                    row.Cells["selected"].Value = false;
                    row.Cells["system_exclude"].Value = false;
                    row.Cells["default"].Value = EDefaultType.None;
                    row.Cells["editmode"].Value = default(EEditMode);
                    row.Cells["traderbez"].Value = null;
                    row.Cells["full"].Value = false;
                    row.Cells["demo"].Value = false;
                    row.Cells["demo_days"].Value = null;
                    row.Cells["max_func_call"].Value = null;
                    row.Cells["price_intern"].Value = null;
                    row.Cells["price_extern"].Value = null;
                    SetPropertyButtonImage(row, null);
                }

                row.Update();
            }
            
            // When at least one row is ticked, only ticked rows stay in view.
            if (anySelected)
            {
                this.Grid_ModuleSub.DisplayLayout.Bands[0].ColumnFilters["selected"].FilterConditions.Add(Infragistics.Win.UltraWinGrid.FilterComparisionOperator.Equals, true);
            }
            this._Working = false;
        }
        /// <summary>
        /// Each edit mode becomes an item in both lists, with its Bez as the shown text and its ID
        /// as the value.
        /// </summary>
        protected void LoadEditModes()
        {
            this._EditModesSystems = new Infragistics.Win.ValueList();
            this._EditModesModules = new Infragistics.Win.ValueList();
            foreach (LANVOLIA.KndVerw.V3.Datatypes.MasterData.EditMode editMode in this.DataModule.Functions.Kundenverwaltung.MasterData.EditModes.Values)
            {
                this._EditModesSystems.ValueListItems.Add(new Infragistics.Win.ValueListItem() { DisplayText = editMode.Bez, DataValue = editMode.ID });
                this._EditModesModules.ValueListItems.Add(new Infragistics.Win.ValueListItem() { DisplayText = editMode.Bez, DataValue = editMode.ID });
            }
        }
        /// <summary>
        /// The only Button-style column is the properties button, so every cell-button click opens
        /// the key dialog in edit mode for that row.
        /// </summary>
        private void Grid_ModuleSub_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            ModuleSub moduleSub = e.Cell.Row.ListObject as ModuleSub;
            this.ShowTraderModuleSubDialog(e.Cell.Row, moduleSub, true);
        }
        /// <summary>
        /// Loads the submodule's data, stored or freshly built, and shows the key dialog when
        /// generated keys exist or when editMode is true. OK takes the dialog's data and raises
        /// ValueChanged if the dialog reports changes. Closing any other way after generated keys
        /// were offered empties the key definitions, key settings and add-on settings. In every
        /// case the result is stored in _ModuleSubInfos and the button image is updated.
        /// </summary>
        private void ShowTraderModuleSubDialog(Infragistics.Win.UltraWinGrid.UltraGridRow row, ModuleSub moduleSub, bool editMode)
        {
            Dialogs.Admin.DlgAdminTraderModuleKeys dia = new Dialogs.Admin.DlgAdminTraderModuleKeys();
            bool hasGeneratedValues = false;
            TraderModuleSub tms = this.GetTraderModuleSubData(moduleSub, out hasGeneratedValues);

            dia.TraderID = this.TraderID;
            dia.ModuleSub = moduleSub;
            dia.HasGeneratedValues = hasGeneratedValues;
            dia.TraderModuleSub = tms;
            // The non-short-circuit "|" gives the same result as "||" here: the dialog opens when
            // either flag is true.
            if (hasGeneratedValues | editMode)
            {
                if (dia.ShowDialog(this) == DialogResult.OK)
                {
                    tms = dia.TraderModuleSub;

                    if(dia.DataChanged)
                    {
                        this.ValueChanged(this, null);
                    }

                }
                else
                {
                    if (hasGeneratedValues) {
                        tms.AddOnSettings = new List<TraderModuleAddOnSetting>();
                        tms.KeyDefinitions = new List<KeyDefinition>();
                        tms.KeySettings = new List<Lanvolia.KeyValue>();
                    }
                }
            }

            this._ModuleSubInfos[moduleSub.ID] = tms;
            this.SetPropertyButtonImage(row, tms);
        }
        /// <summary>
        /// Returns the stored entry for the submodule if there is one. Otherwise it builds a new
        /// one from the generated keys for the submodule's AvailableKeys and its global add-ons,
        /// without storing it. hasGeneratedValues is true only when that generation returns at
        /// least one key definition.
        /// </summary>
        private TraderModuleSub GetTraderModuleSubData(ModuleSub moduleSub, out bool hasGeneratedValues)
        {
            TraderModuleSub modSub = null;
            hasGeneratedValues = false;

            if (this._ModuleSubInfos.ContainsKey(moduleSub.ID))
            {
                modSub = this._ModuleSubInfos[moduleSub.ID];
            }
            else
            {
                List<KeyDefinition> keyDefs = this.DataModule.Functions.Kundenverwaltung.MasterData.GetGeneratedKeys(moduleSub.AvailableKeys);
                if (keyDefs != null && keyDefs.Count > 0)
                {
                    hasGeneratedValues = true;
                }

                modSub = new TraderModuleSub()
                {
                    Module = moduleSub.ID,
                    KeyDefinitions = keyDefs,
                    AddOns = moduleSub.GlobalAddOns
                };
            }

            return modSub;
        }
        /// <summary>
        /// A red button marks a row whose data holds key definitions or add-on settings. Otherwise
        /// the button appearance is reset. If the submodule also has no available keys and the data
        /// has no add-ons, the button is disabled because the dialog would have nothing to edit.
        /// This method never re-enables the button; only ticking the row does.
        /// </summary>
        private void SetPropertyButtonImage(Infragistics.Win.UltraWinGrid.UltraGridRow row, TraderModuleSub traderModuleSub)
        {
            if (traderModuleSub != null && (((traderModuleSub.KeyDefinitions != null && traderModuleSub.KeyDefinitions.Count > 0) || (traderModuleSub.AddOnSettings != null && traderModuleSub.AddOnSettings.Count > 0))))
            {
                row.Cells["but_moduleproperties"].ButtonAppearance.Image = Properties.Resources.ResetRedButton;
            }
            else
            {
                row.Cells["but_moduleproperties"].ButtonAppearance.Reset();

                if (traderModuleSub != null)
                {
                    // traderModuleSub.Module must be a key of the master-data ModuleSubs, since
                    // the indexer is used directly.
                    var availableKeys = this.DataModule.Functions.Kundenverwaltung.MasterData.ModuleSubs[traderModuleSub.Module].AvailableKeys;
                    if (availableKeys == null || (availableKeys != null && availableKeys.Count < 1))
                    {
                        if (traderModuleSub.AddOns == null || (traderModuleSub.AddOns != null && traderModuleSub.AddOns.Count < 1))
                        {
                            row.Cells["but_moduleproperties"].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                            row.Cells["but_moduleproperties"].ButtonAppearance.Cursor = Cursors.Default;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Handles invalid input in a demo_days cell of either grid. The value is clamped instead
        /// of showing an error: non-digit text becomes 1, digit text above 365 becomes 365, and any
        /// other digit text becomes 1. For example "400" gives 365 and "0" gives 1. Clearing both
        /// flags keeps the corrected value and hides the grid's error.
        /// </summary>
        private void Grid_Module_CellDataError(object sender, Infragistics.Win.UltraWinGrid.CellDataErrorEventArgs e)
        {
            MyGrid grid = sender as MyGrid;
            if (grid != null)
            {
                Infragistics.Win.UltraWinGrid.UltraGridCell activeCell = grid.ActiveCell;
                if (activeCell != null)
                {
                    if (activeCell.Column.Key == "demo_days")
                    {
                        Regex reg = new Regex("^[0-9]*$");
                        if (!reg.IsMatch(activeCell.EditorResolved.CurrentEditText))
                        {
                            activeCell.Value = 1;
                        }
                        else
                        {
                            activeCell.Value = short.Parse(activeCell.EditorResolved.CurrentEditText) > 365 ? 365 : 1;
                        }
                        e.RaiseErrorEvent = false;
                        e.RestoreOriginalValue = false;
                    }
                }
            }
        }
        #endregion
        #region private methods
        /// <summary>
        /// Disposes the designer's component container before the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #endregion
        #region Component Designer generated code
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The two grids sit in a one-column TableLayoutPanel: the main-module grid takes the top
        /// third and the submodule grid the lower two thirds.
        /// </summary>
        private MyControls.MyGrid Grid_ModuleMain;
        private MyControls.MyGrid Grid_ModuleSub;
        private System.Windows.Forms.TableLayoutPanel TLP_Main;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            this.Grid_ModuleMain = new LANVOLIA.Client.V2.MyControls.MyGrid();
            this.Grid_ModuleSub = new LANVOLIA.Client.V2.MyControls.MyGrid();
            this.TLP_Main = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_ModuleMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_ModuleSub)).BeginInit();
            this.TLP_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // Grid_ModuleMain
            // 
            this.Grid_ModuleMain.DevModeColumn = "ID";
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.Grid_ModuleMain.DisplayLayout.Appearance = appearance1;
            ultraGridBand1.ColHeadersVisible = false;
            this.Grid_ModuleMain.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.Grid_ModuleMain.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.True;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.Grid_ModuleMain.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Grid_ModuleMain.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.Grid_ModuleMain.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Grid_ModuleMain.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.Grid_ModuleMain.DisplayLayout.MaxColScrollRegions = 1;
            this.Grid_ModuleMain.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Grid_ModuleMain.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            this.Grid_ModuleMain.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.Grid_ModuleMain.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinGroup;
            this.Grid_ModuleMain.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Synchronized;
            this.Grid_ModuleMain.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.Grid_ModuleMain.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_ModuleMain.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_ModuleMain.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_ModuleMain.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            this.Grid_ModuleMain.DisplayLayout.Override.CardAreaAppearance = appearance6;
            appearance7.BorderColor = System.Drawing.Color.Silver;
            appearance7.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.Grid_ModuleMain.DisplayLayout.Override.CellAppearance = appearance7;
            this.Grid_ModuleMain.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.Grid_ModuleMain.DisplayLayout.Override.CellPadding = 0;
            this.Grid_ModuleMain.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.VisibleRows;
            this.Grid_ModuleMain.DisplayLayout.Override.FilterOperandDropDownItems = ((Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems)(192));
            appearance8.BackColor = System.Drawing.SystemColors.Control;
            appearance8.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance8.BorderColor = System.Drawing.SystemColors.Window;
            this.Grid_ModuleMain.DisplayLayout.Override.GroupByRowAppearance = appearance8;
            appearance9.TextHAlignAsString = "Center";
            this.Grid_ModuleMain.DisplayLayout.Override.HeaderAppearance = appearance9;
            this.Grid_ModuleMain.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.Grid_ModuleMain.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            this.Grid_ModuleMain.DisplayLayout.Override.RowAppearance = appearance10;
            this.Grid_ModuleMain.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.HideFilteredOutRows;
            this.Grid_ModuleMain.DisplayLayout.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.AllRowsInBand;
            this.Grid_ModuleMain.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_ModuleMain.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.Grid_ModuleMain.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Grid_ModuleMain.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Grid_ModuleMain.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance11.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Grid_ModuleMain.DisplayLayout.Override.TemplateAddRowAppearance = appearance11;
            this.Grid_ModuleMain.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.Grid_ModuleMain.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.Grid_ModuleMain.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.Grid_ModuleMain.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControlOnLastCell;
            this.Grid_ModuleMain.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.Grid_ModuleMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid_ModuleMain.DoubleClickOnEnter = false;
            this.Grid_ModuleMain.EditMode = true;
            this.Grid_ModuleMain.Location = new System.Drawing.Point(3, 3);
            this.Grid_ModuleMain.MaxBandDepth = 1;
            this.Grid_ModuleMain.Name = "Grid_ModuleMain";
            this.Grid_ModuleMain.NumericColumnsAlign = Infragistics.Win.HAlign.Right;
            this.Grid_ModuleMain.Size = new System.Drawing.Size(917, 219);
            this.Grid_ModuleMain.TabIndex = 0;
            this.Grid_ModuleMain.TextID = 804;
            this.Grid_ModuleMain.ValueChanged += new System.EventHandler(this.Grid_Module_ValueChanged);
            this.Grid_ModuleMain.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.Grid_ModuleMain_AfterCellUpdate);
            this.Grid_ModuleMain.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.Grid_ModuleMain_InitializeLayout);
            this.Grid_ModuleMain.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.Grid_ModuleMain_InitializeRow);
            this.Grid_ModuleMain.AfterCellListCloseUp += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.Grid_ModuleMain_AfterCellListCloseUp);
            this.Grid_ModuleMain.CellDataError += new Infragistics.Win.UltraWinGrid.CellDataErrorEventHandler(this.Grid_Module_CellDataError);
            this.Grid_ModuleMain.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Grid_ModuleMain_MouseUp);
            // 
            // Grid_ModuleSub
            // 
            this.Grid_ModuleSub.DevModeColumn = "ID";
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.Grid_ModuleSub.DisplayLayout.Appearance = appearance12;
            ultraGridBand2.ColHeadersVisible = false;
            this.Grid_ModuleSub.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.Grid_ModuleSub.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.True;
            appearance13.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance13.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance13.BorderColor = System.Drawing.SystemColors.Window;
            this.Grid_ModuleSub.DisplayLayout.GroupByBox.Appearance = appearance13;
            appearance14.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Grid_ModuleSub.DisplayLayout.GroupByBox.BandLabelAppearance = appearance14;
            this.Grid_ModuleSub.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance15.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance15.BackColor2 = System.Drawing.SystemColors.Control;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Grid_ModuleSub.DisplayLayout.GroupByBox.PromptAppearance = appearance15;
            this.Grid_ModuleSub.DisplayLayout.MaxColScrollRegions = 1;
            this.Grid_ModuleSub.DisplayLayout.MaxRowScrollRegions = 1;
            appearance16.BackColor = System.Drawing.SystemColors.Window;
            appearance16.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Grid_ModuleSub.DisplayLayout.Override.ActiveCellAppearance = appearance16;
            this.Grid_ModuleSub.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.Grid_ModuleSub.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinGroup;
            this.Grid_ModuleSub.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Synchronized;
            this.Grid_ModuleSub.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.Grid_ModuleSub.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_ModuleSub.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_ModuleSub.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_ModuleSub.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            this.Grid_ModuleSub.DisplayLayout.Override.CardAreaAppearance = appearance17;
            appearance18.BorderColor = System.Drawing.Color.Silver;
            appearance18.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.Grid_ModuleSub.DisplayLayout.Override.CellAppearance = appearance18;
            this.Grid_ModuleSub.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.Grid_ModuleSub.DisplayLayout.Override.CellPadding = 0;
            this.Grid_ModuleSub.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.VisibleRows;
            this.Grid_ModuleSub.DisplayLayout.Override.FilterOperandDropDownItems = ((Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems)(192));
            appearance19.BackColor = System.Drawing.SystemColors.Control;
            appearance19.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance19.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance19.BorderColor = System.Drawing.SystemColors.Window;
            this.Grid_ModuleSub.DisplayLayout.Override.GroupByRowAppearance = appearance19;
            appearance20.TextHAlignAsString = "Center";
            this.Grid_ModuleSub.DisplayLayout.Override.HeaderAppearance = appearance20;
            this.Grid_ModuleSub.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.Grid_ModuleSub.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
            appearance21.BackColor = System.Drawing.SystemColors.Window;
            appearance21.BorderColor = System.Drawing.Color.Silver;
            this.Grid_ModuleSub.DisplayLayout.Override.RowAppearance = appearance21;
            this.Grid_ModuleSub.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.HideFilteredOutRows;
            this.Grid_ModuleSub.DisplayLayout.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.AllRowsInBand;
            this.Grid_ModuleSub.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_ModuleSub.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.Grid_ModuleSub.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Grid_ModuleSub.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Grid_ModuleSub.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance22.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Grid_ModuleSub.DisplayLayout.Override.TemplateAddRowAppearance = appearance22;
            this.Grid_ModuleSub.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.Grid_ModuleSub.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.Grid_ModuleSub.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.Grid_ModuleSub.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControlOnLastCell;
            this.Grid_ModuleSub.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.Grid_ModuleSub.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid_ModuleSub.DoubleClickOnEnter = false;
            this.Grid_ModuleSub.EditMode = true;
            this.Grid_ModuleSub.Location = new System.Drawing.Point(3, 228);
            this.Grid_ModuleSub.MaxBandDepth = 1;
            this.Grid_ModuleSub.Name = "Grid_ModuleSub";
            this.Grid_ModuleSub.NumericColumnsAlign = Infragistics.Win.HAlign.Right;
            this.Grid_ModuleSub.Size = new System.Drawing.Size(917, 444);
            this.Grid_ModuleSub.TabIndex = 1;
            this.Grid_ModuleSub.TextID = 623;
            this.Grid_ModuleSub.ValueChanged += new System.EventHandler(this.Grid_Module_ValueChanged);
            this.Grid_ModuleSub.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.Grid_ModuleSub_AfterCellUpdate);
            this.Grid_ModuleSub.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.Grid_ModuleSub_InitializeLayout);
            this.Grid_ModuleSub.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.Grid_ModuleSub_InitializeRow);
            this.Grid_ModuleSub.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.Grid_ModuleSub_ClickCellButton);
            this.Grid_ModuleSub.AfterCellListCloseUp += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.Grid_ModuleSub_AfterCellListCloseUp);
            this.Grid_ModuleSub.CellDataError += new Infragistics.Win.UltraWinGrid.CellDataErrorEventHandler(this.Grid_Module_CellDataError);
            this.Grid_ModuleSub.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Grid_ModuleSub_MouseUp);
            // 
            // TLP_Main
            // 
            this.TLP_Main.ColumnCount = 1;
            this.TLP_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_Main.Controls.Add(this.Grid_ModuleSub, 0, 1);
            this.TLP_Main.Controls.Add(this.Grid_ModuleMain, 0, 0);
            this.TLP_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP_Main.Location = new System.Drawing.Point(0, 0);
            this.TLP_Main.Name = "TLP_Main";
            this.TLP_Main.RowCount = 2;
            this.TLP_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.TLP_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 66.66666F));
            this.TLP_Main.Size = new System.Drawing.Size(923, 675);
            this.TLP_Main.TabIndex = 2;
            // 
            // CtlAdminTrader_TraderDetailSystems
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.TLP_Main);
            this.Name = "CtlAdminTrader_TraderDetailSystems";
            this.Size = new System.Drawing.Size(923, 675);
            ((System.ComponentModel.ISupportInitialize)(this.Grid_ModuleMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_ModuleSub)).EndInit();
            this.TLP_Main.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
