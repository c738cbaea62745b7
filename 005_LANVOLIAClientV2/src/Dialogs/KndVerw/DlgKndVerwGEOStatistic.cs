/*
 * Loads call-location entries for a trader, module, period and optional customer number, groups
 * them by coordinates into LocationRow objects, and shows these in a grid and as markers on the
 * map control. LoadLocations stores the entries, the module and the filters in fields and map
 * properties that Locations, ShowMarkers and LoadDetails read later, so details and marker links
 * use the values of the last load, not what the pickers show now. Markers are drawn only once the
 * map raises LoadingCompleted; a load that comes earlier is drawn then. Selecting one grid row, or
 * the map's details event, fills the user grid, and the map drives the progress bar through its
 * progress event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using LANVOLIA.Client.V2.MyControls;
using LANVOLIA.Client.V2.UserControls;
using LANVOLIA.Client.V2.UserControls.KndVerw;
using LANVOLIA.KndVerw.V3.Datatypes.GEOStatistic;
using LANVOLIA.KndVerw.V3.Datatypes.MasterData;
using LANVOLIA.KndVerw.V3.Datatypes.Trader;
using LANVOLIA.V2.Datatypes.Enums;

namespace LANVOLIA.Client.V2.Dialogs.KndVerw
{
    /// <summary>
    /// GEO statistic: where the users of the traders (or of one customer) called their functions
    /// from in a period. The locations are listed and, once the web map has loaded, shown as
    /// markers on it; choosing a location lists the customer users who called from there.
    /// </summary>
    public class DlgKndVerwGEOStatistic : MyForm
    {
        /// <summary>
        /// Read by InitializeComponent to disable the trader and customer number fields when the
        /// dialog serves one customer.
        /// </summary>
        private readonly bool _CustomerSelection;
        /// <summary>
        /// Raw entries of the last load; Locations groups them afresh on each read.
        /// </summary>
        private List<CustomerUserLocationEntry> _Entries = new List<CustomerUserLocationEntry>();
        /// <summary>
        /// Icons of the markers now drawn, kept so they can be deleted before a redraw and on
        /// Dispose.
        /// </summary>
        private readonly List<CtlGeoIPMap.MapIcon> _Icons = new List<CtlGeoIPMap.MapIcon>();
        /// <summary>
        /// Module ID of the last load, used for entries whose ModuleMain is 0.
        /// </summary>
        private short _LoadedModule;

        /// <param name="customerSelection">Opened for one customer of customer management: the
        /// trader and customer number are then given by SetCustomerSelection.</param>
        public DlgKndVerwGEOStatistic(bool customerSelection)
        {
            // Must be set before InitializeComponent, which reads it.
            _CustomerSelection = customerSelection;
            InitializeComponent();
        }

        /// <summary>Shows the locations of one customer of the trader.</summary>
        public void SetCustomerSelection(int traderID, string customerNumber)
        {
            // Does nothing before the data module is present.
            if (DataModule == null)
                return;

            // FillTraders fills only an empty list, so this call and the one in OnCreateControl
            // together give one list.
            FillTraders();
            // An unknown trader ID leaves no selection, and LoadLocations then returns without
            // loading.
            Drop_Trader.SelectedItem = Drop_Trader.Items.Cast<Trader>().FirstOrDefault(t => t.ID == traderID);
            Txt_CustomerNo.Text = customerNumber ?? string.Empty;
            Drop_Trader.Enabled = Txt_CustomerNo.Enabled = false;
            // Also needs a selected module; Drop_Module is filled in OnCreateControl, so a call
            // before that loads nothing.
            LoadLocations();
        }

        /// <summary>The locations with their number of users and calls, largest first.</summary>
        public List<LocationRow> Locations
        {
            get
            {
                // Entries with equal latitude and longitude form one row: Users counts the
                // entries, Calls sums their Count; e.g. two entries at (1.5, 2.0) with counts 3
                // and 4 give Users 2 and Calls 7.
                return _Entries
                    .GroupBy(entry => new { entry.Latitude, entry.Longitude })
                    .Select(g => new LocationRow { Latitude = g.Key.Latitude, Longitude = g.Key.Longitude, Users = g.Count(), Calls = g.Sum(x => x.Count), Entries = g.ToList() })
                    .OrderByDescending(l => l.Calls)
                    .ToList();
            }
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            if (DataModule == null || DesignMode)
                return;

            Text = _lManager.GetText(11070);
            Lab_Trader.Text = _lManager.GetText(646);
            Lab_CustomerNo.Text = _lManager.GetText(639);
            Lab_Module.Text = _lManager.GetText(567);
            Lab_Period.Text = _lManager.GetText(11071);

            FillTraders();
            Drop_Module.Items.Clear();
            // Only modules flagged Statistic are offered.
            foreach (ModuleMain module in DataModule.Functions.Kundenverwaltung.MasterData.ModuleMains.Values.Where(m => m.Statistic))
            {
                Drop_Module.Items.Add(module);
            }

            if (Drop_Module.Items.Count > 0)
                Drop_Module.SelectedIndex = 0;

            Grid_Details.MdiParent = MdiParent;
        }

        private void FillTraders()
        {
            if (Drop_Trader.Items.Count > 0)
                return;

            // A null map lists every trader; otherwise only traders whose ID is a key in it.
            Dictionary<int, int> withStatistic = DataModule.Functions.Kundenverwaltung.MasterData.TraderGEOStatistic;
            foreach (Trader trader in DataModule.Functions.Kundenverwaltung.Trader.Traders.Values.OrderBy(t => t.Bez))
            {
                if (withStatistic == null || withStatistic.ContainsKey(trader.ID))
                    Drop_Trader.Items.Add(trader);
            }

            if (Drop_Trader.Items.Count > 0)
                Drop_Trader.SelectedIndex = 0;
        }

        /// <summary>Asks the server for the call locations of the chosen trader, customer, module and period.</summary>
        public void LoadLocations()
        {
            var trader = Drop_Trader.SelectedItem as Trader;
            var module = Drop_Module.SelectedItem as ModuleMain;
            if (trader == null || module == null)
                return;

            MyCursor.SetWaitCursor();
            try
            {
                // The filters are kept on the map control so LoadDetails reuses exactly those of
                // this load even after the fields change.
                Ctl_Map.CustomerNumber = Txt_CustomerNo.Text;
                Ctl_Map.DateFrom = Dt_From.Value.Date;
                // Makes the end inclusive: a "to" date of the 5th becomes the 5th at 23:59:59.
                Ctl_Map.DateTo = Dt_To.Value.Date.AddDays(1).AddSeconds(-1);
                Ctl_Map.FunctionID = 0;

                _LoadedModule = module.ID;
                // A null reply is treated as no entries.
                _Entries = DataModule.Functions.Kundenverwaltung.GEOStatistic.GetCustomerUserFunctionEntries(trader.ID, null, module.ID, Ctl_Map.FunctionID, Ctl_Map.DateFrom, Ctl_Map.DateTo, Txt_CustomerNo.Text)
                    ?? new List<CustomerUserLocationEntry>();
                Grid_Locations.DataSource = Locations;
                // Details of an earlier location are cleared, as they belong to the previous
                // result.
                Grid_Details.DataSource = null;
                ShowMarkers();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, _lManager.GetText(596), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                MyCursor.SetDefaultCursor();
            }
        }

        /// <summary>Lists the customer users who called from the location.</summary>
        public void LoadDetails(LocationRow location)
        {
            var details = new List<CustomerUserLocationEntry>();
            // The maximum is at least 1, so the bar keeps a positive range even for a location
            // without entries; it advances once per server call.
            PB_Status.Maximum = Math.Max(1, location.Entries.Count);
            PB_Status.Value = 0;
            foreach (CustomerUserLocationEntry entry in location.Entries)
            {
                // One server call per grouped entry, each for the same coordinates; the results
                // are appended into one list.
                details.AddRange(DataModule.Functions.Kundenverwaltung.GEOStatistic.GetFunctionCallLocationCustomerUsers(
                    entry.Trader, entry.Guid, entry.ModuleMain != 0 ? entry.ModuleMain : _LoadedModule, Ctl_Map.FunctionID, Ctl_Map.DateFrom, Ctl_Map.DateTo, Ctl_Map.CustomerNumber, location.Latitude, location.Longitude));
                PB_Status.Value++;
            }

            ShowDetails(details);
            // Reset only after the details grid is filled.
            PB_Status.Value = 0;
        }

        private void ShowDetails(List<CustomerUserLocationEntry> details)
        {
            Grid_Details.CustomerUserLocationEntries = details;
            Grid_Details.DataSource = details;
        }

        /// <summary>Puts one marker per location on the map, once the map has loaded.</summary>
        private void ShowMarkers()
        {
            // Before LoadingCompleted nothing is drawn; Ctl_Map_LoadingCompleted draws the current
            // locations later.
            if (!_MapLoaded)
                return;

            // Old markers and their icons are removed before new ones are added, so a reload never
            // stacks markers.
            Ctl_Map.RemoveAllMarker();
            foreach (CtlGeoIPMap.MapIcon icon in _Icons)
            {
                icon.Delete();
            }

            _Icons.Clear();

            foreach (LocationRow location in Locations)
            {
                // Blue marks a place with more than one user, green a place with one.
                CtlGeoIPMap.MapIcon icon = Ctl_Map.CreateIcon(location.Users > 1 ? EIcons.eBlue : EIcons.eGreen, System.Drawing.Color.Green);
                _Icons.Add(icon);
                object marker = Ctl_Map.AddMarker(location.Latitude, location.Longitude, icon);
                // Entries with ModuleMain 0 get the module of the last load in the link.
                Ctl_Map.SetMarkerInfoText(marker, location.GetInfoText(_lManager.GetText(11072), _LoadedModule));
            }
        }

        private bool _MapLoaded;

        private void Ctl_Map_LoadingCompleted()
        {
            _MapLoaded = true;
            ShowMarkers();
        }

        private void Ctl_Map_UpdateProgressBar(int? value)
        {
            // A count starts a run, null is one step, 0 ends it.
            if (value.HasValue && value.Value > 0)
            {
                PB_Status.Maximum = value.Value;
                PB_Status.Value = 0;
            }
            else if (value.HasValue)
            {
                // 0 or any negative value resets the bar without changing Maximum.
                PB_Status.Value = 0;
            }
            else if (PB_Status.Value < PB_Status.Maximum)
            {
                PB_Status.Value++;
            }
        }

        private void But_Load_Click(object sender, EventArgs e)
        {
            LoadLocations();
        }

        private void Grid_Locations_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
        {
            // Details load only for exactly one selected row; none or several leave the details
            // grid as it is.
            if (Grid_Locations.Selected.Rows.Count == 1)
            {
                MyCursor.SetWaitCursor();
                try
                {
                    // ListObject is the LocationRow bound from Locations.
                    LoadDetails((LocationRow)Grid_Locations.Selected.Rows[0].ListObject);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.Message, _lManager.GetText(596), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    MyCursor.SetDefaultCursor();
                }
            }
        }

        private void Grid_Locations_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            int pos = 0;
            foreach (string key in new[] { "Latitude", "Longitude", "Users", "Calls" })
            {
                // These four columns are shown in this order, read-only, with a click selecting
                // the whole row.
                var column = e.Layout.Bands[0].Columns[key];
                column.Hidden = false;
                column.Header.VisiblePosition = pos++;
                column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                column.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            }

            e.Layout.Bands[0].Columns["Latitude"].Header.Caption = _lManager.GetText(11073);
            e.Layout.Bands[0].Columns["Longitude"].Header.Caption = _lManager.GetText(11074);
            e.Layout.Bands[0].Columns["Users"].Header.Caption = _lManager.GetText(11075);
            e.Layout.Bands[0].Columns["Calls"].Header.Caption = _lManager.GetText(11076);
            e.Layout.Bands[0].ColHeadersVisible = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Icons are deleted here as well as in ShowMarkers, so none outlive the form.
                foreach (CtlGeoIPMap.MapIcon icon in _Icons)
                {
                    icon.Delete();
                }

                _Icons.Clear();
            }

            base.Dispose(disposing);
        }

        /// <summary>One location of the list.</summary>
        public class LocationRow
        {
            public float Latitude { get; set; }

            public float Longitude { get; set; }

            public int Users { get; set; }

            public int Calls { get; set; }

            [Browsable(false)]
            public List<CustomerUserLocationEntry> Entries { get; set; }

            /// <summary>
            /// The marker text: a link the map control catches to load the users of this place,
            /// http://mdmlatnlng/lat/lng/trader,guid,module/...
            /// </summary>
            public string GetInfoText(string linkText, short module)
            {
                // Coordinates use the invariant culture, so the decimal point is always '.', e.g.
                // 48.5 and not 48,5; each entry then adds a "trader,guid,module/" segment.
                var url = new StringBuilder("http://mdmlatnlng/");
                url.Append(Latitude.ToString(CultureInfo.InvariantCulture)).Append('/');
                url.Append(Longitude.ToString(CultureInfo.InvariantCulture)).Append('/');
                foreach (CustomerUserLocationEntry entry in Entries)
                {
                    url.AppendFormat("{0},{1},{2}/", entry.Trader, entry.Guid, entry.ModuleMain != 0 ? entry.ModuleMain : module);
                }

                // The visible text is "users: calls" above the link, e.g. "2: 7".
                return string.Format("<table><tr><td>{0}: {1}</td></tr><tr><td><a href=\"{2}\">{3}</a></td></tr></table>", Users, Calls, url, linkText);
            }
        }

        #region Windows Form Designer generated code

        private Panel Pan_Filter;
        private Label Lab_Trader;
        private ComboBox Drop_Trader;
        private Label Lab_CustomerNo;
        private TextBox Txt_CustomerNo;
        private Label Lab_Module;
        private ComboBox Drop_Module;
        private Label Lab_Period;
        private DateTimePicker Dt_From;
        private DateTimePicker Dt_To;
        private MyButton But_Load;
        private SplitContainer Split_Main;
        private SplitContainer Split_Right;
        private MyGrid Grid_Locations;
        private CtlGeoIPMap Ctl_Map;
        private GEOStatisticCustomerUserDetailsGrid Grid_Details;
        private MyProgressBar PB_Status;

        private void InitializeComponent()
        {
            this.Pan_Filter = new Panel();
            this.Lab_Trader = new Label();
            this.Drop_Trader = new ComboBox();
            this.Lab_CustomerNo = new Label();
            this.Txt_CustomerNo = new TextBox();
            this.Lab_Module = new Label();
            this.Drop_Module = new ComboBox();
            this.Lab_Period = new Label();
            this.Dt_From = new DateTimePicker();
            this.Dt_To = new DateTimePicker();
            this.But_Load = new MyButton();
            this.Split_Main = new SplitContainer();
            this.Split_Right = new SplitContainer();
            this.Grid_Locations = new MyGrid();
            this.Ctl_Map = new CtlGeoIPMap();
            this.Grid_Details = new GEOStatisticCustomerUserDetailsGrid();
            this.PB_Status = new MyProgressBar();
            ((ISupportInitialize)(this.Grid_Locations)).BeginInit();
            ((ISupportInitialize)(this.Grid_Details)).BeginInit();
            this.Pan_Filter.SuspendLayout();
            this.SuspendLayout();
            // 
            // Pan_Filter
            // 
            this.Pan_Filter.Controls.AddRange(new Control[] { this.Lab_Trader, this.Drop_Trader, this.Lab_CustomerNo, this.Txt_CustomerNo, this.Lab_Module, this.Drop_Module, this.Lab_Period, this.Dt_From, this.Dt_To, this.But_Load });
            this.Pan_Filter.Dock = DockStyle.Top;
            this.Pan_Filter.Height = 58;
            this.Pan_Filter.Name = "Pan_Filter";
            this.Lab_Trader.Location = new System.Drawing.Point(6, 8);
            this.Lab_Trader.Size = new System.Drawing.Size(90, 18);
            this.Drop_Trader.DisplayMember = "Bez";
            this.Drop_Trader.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Drop_Trader.Location = new System.Drawing.Point(100, 5);
            this.Drop_Trader.Name = "Drop_Trader";
            this.Drop_Trader.Size = new System.Drawing.Size(220, 21);
            this.Drop_Trader.Enabled = !_CustomerSelection;
            this.Lab_CustomerNo.Location = new System.Drawing.Point(330, 8);
            this.Lab_CustomerNo.Size = new System.Drawing.Size(90, 18);
            this.Txt_CustomerNo.Location = new System.Drawing.Point(424, 5);
            this.Txt_CustomerNo.Name = "Txt_CustomerNo";
            this.Txt_CustomerNo.Size = new System.Drawing.Size(140, 21);
            this.Txt_CustomerNo.Enabled = !_CustomerSelection;
            this.Lab_Module.Location = new System.Drawing.Point(6, 34);
            this.Lab_Module.Size = new System.Drawing.Size(90, 18);
            this.Drop_Module.DisplayMember = "Bez";
            this.Drop_Module.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Drop_Module.Location = new System.Drawing.Point(100, 31);
            this.Drop_Module.Name = "Drop_Module";
            this.Drop_Module.Size = new System.Drawing.Size(220, 21);
            this.Lab_Period.Location = new System.Drawing.Point(330, 34);
            this.Lab_Period.Size = new System.Drawing.Size(90, 18);
            this.Dt_From.Format = DateTimePickerFormat.Short;
            this.Dt_From.Location = new System.Drawing.Point(424, 31);
            this.Dt_From.Name = "Dt_From";
            this.Dt_From.Size = new System.Drawing.Size(100, 21);
            this.Dt_From.Value = DateTime.Today.AddMonths(-1);
            this.Dt_To.Format = DateTimePickerFormat.Short;
            this.Dt_To.Location = new System.Drawing.Point(530, 31);
            this.Dt_To.Name = "Dt_To";
            this.Dt_To.Size = new System.Drawing.Size(100, 21);
            this.Dt_To.Value = DateTime.Today;
            this.But_Load.Location = new System.Drawing.Point(640, 29);
            this.But_Load.Name = "But_Load";
            this.But_Load.Size = new System.Drawing.Size(100, 23);
            this.But_Load.TextID = 11077;
            this.But_Load.Click += new EventHandler(this.But_Load_Click);
            // 
            // Split_Main: locations left, map and users right
            // 
            this.Split_Main.Dock = DockStyle.Fill;
            this.Split_Main.Name = "Split_Main";
            this.Split_Main.SplitterDistance = 260;
            this.Split_Main.Panel1.Controls.Add(this.Grid_Locations);
            this.Split_Main.Panel2.Controls.Add(this.Split_Right);
            this.Grid_Locations.Dock = DockStyle.Fill;
            this.Grid_Locations.Name = "Grid_Locations";
            this.Grid_Locations.TextID = 11078;
            this.Grid_Locations.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.Grid_Locations_InitializeLayout);
            this.Grid_Locations.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.Grid_Locations_AfterSelectChange);
            this.Split_Right.Dock = DockStyle.Fill;
            this.Split_Right.Name = "Split_Right";
            this.Split_Right.Orientation = Orientation.Horizontal;
            this.Split_Right.SplitterDistance = 300;
            this.Split_Right.Panel1.Controls.Add(this.Ctl_Map);
            this.Split_Right.Panel2.Controls.Add(this.Grid_Details);
            this.Ctl_Map.Dock = DockStyle.Fill;
            this.Ctl_Map.Name = "Ctl_Map";
            this.Ctl_Map.LoadingCompleted += new MILATIA.NormDelegate(this.Ctl_Map_LoadingCompleted);
            this.Ctl_Map.UpdateProgressBarEvent += new MILATIA.NormGenericDelegate<int?>(this.Ctl_Map_UpdateProgressBar);
            this.Ctl_Map.DetailsLoadedEvent += new MILATIA.NormGenericDelegate<List<CustomerUserLocationEntry>>(this.ShowDetails);
            this.Grid_Details.Dock = DockStyle.Fill;
            this.Grid_Details.Name = "Grid_Details";
            this.Grid_Details.TextID = 11079;
            // 
            // PB_Status
            // 
            this.PB_Status.Dock = DockStyle.Bottom;
            this.PB_Status.Name = "PB_Status";
            this.PB_Status.Height = 16;
            // 
            // DlgKndVerwGEOStatistic
            // 
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.Split_Main);
            this.Controls.Add(this.PB_Status);
            this.Controls.Add(this.Pan_Filter);
            this.Name = "DlgKndVerwGEOStatistic";
            this.StartPosition = FormStartPosition.CenterParent;
            ((ISupportInitialize)(this.Grid_Locations)).EndInit();
            ((ISupportInitialize)(this.Grid_Details)).EndInit();
            this.Pan_Filter.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
