/*
 * Shows a chart of daily hit counts for a trader, a customer or a single customer user over a
 * chosen date range and system, and exports the data as CSV or the chart as PNG. The caller runs
 * InitializeStatistics, which fills the object and system drop-downs, sets default dates and then
 * calls But_Load_Click. That load queries the hits, lets the export helper complete the list,
 * scales the Y axis and binds the list to the chart. The _Working flag stops the value-changed
 * handlers and the load from running while values are set in code. _HitEntries and the
 * _CurrentDate range from the last load are reused by the tooltip, the chart title and every
 * export.
 */
namespace LANVOLIA.Client.V2.Dialogs.KndVerw
{
    using MILATIA.Enums;
    using MILATIA.Windows.Forms;
    using MILATIA.Windows.Forms.Controls;
    using Infragistics.UltraChart.Resources.Appearance;
    using Infragistics.UltraChart.Shared.Events;
    using Infragistics.UltraChart.Shared.Styles;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinToolTip;
    using LANVOLIA.Client.V2.MyControls;
    using LANVOLIA.KndVerw.V3.Datatypes.Customer;
    using LANVOLIA.KndVerw.V3.Datatypes.MasterData;
    using LANVOLIA.KndVerw.V3.Datatypes.Trader;
    using LANVOLIA.V2.Datatypes;
    using LANVOLIA.V2.Datatypes.Enums;
    using LANVOLIA.V2.Datatypes.Response;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Windows.Forms;

    public class DlgKndVerwStatistics : MyForm
    {
        /// <summary>
        /// Set only in CustomerUser mode. The CustomerUser CSV export casts it to int, so it must
        /// hold a value in that mode.
        /// </summary>
        private int? _IKndNr = null;
        /// <summary>
        /// The list from the last successful load, after FillHits. Its order matches the chart
        /// rows, so the tooltip finds an entry by the chart's row index.
        /// </summary>
        private List<Hit> _HitEntries;
        private EStatisticState _StatisticState;
        /// <summary>
        /// True only in Trader mode. It makes Drop_Trader_InitializeLayout show the catalog
        /// (ParentBez) column.
        /// </summary>
        private bool _HasParentBez = false;
        private Trader _Trader = null;
        private string _CustomerNo;
        /// <summary>
        /// Created in OnCreateControl and left disabled. The chart hover handlers show and hide it
        /// with explicit calls.
        /// </summary>
        private UltraToolTipManager _TTM_Statistic = null;
        private UltraToolTipInfo _StatisticToolTip = null;
        /// <summary>
        /// The range actually used by the last load, which may differ from the pickers when a
        /// preset month range is chosen. Titles, file names and exports use this range.
        /// </summary>
        private DateTime _CurrentDateTo;
        private DateTime _CurrentDateFrom;
        /// <summary>
        /// Rows bound to Drop_System. The first row has ID -99. Drop_System_CreateDataSource always
        /// keeps that row visible, and Statistic_ValueChanged falls back to it.
        /// </summary>
        private List<StatisticDateHandlerObject> _Systems;

        private System.ComponentModel.IContainer components = null;
        private MyComboBox Drop_StatisticObject;
        private MyGroupBox GB_Main;
        private MyRadioButton RB_LastThreeMonths;
        private MyRadioButton RB_LastSixMonths;
        private MyGroupBox GB_DatePickerBox;
        private MyButton But_Load;
        private MyLabel Lab_DateTo;
        private MyLabel Lab_DateFrom;
        private MyRadioButton RB_LastMonth;
        private MyButton ExportCSVUserButton;
        private MyUltraChart UC_Chart;
        private MyRadioButton RB_ByDate;
        private MyDateTimeEditor DTE_From;
        private MyDateTimeEditor DTE_To;
        private MyComboBox Drop_System;
        private MyButton But_SaveAsPNG;
        private System.Windows.Forms.SaveFileDialog SFD_Export;
        private MyButton ExportCSVTraderButton;

        public DlgKndVerwStatistics()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Builds the chart tooltip and sets the trader-only button and headers. It reads
        /// _StatisticState, so the mode set by InitializeStatistics takes effect here only if that
        /// call comes before the control is created.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            _TTM_Statistic = new UltraToolTipManager();
            _TTM_Statistic.ContainingControl = this;
            _TTM_Statistic.Enabled = false;
            _TTM_Statistic.InitialDelay = 0;
            _TTM_Statistic.ToolTipImage = ToolTipImage.Info;
            _TTM_Statistic.ToolTipTextStyle = ToolTipTextStyle.Formatted;
            _TTM_Statistic.ToolTipTitle = _lManager.GetText(597);
            _TTM_Statistic.ToolTipTitleAppearance.Image = Properties.Resources.InformationButton;
            // The tooltip stays open for 20000 ms, which is 20 seconds.
            _TTM_Statistic.AutoPopDelay = 20000;
            this.DataModule.Functions.StyleManager.ApplyStyle(_TTM_Statistic);
            // The tooltip bound to the chart. UC_Chart_DataItemOver writes its formatted text into
            // it.
            _StatisticToolTip = _TTM_Statistic.GetUltraToolTip(UC_Chart);
            if (_StatisticState == EStatisticState.Trader)
            {
                ExportCSVTraderButton.Visible = true;
                // The designer hides the column headers. Trader mode shows them so that the
                // catalog and name captions set in Drop_Trader_InitializeLayout can be seen.
                Drop_StatisticObject.DisplayLayout.Bands[0].ColHeadersVisible = true;
            }
            else
            {
                ExportCSVTraderButton.Visible = false;
            }
        }

        /// <summary>
        /// Must be called before the dialog is used. Only the list that matches statisticState is
        /// read; if that list is null, the object drop-down stays unbound and disabled as set in
        /// the designer. The Trader branch also leaves it disabled, so the trader is fixed at the
        /// one passed in. The method ends by loading the chart once.
        /// </summary>
        public void InitializeStatistics(Trader trader, EStatisticState statisticState, List<Customer> customerList, 
            List<CustomerUser> customerUserList, int? ikndnr, string customerno, int? selectedCustomerNo, short? selectedUser)
        {
            List<StatisticDateHandlerObject> items = new List<StatisticDateHandlerObject>();
            
            // Stops Statistic_ValueChanged, Drop_System_ValueChanged and But_Load_Click from
            // reacting while the data sources and values below are set in code.
            _Working = true;
            _Trader = trader;
            _StatisticState = statisticState;
            _CustomerNo = customerno;

            if (_StatisticState == EStatisticState.Trader)
            {
                this.TextID = 677;
                _HasParentBez = true;

                // Lists every known trader with its catalog as the parent.
                // Drop_Trader_InitializeLayout may later filter these rows to one catalog.
                foreach (Trader liste in this.DataModule.Functions.Kundenverwaltung.Trader.Traders.Values)
                {
                    items.Add(new StatisticDateHandlerObject { ID = liste.ID, DataBez = liste.Bez, ParentBez = liste.CatalogBez, ParentID = liste.CatalogID });
                }
                Drop_StatisticObject.DisplayMember = "DataBez";
                Drop_StatisticObject.ValueMember = "ID";
                // Setting DataSource raises InitializeLayout. Because _StatisticState and
                // _HasParentBez are already set at this point, the layout handler sees the right
                // mode.
                Drop_StatisticObject.DataSource = items;
                Drop_StatisticObject.Value = trader.ID;
            }
            else if (EStatisticState.Customer == _StatisticState && customerList != null)
            {
                this.TextID = 773;
                foreach (Customer liste in customerList)
                {
                    // Each customer must have IKndNr set, since .Value is read directly.
                    items.Add(new StatisticDateHandlerObject { ID = liste.IKndNr.Value, DataBez = liste.CustomerNo });
                }
                Drop_StatisticObject.Enabled = true;
                Drop_StatisticObject.DisplayMember = "DataBez";
                Drop_StatisticObject.ValueMember = "ID";
                Drop_StatisticObject.DataSource = items;
                Drop_StatisticObject.Value = selectedCustomerNo;
            }
            else if (EStatisticState.CustomerUser == _StatisticState && customerUserList != null)
            {
                this.TextID = 750;
                _IKndNr = ikndnr;

                foreach (CustomerUser liste in customerUserList)
                {
                    // Every row carries the same customer number in ID, and the user number in
                    // ID2. ValueMember is therefore ID2, and the user is selected by LfdNr.
                    items.Add(new StatisticDateHandlerObject { ID = _IKndNr.Value, ID2 = liste.LfdNr, DataBez = liste.GetModuleMain(-1).GetKeySetting(1).Value });
                }
                
                Drop_StatisticObject.Enabled = true;
                Drop_StatisticObject.DisplayMember = "DataBez";
                Drop_StatisticObject.ValueMember = "ID2";
                Drop_StatisticObject.DataSource = items;
                Drop_StatisticObject.Value = selectedUser;
            }

            // Starts with the ID -99 entry, then adds only the master modules whose Statistic flag
            // is set.
            _Systems = new List<StatisticDateHandlerObject>();
            _Systems.Add(new StatisticDateHandlerObject { ID = -99, DataBez = _lManager.GetText(691) });
            foreach (ModuleMain item in this.DataModule.Functions.Kundenverwaltung.MasterData.ModuleMains.Values)
            {
                if (item.Statistic)
                {
                    _Systems.Add(new StatisticDateHandlerObject { ID = item.ID, DataBez = item.Bez });
                }
            }
            Drop_System.DisplayMember = "DataBez";
            Drop_System.ValueMember = "ID";
            Drop_System.DataSource = _Systems;
            // Filters the systems down to those the current trader has, and applies the trader's
            // own names.
            Drop_System_CreateDataSource();
            
            _Working = true;
            // Restores the system saved by the last load, because But_Load_Click writes it to the
            // settings.
            Drop_System.Value = (int)this.DataModule.Settings.Kundenverwaltung.StatisticSystem;
            // The defaults are a 29-day window ending yesterday. For example, if today is the 30th
            // of a 31-day month, the range runs from the 1st to the 29th. Both maximum dates are
            // yesterday, so the current day cannot be picked.
            DTE_From.DateTime = DateTime.Now.AddDays(-29);
            DTE_To.DateTime = DateTime.Now.AddDays(-1);
            DTE_From.MaxDate = DateTime.Now.AddDays(-1);
            DTE_To.MaxDate = DateTime.Now.AddDays(-1);
            UC_Chart.Axis.X.Labels.ItemFormatString = String.Empty;
            UC_Chart.EmptyChartText = _lManager.GetText(840);
            // The flag is cleared before the explicit load, because But_Load_Click returns at once
            // while _Working is true.
            _Working = false;
            But_Load_Click(null, null);
        }

        /// <summary>
        /// Rebuilds the row filter on Drop_System's ID column. It keeps ID -99 and adds one Equals
        /// condition per system the current trader has a TraderModuleMain for; the OR operator set
        /// in Drop_System_InitializeLayout then shows a row if any condition matches. It also
        /// renames each available system to the trader's own name, or to the master name if the
        /// trader's name is empty. Names are changed in place in _Systems, so rows the trader lacks
        /// keep their earlier names but stay hidden.
        /// </summary>
        private void Drop_System_CreateDataSource()
        {
            // Clears the old conditions first; otherwise the systems of a previously selected
            // trader would stay visible.
            Drop_System.DisplayLayout.Bands[0].ColumnFilters["ID"].ClearFilterConditions();
            Drop_System.DisplayLayout.Bands[0].ColumnFilters["ID"].FilterConditions.Add(FilterComparisionOperator.Equals, -99);
            foreach(StatisticDateHandlerObject item in _Systems)
            {
                TraderModuleMain TrdModuleMain = _Trader.Detail.GetTraderModuleMain((short)item.ID);
                if (TrdModuleMain != null)
                {
                    if (TrdModuleMain.Bez != null && TrdModuleMain.Bez.Length > 0)
                    {
                        item.DataBez = TrdModuleMain.Bez;
                    }
                    else if (this.DataModule.Functions.Kundenverwaltung.MasterData.ModuleMains.TryGetValue((short)item.ID, out ModuleMain module))
                    {
                        item.DataBez = module.Bez;
                    }
                    Drop_System.DisplayLayout.Bands[0].ColumnFilters["ID"].FilterConditions.Add(FilterComparisionOperator.Equals, item.ID);
                }
            }
            Drop_System.DisplayLayout.Bands[0].Columns["DataBez"].PerformAutoResize(PerformAutoSizeType.VisibleRows, false);
        }
 
        private void Drop_System_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // OR is needed because the filter holds several Equals conditions on one column; with
            // AND, no row could match more than one of them.
            e.Layout.Bands[0].ColumnFilters["ID"].LogicalOperator = FilterLogicalOperator.Or;
            e.Layout.Bands[0].Columns["DataBez"].Hidden = false;
            e.Layout.Bands[0].Columns["DataBez"].SortIndicator = SortIndicator.Ascending;
            e.Layout.Bands[0].Columns["DataBez"].PerformAutoResize(PerformAutoSizeType.VisibleRows, false);
            e.Layout.Bands[0].Columns["DataBez"].Header.VisiblePosition = 0;
        }

        /// <summary>
        /// Handles InitializeLayout for Drop_StatisticObject. In Trader mode, when not restricted
        /// and the setting asks for it, it adds a filter that keeps only traders whose catalog
        /// (ParentID) equals the configured KID. When parent names exist, the catalog column comes
        /// first and the name second, both sorted ascending.
        /// </summary>
        private void Drop_Trader_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            if (_StatisticState == EStatisticState.Trader && !this.DataModule.IsRestrictedMode && this.DataModule.Settings.Kundenverwaltung.LoadOnlyCatalogueTrader)
            {
                Drop_StatisticObject.DisplayLayout.Bands[0].ColumnFilters["ParentID"].FilterConditions.Add(FilterComparisionOperator.Equals,(int)this.DataModule.Settings.KID);
            }
            if (_HasParentBez)
            {
                e.Layout.Bands[0].Columns["ParentBez"].Header.Caption = _lManager.GetText(576);
                e.Layout.Bands[0].Columns["ParentBez"].Hidden = false;
                e.Layout.Bands[0].Columns["ParentBez"].SortIndicator = SortIndicator.Ascending;
                e.Layout.Bands[0].Columns["ParentBez"].PerformAutoResize(PerformAutoSizeType.VisibleRows, false);
                e.Layout.Bands[0].Columns["ParentBez"].Header.VisiblePosition = 0;
            }
            e.Layout.Bands[0].Columns["DataBez"].Header.Caption = _lManager.GetText(646);
            e.Layout.Bands[0].Columns["DataBez"].Hidden = false;
            e.Layout.Bands[0].Columns["DataBez"].SortIndicator = SortIndicator.Ascending;
            e.Layout.Bands[0].Columns["DataBez"].PerformAutoResize(PerformAutoSizeType.VisibleRows, false);
            e.Layout.Bands[0].Columns["DataBez"].Header.VisiblePosition = 1;
        }

        private void UC_Chart_DataItemOver(object sender, ChartDataEventArgs e)
        {
            // Looks up the date by the hovered row index in _HitEntries, which works because that
            // list is the chart's data source. The count uses the "#,0" format, so 12345 shows as
            // 12,345 (the separator depends on the culture).
            _StatisticToolTip.ToolTipTextFormatted = string.Format("<br/><b>{0}:</b> {1:dd.MM.yyyy}<br/><b>{2}:</b> {3:#,0}", _lManager.GetText(629), _HitEntries[e.DataRow].Date, _lManager.GetText(872), Convert.ToInt32(e.DataValue));
            _TTM_Statistic.ShowToolTip(UC_Chart);
        }

        private void UC_Chart_DataItemOut(object sender, ChartDataEventArgs e)
        {
            _TTM_Statistic.HideToolTip();
        }
      
        /// <summary>
        /// Loads and charts the hits for the selected object and system. It returns at once while
        /// _Working is set. Each load saves the chosen system to the settings, so the next dialog
        /// opens with it.
        /// </summary>
        private void But_Load_Click(object sender, EventArgs e)
        {
            if (_Working)
            {
                return;
            }
            Result<List<Hit>> result = null;
            _CurrentDateFrom = DTE_From.DateTime;
            _CurrentDateTo = DTE_To.DateTime;
            this.DataModule.Settings.Kundenverwaltung.StatisticSystem = (short)(int)Drop_System.Value;
            this.DataModule.Settings.Save();

            // Preset ranges cover whole calendar months and end on the last day of the previous
            // month. If today is in May: "last month" gives 1 April to 30 April, "three months"
            // gives 1 February to 30 April, and "six months" gives 1 November of the previous year
            // to 30 April.
            if (!RB_ByDate.Checked)
            {
                DateTime DtNow = DateTime.Now;
                _CurrentDateTo = (new DateTime(DtNow.Year, DtNow.Month, 1)).AddDays(-1);
                if (RB_LastSixMonths.Checked)
                {
                    _CurrentDateFrom = new DateTime(DtNow.AddMonths(-6).Year, DtNow.AddMonths(-6).Month, 1);
                }
                else if (RB_LastThreeMonths.Checked)
                {
                    _CurrentDateFrom = new DateTime(DtNow.AddMonths(-3).Year, DtNow.AddMonths(-3).Month, 1);
                }
                else if (RB_LastMonth.Checked)
                {
                    _CurrentDateFrom = new DateTime(DtNow.AddMonths(-1).Year, DtNow.AddMonths(-1).Month, 1);
                }
            }

            if (_StatisticState == EStatisticState.Trader)
            {
                // Trader mode queries by _Trader.ID, not by the drop-down value;
                // Statistic_ValueChanged keeps the two in step. Note that the end date is passed
                // before the start date here and in the calls below.
                result = this.DataModule.Functions.Kundenverwaltung.Trader.GetTraderHits(_Trader.ID, (short)(int)Drop_System.SelectedRow.Cells["ID"].Value, _CurrentDateTo, _CurrentDateFrom);
            }
            else if (_StatisticState == EStatisticState.Customer)
            {
                result = this.DataModule.Functions.Kundenverwaltung.Customer.GetCustomerUserHits((short)(int)Drop_System.SelectedRow.Cells["ID"].Value, (int)Drop_StatisticObject.SelectedRow.Cells["ID"].Value, null, _CurrentDateTo, _CurrentDateFrom);
            }
            else if(_StatisticState == EStatisticState.CustomerUser)
            {
                // CustomerUser mode passes the user number from ID2. Customer mode passes null for
                // the user.
                result = this.DataModule.Functions.Kundenverwaltung.Customer.GetCustomerUserHits((short)(int)Drop_System.SelectedRow.Cells["ID"].Value, (int)Drop_StatisticObject.SelectedRow.Cells["ID"].Value, (short)Drop_StatisticObject.SelectedRow.Cells["ID2"].Value, _CurrentDateTo, _CurrentDateFrom);
            }
            
            if (result.Code == EError.None)
            {
                _HitEntries = result.Value;
                // Passes the list by ref over the loaded range, so the helper may change or
                // replace it. _HitEntries is read only after this call.
                this.DataModule.Functions.Kundenverwaltung.Export.FillHits(ref _HitEntries, _CurrentDateFrom, _CurrentDateTo);

                // Resets RangeMax and then raises it to the largest count. The designer sets
                // RangeType to Custom, so the axis uses this value.
                UC_Chart.Axis.Y.RangeMax = 0;
                UC_Chart.Axis.Y.TickmarkStyle = AxisTickStyle.Percentage;
                foreach (Hit daten in _HitEntries)
                {
                    if (daten.Count > UC_Chart.Axis.Y.RangeMax)
                    {
                        UC_Chart.Axis.Y.RangeMax = daten.Count;
                    }
                    // Only Mondays get a date label, which keeps the X axis readable; all other
                    // days get an empty label.
                    if (daten.Date.DayOfWeek == DayOfWeek.Monday)
                    {
                        daten.Label = daten.Date.ToShortDateString();
                    }
                    else
                    {
                        daten.Label = "";
                    }
                }
                // The tick interval and label width grow with the peak count, and RangeMax is
                // rounded up to a whole tick. For example, a peak of 37 falls in the "< 101" tier,
                // gets an interval of 5, and RoundToNextTick(37, 5) gives 40.
                if (UC_Chart.Axis.Y.RangeMax < 31)
                {
                    UC_Chart.Axis.Y.TickmarkInterval = 1;
                    UC_Chart.Axis.Y.RangeMax = RoundToNextTick((int)UC_Chart.Axis.Y.RangeMax, (int)UC_Chart.Axis.Y.TickmarkInterval);
                    UC_Chart.Axis.Y.Extent = 30;
                }
                else if (UC_Chart.Axis.Y.RangeMax < 101)
                {
                    UC_Chart.Axis.Y.TickmarkInterval = 5;
                    UC_Chart.Axis.Y.RangeMax = RoundToNextTick((int)UC_Chart.Axis.Y.RangeMax, (int)UC_Chart.Axis.Y.TickmarkInterval);
                    UC_Chart.Axis.Y.Extent = 30;
                }
                else if (UC_Chart.Axis.Y.RangeMax < 1001)
                {
                    UC_Chart.Axis.Y.TickmarkInterval = 50;
                    UC_Chart.Axis.Y.RangeMax = RoundToNextTick((int)UC_Chart.Axis.Y.RangeMax, (int)UC_Chart.Axis.Y.TickmarkInterval);
                    UC_Chart.Axis.Y.Extent = 30;
                }
                else if (UC_Chart.Axis.Y.RangeMax < 5001)
                {
                    UC_Chart.Axis.Y.TickmarkInterval = 500;
                    UC_Chart.Axis.Y.RangeMax = RoundToNextTick((int)UC_Chart.Axis.Y.RangeMax, (int)UC_Chart.Axis.Y.TickmarkInterval);
                    UC_Chart.Axis.Y.Extent = 30;
                }
                else if (UC_Chart.Axis.Y.RangeMax < 20001)
                {
                    UC_Chart.Axis.Y.TickmarkInterval = 1000;
                    UC_Chart.Axis.Y.RangeMax = RoundToNextTick((int)UC_Chart.Axis.Y.RangeMax, (int)UC_Chart.Axis.Y.TickmarkInterval);
                    UC_Chart.Axis.Y.Extent = 40;
                }
                else if (UC_Chart.Axis.Y.RangeMax < 100001)
                {
                    UC_Chart.Axis.Y.TickmarkInterval = 10000;
                    UC_Chart.Axis.Y.RangeMax = RoundToNextTick((int)UC_Chart.Axis.Y.RangeMax, (int)UC_Chart.Axis.Y.TickmarkInterval);
                    UC_Chart.Axis.Y.Extent = 40;
                }
                else
                {
                    UC_Chart.Axis.Y.TickmarkInterval = 50000;
                    UC_Chart.Axis.Y.RangeMax = RoundToNextTick((int)UC_Chart.Axis.Y.RangeMax, (int)UC_Chart.Axis.Y.TickmarkInterval);
                    UC_Chart.Axis.Y.Extent = 50;
                }

                // The title reads "Parent - Name (System)" with the range on a second line. Only
                // trader rows have a ParentBez, so other modes start with an empty prefix.
                StatisticDateHandlerObject statisticObject = (StatisticDateHandlerObject)Drop_StatisticObject.SelectedRow.ListObject;
                UC_Chart.TitleTop.Text = string.Format("{0} {1} ({2})\n{3} - {4}", (statisticObject.ParentBez == null ? "" : statisticObject.ParentBez + " -"), statisticObject.DataBez, ((StatisticDateHandlerObject)Drop_System.SelectedRow.ListObject).DataBez, _CurrentDateFrom.ToShortDateString(), _CurrentDateTo.ToShortDateString());
                // With no hits the data source is cleared, so the chart shows the EmptyChartText
                // set in InitializeStatistics.
                if (_HitEntries.Count == 0)
                {
                    UC_Chart.DataSource = null;
                }
                else
                {
                    UC_Chart.DataSource = _HitEntries;
                }     
            }
            else
            {
                ErrorMessages.ShowError(_lManager, this, result, this.DataModule.Arguments.ShowErrMsg);
            }
        }
        
        /// <summary>
        /// Exports per-customer hits as CSV for the last loaded range, not the current picker
        /// values. The suggested file name is Name_ddMMyyyy_ddMMyyyy.csv. Any exception is shown as
        /// a message box with the title text 596.
        /// </summary>
        private void But_ExportCSV_Click(object sender, EventArgs e)
        {
            try
            {
                SFD_Export.Filter = "CSV (*.csv)|*.csv";
                SFD_Export.FileName = string.Format("{0}_{1:ddMMyyyy}_{2:ddMMyyyy}.csv", ((StatisticDateHandlerObject)Drop_StatisticObject.SelectedRow.ListObject).DataBez, _CurrentDateFrom, _CurrentDateTo);
                if (SFD_Export.ShowDialog(this) == DialogResult.OK)
                {
                    Result<List<CustomerHits>> result = new Result<List<CustomerHits>>();
                    if (_StatisticState == EStatisticState.Trader)
                    {
                        // Trader mode asks for the hits of every customer of the trader: the
                        // customer and user arguments are null.
                        result = this.DataModule.Functions.Kundenverwaltung.Customer.GetCustomerHits(_Trader.ID, (short)(int)Drop_System.SelectedRow.Cells["ID"].Value, null, null, _CurrentDateTo, _CurrentDateFrom);
                    }
                    else if (_StatisticState == EStatisticState.Customer)
                    {
                        result = this.DataModule.Functions.Kundenverwaltung.Customer.GetCustomerHits(null, (short)(int)Drop_System.SelectedRow.Cells["ID"].Value, ((int)Drop_StatisticObject.SelectedRow.Cells["ID"].Value), null, _CurrentDateTo, _CurrentDateFrom);
                    }
                    else if(_StatisticState == EStatisticState.CustomerUser)
                    {
                        // CustomerUser mode makes no server call. It wraps the already loaded
                        // _HitEntries in one customer with one user, so the file holds exactly the
                        // charted data.
                        CustomerHits tempCustomerHits = new CustomerHits { IKndNr = (int)_IKndNr, CustomerNo = _CustomerNo, 
                            UserHits = new List<CustomerUserHits>() { new CustomerUserHits { LfdNr = (short)Drop_StatisticObject.SelectedRow.Cells["ID2"].Value, Username = (string)Drop_StatisticObject.SelectedRow.Cells["DataBez"].Value, Hits = new List<Hit>() } } 
                        };
                        foreach (Hit hit in _HitEntries)
                        {
                            tempCustomerHits.UserHits[0].Hits.Add(hit);
                        }
                        result.Value = new List<CustomerHits> { tempCustomerHits };
                    }
                    if (result.Code == EError.None)
                    {
                        this.DataModule.Functions.Kundenverwaltung.Export.ExportUserHitsToFile(Path.GetDirectoryName(SFD_Export.FileName), Path.GetFileName(SFD_Export.FileName), result, _CurrentDateFrom, _CurrentDateTo, _Trader);
                        ManagedMessageBox.Show(_lManager, this, 683, 597, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        ErrorMessages.ShowError(_lManager, this, result, this.DataModule.Arguments.ShowErrMsg, 595);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, this.DataModule.LanguageManager.GetText(596), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The button is visible only in Trader mode. It writes the charted trader totals
        /// (_HitEntries) directly, while the other export fetches per-customer hits. It uses the
        /// same file-name pattern and error handling.
        /// </summary>
        private void ExportCSVTraderButton_Click(object sender, EventArgs e)
        {
            try
            {
                SFD_Export.Filter = "CSV (*.csv)|*.csv";
                SFD_Export.FileName = string.Format("{0}_{1:ddMMyyyy}_{2:ddMMyyyy}.csv", ((StatisticDateHandlerObject)Drop_StatisticObject.SelectedRow.ListObject).DataBez, _CurrentDateFrom, _CurrentDateTo);
                if (SFD_Export.ShowDialog(this) == DialogResult.OK)
                {
                    this.DataModule.Functions.Kundenverwaltung.Export.ExportTraderHitsToFile(Path.GetDirectoryName(SFD_Export.FileName), Path.GetFileName(SFD_Export.FileName), _HitEntries, _CurrentDateFrom, _CurrentDateTo, _Trader);
                    ManagedMessageBox.Show(_lManager, this, 683, 597, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, this.DataModule.LanguageManager.GetText(596), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Saves a copy of the chart's current image as PNG, using the same Name_from_to naming as
        /// the CSV exports.
        /// </summary>
        private void But_SaveAsPNG_Click(object sender, EventArgs e)
        {
            SFD_Export.Filter = "PNG (*.png)|*.png";
            SFD_Export.FileName = string.Format("{0}_{1:ddMMyyyy}_{2:ddMMyyyy}.png", ((StatisticDateHandlerObject)Drop_StatisticObject.SelectedRow.ListObject).DataBez, _CurrentDateFrom, _CurrentDateTo);
            if (SFD_Export.ShowDialog(this) == DialogResult.OK)
            {
                ((Bitmap)UC_Chart.Image.Clone()).Save(SFD_Export.FileName, ImageFormat.Png);
            }
        }

        /// <summary>
        /// Returns the smallest multiple of tickValue that is at least currentMax, for non-negative
        /// currentMax. The loop keeps the last step below currentMax + tickValue. For example, (37,
        /// 5) gives 40, (40, 5) gives 40, and (0, 1) gives 0. tickValue must be positive, otherwise
        /// i never moves past zero.
        /// </summary>
        protected int RoundToNextTick(int currentMax, int tickValue)
        {
            int roundUpNumber = 0;
            for (int i = 0; i < currentMax + tickValue; i = i + tickValue)
            {
                roundUpNumber = i;
            }

            return roundUpNumber;
        }

        /// <summary>
        /// Runs when the selected trader, customer or user changes. While _Working is set, it
        /// switches _Trader in Trader mode, re-filters the systems for that trader, and keeps the
        /// previous system if it is still visible, otherwise ID -99. It then clears the flag and
        /// loads once, so the system change in between does not trigger a second load.
        /// </summary>
        private void Statistic_ValueChanged(object sender, EventArgs e)
        {
            if (_Working || this.Drop_System.SelectedRow == null || this.Drop_StatisticObject.SelectedRow == null)
            {
                return;
            }
            _Working = true;

            if (_StatisticState == EStatisticState.Trader)
            {
                _Trader = this.DataModule.Functions.Kundenverwaltung.Trader.Traders[(int)Drop_StatisticObject.SelectedRow.Cells["ID"].Value];
            }

            int tempSystem = (int)Drop_System.Value;

            Drop_System_CreateDataSource();
            Drop_System.Value = tempSystem;
            if (Drop_System.SelectedRow == null || Drop_System.SelectedRow.IsFilteredOut)
            {
                // The previous system may be filtered out for the new trader, and loading with a
                // hidden system is not allowed here.
                Drop_System.Value = -99;
            }

            _Working = false;
            But_Load_Click(null, null);
        }

        private void Drop_System_ValueChanged(object sender, EventArgs e)
        {
            if (_Working)
            {
                return;
            }
            But_Load_Click(null, null);
        }

        /// <summary>
        /// Branches on which radio raised the event, not on its new state. The date radio enables
        /// the pickers and the Load button and does not load; the user presses Load. A preset radio
        /// disables them and loads only when it becomes checked, because the radio losing the check
        /// raises the event too.
        /// </summary>
        private void Radio_CheckedChanged(object sender, EventArgs e)
        {
            if ((ManagedRadioButton)sender == RB_ByDate)
            {
                But_Load.Enabled = true;
                DTE_From.Enabled = true;
                DTE_To.Enabled = true;
                return;
            }
            else
            {
                But_Load.Enabled = false;
                DTE_From.Enabled = false;
                DTE_To.Enabled = false;
            }
            if (((ManagedRadioButton)sender).Checked)
            {
                But_Load_Click(sender, e);
            }
        }

        /// <summary>
        /// Keeps From no later than To by moving the other picker. If From is moved past To, To is
        /// set to the same value. That change raises this handler again, but the check is then
        /// false, so it does not loop.
        /// </summary>
        private void DateTime_ValueChanged(object sender, EventArgs e)
        {
            if (sender == DTE_From)
            {
                if (DTE_From.DateTime.Ticks > DTE_To.DateTime.Ticks)
                {
                    DTE_To.DateTime = DTE_From.DateTime;
                }
            }
            if (sender == DTE_To)
            {
                if (DTE_To.DateTime.Ticks < DTE_From.DateTime.Ticks)
                {
                    DTE_From.DateTime = DTE_To.DateTime;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The object drop-down starts disabled, the date radio starts checked,
        /// and both pickers have a minimum date. The chart's Y range is Custom so code-set limits
        /// apply, and its built-in tooltips are set to Never so the custom tooltip manager is used.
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
            Infragistics.UltraChart.Resources.Appearance.PaintElement paintElement1 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            Infragistics.UltraChart.Resources.Appearance.ColumnChartAppearance columnChartAppearance1 = new Infragistics.UltraChart.Resources.Appearance.ColumnChartAppearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            this.Drop_StatisticObject = new LANVOLIA.Client.V2.MyControls.MyComboBox();
            this.GB_Main = new LANVOLIA.Client.V2.MyControls.MyGroupBox();
            this.RB_ByDate = new LANVOLIA.Client.V2.MyControls.MyRadioButton();
            this.GB_DatePickerBox = new LANVOLIA.Client.V2.MyControls.MyGroupBox();
            this.DTE_To = new LANVOLIA.Client.V2.MyControls.MyDateTimeEditor();
            this.DTE_From = new LANVOLIA.Client.V2.MyControls.MyDateTimeEditor();
            this.But_Load = new LANVOLIA.Client.V2.MyControls.MyButton();
            this.Lab_DateTo = new LANVOLIA.Client.V2.MyControls.MyLabel();
            this.Lab_DateFrom = new LANVOLIA.Client.V2.MyControls.MyLabel();
            this.RB_LastMonth = new LANVOLIA.Client.V2.MyControls.MyRadioButton();
            this.RB_LastThreeMonths = new LANVOLIA.Client.V2.MyControls.MyRadioButton();
            this.RB_LastSixMonths = new LANVOLIA.Client.V2.MyControls.MyRadioButton();
            this.ExportCSVUserButton = new LANVOLIA.Client.V2.MyControls.MyButton();
            this.UC_Chart = new LANVOLIA.Client.V2.MyControls.MyUltraChart();
            this.Drop_System = new LANVOLIA.Client.V2.MyControls.MyComboBox();
            this.But_SaveAsPNG = new LANVOLIA.Client.V2.MyControls.MyButton();
            this.SFD_Export = new System.Windows.Forms.SaveFileDialog();
            this.ExportCSVTraderButton = new LANVOLIA.Client.V2.MyControls.MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.Drop_StatisticObject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GB_Main)).BeginInit();
            this.GB_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GB_DatePickerBox)).BeginInit();
            this.GB_DatePickerBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DTE_To)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTE_From)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UC_Chart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Drop_System)).BeginInit();
            this.SuspendLayout();
            // 
            // Drop_StatisticObject
            // 
            this.Drop_StatisticObject.AutoSize = false;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.Drop_StatisticObject.DisplayLayout.Appearance = appearance1;
            this.Drop_StatisticObject.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridBand1.ColHeadersVisible = false;
            this.Drop_StatisticObject.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.Drop_StatisticObject.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.Drop_StatisticObject.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Drop_StatisticObject.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.Drop_StatisticObject.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Drop_StatisticObject.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.Drop_StatisticObject.DisplayLayout.MaxColScrollRegions = 1;
            this.Drop_StatisticObject.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Drop_StatisticObject.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.Drop_StatisticObject.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.Drop_StatisticObject.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.Drop_StatisticObject.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.Drop_StatisticObject.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.Drop_StatisticObject.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.Drop_StatisticObject.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            this.Drop_StatisticObject.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.Drop_StatisticObject.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.Drop_StatisticObject.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.Drop_StatisticObject.DisplayLayout.Override.CellAppearance = appearance8;
            this.Drop_StatisticObject.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.Drop_StatisticObject.DisplayLayout.Override.CellPadding = 0;
            this.Drop_StatisticObject.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            this.Drop_StatisticObject.DisplayLayout.Override.FilterOperandDropDownItems = ((Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems)((Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems.CellValues | Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems.ShowNone)));
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.Drop_StatisticObject.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.Drop_StatisticObject.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.Drop_StatisticObject.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.Drop_StatisticObject.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.Drop_StatisticObject.DisplayLayout.Override.RowAppearance = appearance11;
            this.Drop_StatisticObject.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.HideFilteredOutRows;
            this.Drop_StatisticObject.DisplayLayout.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.AllRowsInBand;
            this.Drop_StatisticObject.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.Drop_StatisticObject.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.Drop_StatisticObject.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Drop_StatisticObject.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Drop_StatisticObject.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Drop_StatisticObject.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.Drop_StatisticObject.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.Drop_StatisticObject.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.Drop_StatisticObject.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.Drop_StatisticObject.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.Drop_StatisticObject.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.Drop_StatisticObject.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.Drop_StatisticObject.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.Drop_StatisticObject.Enabled = false;
            this.Drop_StatisticObject.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Drop_StatisticObject.Location = new System.Drawing.Point(12, 12);
            this.Drop_StatisticObject.MaxBandDepth = 1;
            this.Drop_StatisticObject.Name = "Drop_StatisticObject";
            this.Drop_StatisticObject.Size = new System.Drawing.Size(188, 25);
            this.Drop_StatisticObject.TabIndex = 4;
            this.Drop_StatisticObject.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.Drop_Trader_InitializeLayout);
            this.Drop_StatisticObject.ValueChanged += new System.EventHandler(this.Statistic_ValueChanged);
            // 
            // GB_Main
            // 
            this.GB_Main.Controls.Add(this.RB_ByDate);
            this.GB_Main.Controls.Add(this.GB_DatePickerBox);
            this.GB_Main.Controls.Add(this.RB_LastMonth);
            this.GB_Main.Controls.Add(this.RB_LastThreeMonths);
            this.GB_Main.Controls.Add(this.RB_LastSixMonths);
            this.GB_Main.Location = new System.Drawing.Point(12, 76);
            this.GB_Main.Name = "GB_Main";
            this.GB_Main.Size = new System.Drawing.Size(188, 248);
            this.GB_Main.TabIndex = 5;
            this.GB_Main.TextID = -1;
            // 
            // RB_ByDate
            // 
            this.RB_ByDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.RB_ByDate.Checked = true;
            this.RB_ByDate.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RB_ByDate.Location = new System.Drawing.Point(6, 96);
            this.RB_ByDate.Name = "RB_ByDate";
            this.RB_ByDate.Size = new System.Drawing.Size(176, 25);
            this.RB_ByDate.TabIndex = 4;
            this.RB_ByDate.TabStop = true;
            this.RB_ByDate.UseVisualStyleBackColor = true;
            this.RB_ByDate.CheckedChanged += new System.EventHandler(this.Radio_CheckedChanged);
            // 
            // GB_DatePickerBox
            // 
            this.GB_DatePickerBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GB_DatePickerBox.Controls.Add(this.DTE_To);
            this.GB_DatePickerBox.Controls.Add(this.DTE_From);
            this.GB_DatePickerBox.Controls.Add(this.But_Load);
            this.GB_DatePickerBox.Controls.Add(this.Lab_DateTo);
            this.GB_DatePickerBox.Controls.Add(this.Lab_DateFrom);
            this.GB_DatePickerBox.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GB_DatePickerBox.Location = new System.Drawing.Point(6, 127);
            this.GB_DatePickerBox.Name = "GB_DatePickerBox";
            this.GB_DatePickerBox.Size = new System.Drawing.Size(176, 115);
            this.GB_DatePickerBox.TabIndex = 3;
            this.GB_DatePickerBox.Text = "GB_DatePickerBox";
            this.GB_DatePickerBox.TextID = 629;
            // 
            // DTE_To
            // 
            this.DTE_To.Location = new System.Drawing.Point(65, 54);
            this.DTE_To.MinDate = new System.DateTime(2008, 1, 1, 0, 0, 0, 0);
            this.DTE_To.Name = "DTE_To";
            this.DTE_To.Size = new System.Drawing.Size(105, 25);
            this.DTE_To.TabIndex = 9;
            this.DTE_To.ValueChanged += new System.EventHandler(this.DateTime_ValueChanged);
            // 
            // DTE_From
            // 
            this.DTE_From.Location = new System.Drawing.Point(65, 23);
            this.DTE_From.MinDate = new System.DateTime(2008, 1, 1, 0, 0, 0, 0);
            this.DTE_From.Name = "DTE_From";
            this.DTE_From.Size = new System.Drawing.Size(105, 25);
            this.DTE_From.TabIndex = 8;
            this.DTE_From.ValueChanged += new System.EventHandler(this.DateTime_ValueChanged);
            // 
            // But_Load
            // 
            this.But_Load.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.But_Load.Location = new System.Drawing.Point(85, 84);
            this.But_Load.Name = "But_Load";
            this.But_Load.RightsFailedAction = MILATIA.Security.ERightsAction.Disable;
            this.But_Load.RightsOkayAction = MILATIA.Security.ERightsAction.Enable;
            this.But_Load.Size = new System.Drawing.Size(85, 25);
            this.But_Load.TabIndex = 4;
            this.But_Load.Text = "But_Load";
            this.But_Load.TextID = 678;
            this.But_Load.Click += new System.EventHandler(this.But_Load_Click);
            // 
            // Lab_DateTo
            // 
            this.Lab_DateTo.Location = new System.Drawing.Point(6, 54);
            this.Lab_DateTo.Name = "Lab_DateTo";
            this.Lab_DateTo.Size = new System.Drawing.Size(53, 25);
            this.Lab_DateTo.TabIndex = 2;
            this.Lab_DateTo.Text = "Lab_DateTo";
            this.Lab_DateTo.TextID = 631;
            // 
            // Lab_DateFrom
            // 
            this.Lab_DateFrom.Location = new System.Drawing.Point(6, 23);
            this.Lab_DateFrom.Name = "Lab_DateFrom";
            this.Lab_DateFrom.Size = new System.Drawing.Size(53, 25);
            this.Lab_DateFrom.TabIndex = 1;
            this.Lab_DateFrom.Text = "Lab_DateFrom";
            this.Lab_DateFrom.TextID = 630;
            // 
            // RB_LastMonth
            // 
            this.RB_LastMonth.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.RB_LastMonth.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RB_LastMonth.Location = new System.Drawing.Point(6, 65);
            this.RB_LastMonth.Name = "RB_LastMonth";
            this.RB_LastMonth.Size = new System.Drawing.Size(176, 25);
            this.RB_LastMonth.TabIndex = 2;
            this.RB_LastMonth.Text = "RB_LastMonth";
            this.RB_LastMonth.TextID = 682;
            this.RB_LastMonth.UseVisualStyleBackColor = true;
            this.RB_LastMonth.CheckedChanged += new System.EventHandler(this.Radio_CheckedChanged);
            // 
            // RB_LastThreeMonths
            // 
            this.RB_LastThreeMonths.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.RB_LastThreeMonths.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RB_LastThreeMonths.Location = new System.Drawing.Point(6, 34);
            this.RB_LastThreeMonths.Name = "RB_LastThreeMonths";
            this.RB_LastThreeMonths.Size = new System.Drawing.Size(176, 25);
            this.RB_LastThreeMonths.TabIndex = 1;
            this.RB_LastThreeMonths.Text = "RB_LastThreeMonths";
            this.RB_LastThreeMonths.TextID = 681;
            this.RB_LastThreeMonths.UseVisualStyleBackColor = true;
            this.RB_LastThreeMonths.CheckedChanged += new System.EventHandler(this.Radio_CheckedChanged);
            // 
            // RB_LastSixMonths
            // 
            this.RB_LastSixMonths.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.RB_LastSixMonths.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RB_LastSixMonths.Location = new System.Drawing.Point(6, 3);
            this.RB_LastSixMonths.Name = "RB_LastSixMonths";
            this.RB_LastSixMonths.Size = new System.Drawing.Size(176, 25);
            this.RB_LastSixMonths.TabIndex = 0;
            this.RB_LastSixMonths.Text = "RB_LastSixMonths";
            this.RB_LastSixMonths.TextID = 680;
            this.RB_LastSixMonths.UseVisualStyleBackColor = true;
            this.RB_LastSixMonths.CheckedChanged += new System.EventHandler(this.Radio_CheckedChanged);
            // 
            // ExportCSVUserButton
            // 
            this.ExportCSVUserButton.Location = new System.Drawing.Point(12, 359);
            this.ExportCSVUserButton.Name = "ExportCSVUserButton";
            this.ExportCSVUserButton.RightsFailedAction = MILATIA.Security.ERightsAction.Disable;
            this.ExportCSVUserButton.RightsOkayAction = MILATIA.Security.ERightsAction.Enable;
            this.ExportCSVUserButton.Size = new System.Drawing.Size(188, 25);
            this.ExportCSVUserButton.TabIndex = 6;
            this.ExportCSVUserButton.Text = "ExportCSVUserButton";
            this.ExportCSVUserButton.TextID = 679;
            this.ExportCSVUserButton.Click += new System.EventHandler(this.But_ExportCSV_Click);
            // 
            // UC_Chart
            // 
            this.UC_Chart.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.UC_Chart.Axis.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(220)))));
            paintElement1.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
            paintElement1.Fill = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(220)))));
            this.UC_Chart.Axis.PE = paintElement1;
            this.UC_Chart.Axis.X.Extent = 65;
            this.UC_Chart.Axis.X.Labels.HorizontalAlign = System.Drawing.StringAlignment.Center;
            this.UC_Chart.Axis.X.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.UC_Chart.Axis.X.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Custom;
            this.UC_Chart.Axis.X.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Center;
            this.UC_Chart.Axis.X.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Custom;
            this.UC_Chart.Axis.X.Labels.SeriesLabels.OrientationAngle = 311;
            this.UC_Chart.Axis.X.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Near;
            this.UC_Chart.Axis.X.Labels.VerticalAlign = System.Drawing.StringAlignment.Far;
            this.UC_Chart.Axis.X.MajorGridLines.AlphaLevel = ((byte)(255));
            this.UC_Chart.Axis.X.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.UC_Chart.Axis.X.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.UC_Chart.Axis.X.MajorGridLines.Visible = true;
            this.UC_Chart.Axis.X.MinorGridLines.AlphaLevel = ((byte)(255));
            this.UC_Chart.Axis.X.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.UC_Chart.Axis.X.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.UC_Chart.Axis.X.MinorGridLines.Visible = false;
            this.UC_Chart.Axis.X.Visible = true;
            this.UC_Chart.Axis.X2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.UC_Chart.Axis.X2.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.UC_Chart.Axis.X2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.UC_Chart.Axis.X2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Center;
            this.UC_Chart.Axis.X2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.UC_Chart.Axis.X2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.UC_Chart.Axis.X2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.UC_Chart.Axis.X2.Labels.Visible = false;
            this.UC_Chart.Axis.X2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.UC_Chart.Axis.X2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.UC_Chart.Axis.X2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.UC_Chart.Axis.X2.MajorGridLines.Visible = true;
            this.UC_Chart.Axis.X2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.UC_Chart.Axis.X2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.UC_Chart.Axis.X2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.UC_Chart.Axis.X2.MinorGridLines.Visible = false;
            this.UC_Chart.Axis.X2.Visible = false;
            this.UC_Chart.Axis.Y.Extent = 25;
            this.UC_Chart.Axis.Y.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.UC_Chart.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:#,0>";
            this.UC_Chart.Axis.Y.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.UC_Chart.Axis.Y.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Center;
            this.UC_Chart.Axis.Y.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.UC_Chart.Axis.Y.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.UC_Chart.Axis.Y.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.UC_Chart.Axis.Y.MajorGridLines.AlphaLevel = ((byte)(255));
            this.UC_Chart.Axis.Y.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.UC_Chart.Axis.Y.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.UC_Chart.Axis.Y.MajorGridLines.Visible = true;
            this.UC_Chart.Axis.Y.MinorGridLines.AlphaLevel = ((byte)(255));
            this.UC_Chart.Axis.Y.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.UC_Chart.Axis.Y.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.UC_Chart.Axis.Y.MinorGridLines.Visible = false;
            this.UC_Chart.Axis.Y.RangeType = Infragistics.UltraChart.Shared.Styles.AxisRangeType.Custom;
            this.UC_Chart.Axis.Y.Visible = true;
            this.UC_Chart.Axis.Y2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.UC_Chart.Axis.Y2.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.UC_Chart.Axis.Y2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.UC_Chart.Axis.Y2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Center;
            this.UC_Chart.Axis.Y2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.UC_Chart.Axis.Y2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.UC_Chart.Axis.Y2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.UC_Chart.Axis.Y2.Labels.Visible = false;
            this.UC_Chart.Axis.Y2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.UC_Chart.Axis.Y2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.UC_Chart.Axis.Y2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.UC_Chart.Axis.Y2.MajorGridLines.Visible = true;
            this.UC_Chart.Axis.Y2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.UC_Chart.Axis.Y2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.UC_Chart.Axis.Y2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.UC_Chart.Axis.Y2.MinorGridLines.Visible = false;
            this.UC_Chart.Axis.Y2.Visible = false;
            this.UC_Chart.Axis.Z.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.UC_Chart.Axis.Z.Labels.ItemFormatString = "";
            this.UC_Chart.Axis.Z.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.UC_Chart.Axis.Z.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Center;
            this.UC_Chart.Axis.Z.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.UC_Chart.Axis.Z.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.UC_Chart.Axis.Z.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.UC_Chart.Axis.Z.MajorGridLines.AlphaLevel = ((byte)(255));
            this.UC_Chart.Axis.Z.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.UC_Chart.Axis.Z.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.UC_Chart.Axis.Z.MajorGridLines.Visible = true;
            this.UC_Chart.Axis.Z.MinorGridLines.AlphaLevel = ((byte)(255));
            this.UC_Chart.Axis.Z.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.UC_Chart.Axis.Z.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.UC_Chart.Axis.Z.MinorGridLines.Visible = false;
            this.UC_Chart.Axis.Z.Visible = false;
            this.UC_Chart.Axis.Z2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.UC_Chart.Axis.Z2.Labels.ItemFormatString = "";
            this.UC_Chart.Axis.Z2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.UC_Chart.Axis.Z2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Center;
            this.UC_Chart.Axis.Z2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.UC_Chart.Axis.Z2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.UC_Chart.Axis.Z2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.UC_Chart.Axis.Z2.Labels.Visible = false;
            this.UC_Chart.Axis.Z2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.UC_Chart.Axis.Z2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.UC_Chart.Axis.Z2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.UC_Chart.Axis.Z2.MajorGridLines.Visible = true;
            this.UC_Chart.Axis.Z2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.UC_Chart.Axis.Z2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.UC_Chart.Axis.Z2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.UC_Chart.Axis.Z2.MinorGridLines.Visible = false;
            this.UC_Chart.Axis.Z2.Visible = false;
            this.UC_Chart.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.UC_Chart.ColorModel.AlphaLevel = ((byte)(150));
            this.UC_Chart.ColorModel.ColorBegin = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(90)))), ((int)(((byte)(106)))));
            this.UC_Chart.ColorModel.ColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(90)))), ((int)(((byte)(106)))));
            this.UC_Chart.ColorModel.ModelStyle = Infragistics.UltraChart.Shared.Styles.ColorModels.CustomLinear;
            this.UC_Chart.ColumnBorderColor = System.Drawing.Color.Empty;
            columnChartAppearance1.SeriesSpacing = 0;
            this.UC_Chart.ColumnChart = columnChartAppearance1;
            this.UC_Chart.Location = new System.Drawing.Point(206, 12);
            this.UC_Chart.Name = "UC_Chart";
            this.UC_Chart.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.UC_Chart.Size = new System.Drawing.Size(776, 598);
            this.UC_Chart.TabIndex = 7;
            this.UC_Chart.TitleTop.Extent = 35;
            this.UC_Chart.Tooltips.Display = Infragistics.UltraChart.Shared.Styles.TooltipDisplay.Never;
            this.UC_Chart.DataItemOver += new Infragistics.UltraChart.Shared.Events.DataItemOverEventHandler(this.UC_Chart_DataItemOver);
            this.UC_Chart.DataItemOut += new Infragistics.UltraChart.Shared.Events.DataItemOutEventHandler(this.UC_Chart_DataItemOut);
            // 
            // Drop_System
            // 
            this.Drop_System.AutoSize = false;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.Drop_System.DisplayLayout.Appearance = appearance13;
            this.Drop_System.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridBand2.ColHeadersVisible = false;
            this.Drop_System.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.Drop_System.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance14.BorderColor = System.Drawing.SystemColors.Window;
            this.Drop_System.DisplayLayout.GroupByBox.Appearance = appearance14;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Drop_System.DisplayLayout.GroupByBox.BandLabelAppearance = appearance15;
            this.Drop_System.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance16.BackColor2 = System.Drawing.SystemColors.Control;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Drop_System.DisplayLayout.GroupByBox.PromptAppearance = appearance16;
            this.Drop_System.DisplayLayout.MaxColScrollRegions = 1;
            this.Drop_System.DisplayLayout.MaxRowScrollRegions = 1;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Drop_System.DisplayLayout.Override.ActiveCellAppearance = appearance17;
            appearance18.BackColor = System.Drawing.SystemColors.Highlight;
            appearance18.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.Drop_System.DisplayLayout.Override.ActiveRowAppearance = appearance18;
            this.Drop_System.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.Drop_System.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.Drop_System.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.Drop_System.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.Drop_System.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            this.Drop_System.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.Drop_System.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            this.Drop_System.DisplayLayout.Override.CardAreaAppearance = appearance19;
            appearance20.BorderColor = System.Drawing.Color.Silver;
            appearance20.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.Drop_System.DisplayLayout.Override.CellAppearance = appearance20;
            this.Drop_System.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.Drop_System.DisplayLayout.Override.CellPadding = 0;
            this.Drop_System.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            this.Drop_System.DisplayLayout.Override.FilterOperandDropDownItems = ((Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems)((Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems.CellValues | Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems.ShowNone)));
            appearance21.BackColor = System.Drawing.SystemColors.Control;
            appearance21.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance21.BorderColor = System.Drawing.SystemColors.Window;
            this.Drop_System.DisplayLayout.Override.GroupByRowAppearance = appearance21;
            appearance22.TextHAlignAsString = "Left";
            this.Drop_System.DisplayLayout.Override.HeaderAppearance = appearance22;
            this.Drop_System.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.Drop_System.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.BorderColor = System.Drawing.Color.Silver;
            this.Drop_System.DisplayLayout.Override.RowAppearance = appearance23;
            this.Drop_System.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.HideFilteredOutRows;
            this.Drop_System.DisplayLayout.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.AllRowsInBand;
            this.Drop_System.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.Drop_System.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.Drop_System.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Drop_System.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Drop_System.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance24.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Drop_System.DisplayLayout.Override.TemplateAddRowAppearance = appearance24;
            this.Drop_System.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.Drop_System.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.Drop_System.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.Drop_System.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.Drop_System.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.Drop_System.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.Drop_System.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.Drop_System.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Drop_System.Location = new System.Drawing.Point(12, 44);
            this.Drop_System.MaxBandDepth = 1;
            this.Drop_System.Name = "Drop_System";
            this.Drop_System.Size = new System.Drawing.Size(188, 25);
            this.Drop_System.TabIndex = 8;
            this.Drop_System.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.Drop_System_InitializeLayout);
            this.Drop_System.ValueChanged += new System.EventHandler(this.Drop_System_ValueChanged);
            // 
            // But_SaveAsPNG
            // 
            this.But_SaveAsPNG.Location = new System.Drawing.Point(12, 390);
            this.But_SaveAsPNG.Name = "But_SaveAsPNG";
            this.But_SaveAsPNG.RightsFailedAction = MILATIA.Security.ERightsAction.Disable;
            this.But_SaveAsPNG.RightsOkayAction = MILATIA.Security.ERightsAction.Enable;
            this.But_SaveAsPNG.Size = new System.Drawing.Size(188, 25);
            this.But_SaveAsPNG.TabIndex = 9;
            this.But_SaveAsPNG.Text = "But_SaveAsPNG";
            this.But_SaveAsPNG.TextID = 847;
            this.But_SaveAsPNG.Click += new System.EventHandler(this.But_SaveAsPNG_Click);
            // 
            // ExportCSVTraderButton
            // 
            this.ExportCSVTraderButton.Location = new System.Drawing.Point(12, 330);
            this.ExportCSVTraderButton.Name = "ExportCSVTraderButton";
            this.ExportCSVTraderButton.RightsFailedAction = MILATIA.Security.ERightsAction.Disable;
            this.ExportCSVTraderButton.RightsOkayAction = MILATIA.Security.ERightsAction.Enable;
            this.ExportCSVTraderButton.Size = new System.Drawing.Size(188, 25);
            this.ExportCSVTraderButton.TabIndex = 10;
            this.ExportCSVTraderButton.Text = "ExportCSVTraderButton";
            this.ExportCSVTraderButton.TextID = 1056;
            this.ExportCSVTraderButton.Click += new System.EventHandler(this.ExportCSVTraderButton_Click);
            // 
            // DlgKndVerwStatistics
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(994, 622);
            this.Controls.Add(this.ExportCSVTraderButton);
            this.Controls.Add(this.But_SaveAsPNG);
            this.Controls.Add(this.Drop_System);
            this.Controls.Add(this.UC_Chart);
            this.Controls.Add(this.ExportCSVUserButton);
            this.Controls.Add(this.GB_Main);
            this.Controls.Add(this.Drop_StatisticObject);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgKndVerwStatistics";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "DlgStatistics";
            this.Controls.SetChildIndex(this.Drop_StatisticObject, 0);
            this.Controls.SetChildIndex(this.GB_Main, 0);
            this.Controls.SetChildIndex(this.ExportCSVUserButton, 0);
            this.Controls.SetChildIndex(this.UC_Chart, 0);
            this.Controls.SetChildIndex(this.Drop_System, 0);
            this.Controls.SetChildIndex(this.But_SaveAsPNG, 0);
            this.Controls.SetChildIndex(this.ExportCSVTraderButton, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Drop_StatisticObject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GB_Main)).EndInit();
            this.GB_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GB_DatePickerBox)).EndInit();
            this.GB_DatePickerBox.ResumeLayout(false);
            this.GB_DatePickerBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DTE_To)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTE_From)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UC_Chart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Drop_System)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The row object bound to both drop-downs. Its property names are used as column keys in
        /// filters and in Cells lookups as strings, so renaming one breaks those lookups.
        /// </summary>
        private class StatisticDateHandlerObject
        {
            /// <summary>
            /// Filled only for trader rows, where it holds the catalog ID used by the KID filter.
            /// </summary>
            public int ParentID { get; set; }

            public List<short> Modules { get; set; }

            public string DataBez { get; set; }

            public string ParentBez { get; set; }
            
            /// <summary>
            /// Holds the user number (LfdNr) in CustomerUser mode. It is read back with a cast to
            /// short, so it must be set in that mode.
            /// </summary>
            public short? ID2 { get; set; }

            public int ID { get; set; }
        }
    }
}
