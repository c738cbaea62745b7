/*
 * A dialog that lists a customer's activations for one module and code version in a grid, and
 * exports them as a semicolon-separated CSV file. Initialize stores the trader, customer, module
 * and version values and loads the grid. OnCreateControl then fills the version dropdown and
 * selects the stored Version, so Initialize has to run before the form is shown. Choosing another
 * version writes it back to Version and reloads the grid with the same lookup. Export writes one
 * line per grid row into the folder typed in Txt_Path or picked with the folder browser.
 */
using LANVOLIA.Client.V2.MyControls;
using LANVOLIA.KndVerw.V3.Datatypes.Customer;
using LANVOLIA.KndVerw.V3.Datatypes.MasterData;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace LANVOLIA.Client.V2.Dialogs.KndVerw
{
    public class DlgKndVerwCustomerActivations : MyControls.MyForm
    {
        #region Properties

        public string CustomerNo { get; set; }
        public int IKndNr { get; set; }
        public short ModuleMain { get; set; }
        public bool ShowVersion { get; set; }
        public int TraderID { get; set; }
        public short Version { get; set; }
        #endregion
        #region Construction and loading
        private System.ComponentModel.IContainer components;

        public DlgKndVerwCustomerActivations()
        {
            InitializeComponent();
        }
        public void Initialize(int traderID, int iKndNr, string customerNo, short moduleMain, short version, bool showVersion)
        {
            TraderID = traderID;
            IKndNr = iKndNr;
            ModuleMain = moduleMain;
            Version = version;
            ShowVersion = showVersion;
            CustomerNo = customerNo;
            // The activations are copied into a new List so the grid binds to a list this dialog
            // holds; Drop_Version_ValueChanged repeats this exact load.
            Grid_Activations.DataSource = new List<CustomerActivation>(DataModule.Functions.Kundenverwaltung.Customer.GetCustomerActivations(TraderID, IKndNr, ModuleMain, Version).Value.Activations);
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            Drop_Version.DisplayMember = "bez";
            Drop_Version.ValueMember = "id";
            Drop_Version.DataSource = DataModule.Functions.Kundenverwaltung.MasterData.CodeVersions.Values.ToList();
            Drop_Version.Value = Version;
            Drop_Version.Enabled = ShowVersion;
            // These settings replace the designer values: InitializeComponent hides the column
            // headers, turns filtering off and allows only single-row selection.
            Grid_Activations.DisplayLayout.Bands[0].ColHeadersVisible = true;
            Grid_Activations.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.True;
            Grid_Activations.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            Grid_Activations.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
        }
        #endregion

        #region Event Handler
        private void But_Export_Click(object sender, EventArgs e)
        {
            try
            {
                // The path must be non-empty and name an existing directory; otherwise an error
                // box is shown and no file is created.
                if (Txt_Path.Text.Length < 1 || !Directory.Exists(Txt_Path.Text))
                {
                    MILATIA.Windows.Forms.ManagedMessageBox.Show(
                       _lManager,
                        this,
                       727,
                       596,
                       MessageBoxButtons.OK,
                       MessageBoxIcon.Error);
                    return;
                }

                MyCursor.SetWaitCursor();
                // The file is named after the customer number and overwritten if present, e.g.
                // folder "D:\Out" and CustomerNo "K1" give "D:\Out\K1.csv".
                StreamWriter sw = new StreamWriter(string.Format("{0}\\{1}.csv", Txt_Path.Text, CustomerNo), false, Encoding.UTF8);
                // The header has five quoted captions. Captions 583, 629, 794 and 571 are the same
                // text IDs used by the version label and the three grid column captions.
                sw.WriteLine("\"{0}\";\"{1}\";\"{2}\";\"{3}\";\"{4}\"", DataModule.LanguageManager.GetText(583), DataModule.LanguageManager.GetText(846), DataModule.LanguageManager.GetText(629), DataModule.LanguageManager.GetText(794), DataModule.LanguageManager.GetText(571));
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in Grid_Activations.Rows)
                {
                    var item = (CustomerActivation)row.ListObject;
                    // The version field is the dropdown's display text, not its id. ActivationDate
                    // is written with its default string form, not the grid's "dd.MM.yyyy HH:mm"
                    // format.
                    sw.WriteLine(string.Format("{0};{1};{2};{3};{4}", Drop_Version.Text, CustomerNo, item.ActivationDate, item.PCCode, item.CreateUser));
                }

                sw.Flush();
                sw.Close();
                // The cursor is reset before the success box so it is not shown with a wait
                // cursor; the finally block resets it again on every path.
                MyCursor.SetDefaultCursor();

                MILATIA.Windows.Forms.ManagedMessageBox.Show(
                    _lManager,
                    this,
                    683,
                    597,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
            catch (System.IO.IOException ex)
            {
                // Only IO and access errors are caught; any other exception leaves the handler after the
                // finally block has reset the cursor.
                MessageBox.Show(this, ex.Message, DataModule.LanguageManager.GetText(596), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            catch (UnauthorizedAccessException ex)
            {
                // Raised, for example, when the chosen folder is not writable; handled the same
                // way as the IO error.
                MessageBox.Show(this, ex.Message, DataModule.LanguageManager.GetText(596), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                MyCursor.SetDefaultCursor();
            }
        }
        private void But_SelectFilePath_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            fbd.Description = DataModule.LanguageManager.GetText(977);
            fbd.RootFolder = Environment.SpecialFolder.Desktop;
            fbd.ShowNewFolderButton = true;
            string startPath = Txt_Path.Text;
            // A blank path leaves the browser at its default start location under the Desktop
            // root.
            if (!String.IsNullOrWhiteSpace(startPath))
            {
                // Set the directory that the user will select from by default
                fbd.SelectedPath = startPath;
            }

            // Txt_Path changes only when the user confirms; cancelling keeps the previous folder.
            if (fbd.ShowDialog(this) == DialogResult.OK)
            {
                Txt_Path.Text = fbd.SelectedPath;
            }
        }

        private void Drop_Version_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // Only the bez column is forced visible, and the year and quarter indicators sort the
            // version list descending by those two columns.
            e.Layout.Bands[0].Columns["bez"].Hidden = false;
            e.Layout.Bands[0].Columns["year"].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Descending;
            e.Layout.Bands[0].Columns["quarter"].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Descending;
            e.Layout.Bands[0].Columns["bez"].PerformAutoResize(Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows, false);
        }
        private void Drop_Version_ValueChanged(object sender, EventArgs e)
        {
            // The cast needs the selected id value to be boxed as a short.
            Version = (short)Drop_Version.Value;
            Grid_Activations.DataSource = new List<CustomerActivation>(DataModule.Functions.Kundenverwaltung.Customer.GetCustomerActivations(TraderID, IKndNr, ModuleMain, Version).Value.Activations);
        }
        private void Grid_Activations_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // Only ActivationDate, PCCode and CreateUser are set up here, at positions 0 to 2 with
            // translated captions and a 150-pixel minimum width; other columns keep their
            // defaults.
            Infragistics.Win.UltraWinGrid.ColumnsCollection columns = e.Layout.Bands[0].Columns;

            //Activation
            Infragistics.Win.UltraWinGrid.UltraGridColumn column = e.Layout.Bands[0].Columns["ActivationDate"];
            column.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.PlainText;
            column.Format = "dd.MM.yyyy HH:mm";
            column.Header.Caption = base.LanguageManager.GetText(629);
            column.Header.VisiblePosition = 0;
            column.Hidden = false;
            column.MinWidth = 150;
            column.PerformAutoResize(Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows, false);

            //PC
            Infragistics.Win.UltraWinGrid.UltraGridColumn columnPC = columns["PCCode"];
            columnPC.Hidden = false;
            columnPC.Header.VisiblePosition = 1;
            columnPC.Header.Caption = base.LanguageManager.GetText(794);
            columnPC.MinWidth = 150;
            columnPC.PerformAutoResize(Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows, false);

            //Mitarbeiter
            Infragistics.Win.UltraWinGrid.UltraGridColumn columnUser = columns["CreateUser"];
            columnUser.Hidden = false;
            columnUser.Header.VisiblePosition = 2;
            columnUser.Header.Caption = base.LanguageManager.GetText(571);
            columnUser.MinWidth = 150;
            columnUser.PerformAutoResize(Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows, false);
        }
        #endregion
        #region Components
        private MyGrid Grid_Activations;
        private MyButton But_Export;
        private MyComboBox Drop_Version;
        private MyLabel Lab_Version;
        private MyButton But_SelectFilePath;
        private MyLabel FilePathLabel;
        /// <summary>
        /// Holds the export folder; it is read by the export handler and set by the folder browser.
        /// </summary>
        private MyTextBox Txt_Path;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires the Click, InitializeLayout and ValueChanged handlers.
        /// Drop_Version starts disabled and uses DropDownList style, so only listed versions can be
        /// chosen; OnCreateControl decides whether it becomes enabled.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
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
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();

            this.Grid_Activations = new MyGrid();
            this.But_Export = new MyButton();
            this.Drop_Version = new MyComboBox();
            this.Lab_Version = new MyLabel();
            this.But_SelectFilePath = new MyControls.MyButton();
            this.FilePathLabel = new MyControls.MyLabel();
            this.Txt_Path = new MyControls.MyTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_Activations)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Drop_Version)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Path)).BeginInit();
            this.SuspendLayout();
            this.Grid_Activations.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.Grid_Activations.DisplayLayout.Appearance = appearance7;
            ultraGridBand1.ColHeadersVisible = false;
            this.Grid_Activations.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.Grid_Activations.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.True;
            appearance8.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance8.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance8.BorderColor = System.Drawing.SystemColors.Window;
            this.Grid_Activations.DisplayLayout.GroupByBox.Appearance = appearance8;
            appearance9.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Grid_Activations.DisplayLayout.GroupByBox.BandLabelAppearance = appearance9;
            this.Grid_Activations.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance10.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance10.BackColor2 = System.Drawing.SystemColors.Control;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance10.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Grid_Activations.DisplayLayout.GroupByBox.PromptAppearance = appearance10;
            this.Grid_Activations.DisplayLayout.MaxColScrollRegions = 1;
            this.Grid_Activations.DisplayLayout.MaxRowScrollRegions = 1;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Grid_Activations.DisplayLayout.Override.ActiveCellAppearance = appearance11;
            this.Grid_Activations.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.Grid_Activations.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinGroup;
            this.Grid_Activations.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
            this.Grid_Activations.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.Grid_Activations.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_Activations.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_Activations.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_Activations.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            this.Grid_Activations.DisplayLayout.Override.CardAreaAppearance = appearance12;
            appearance13.BorderColor = System.Drawing.Color.Silver;
            appearance13.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.Grid_Activations.DisplayLayout.Override.CellAppearance = appearance13;
            this.Grid_Activations.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.Grid_Activations.DisplayLayout.Override.CellPadding = 0;
            this.Grid_Activations.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.VisibleRows;
            this.Grid_Activations.DisplayLayout.Override.FilterOperandDropDownItems = (Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems)192;
            appearance14.BackColor = System.Drawing.SystemColors.Control;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance14.BorderColor = System.Drawing.SystemColors.Window;
            this.Grid_Activations.DisplayLayout.Override.GroupByRowAppearance = appearance14;
            appearance15.TextHAlignAsString = ((string)("Center"));
            this.Grid_Activations.DisplayLayout.Override.HeaderAppearance = appearance15;
            this.Grid_Activations.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.Grid_Activations.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
            appearance16.BackColor = System.Drawing.SystemColors.Window;
            appearance16.BorderColor = System.Drawing.Color.Silver;
            this.Grid_Activations.DisplayLayout.Override.RowAppearance = appearance16;
            this.Grid_Activations.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.HideFilteredOutRows;
            this.Grid_Activations.DisplayLayout.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.AllRowsInBand;
            this.Grid_Activations.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_Activations.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.Grid_Activations.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Grid_Activations.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Grid_Activations.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance17.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Grid_Activations.DisplayLayout.Override.TemplateAddRowAppearance = appearance17;
            this.Grid_Activations.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.Grid_Activations.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.Grid_Activations.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.Grid_Activations.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControlOnLastCell;
            this.Grid_Activations.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.Grid_Activations.HasSummaryColumns = false;
            this.Grid_Activations.Location = new System.Drawing.Point(12, 53);
            this.Grid_Activations.Name = "Grid_Activations";
            this.Grid_Activations.NumericColumnsAlign = Infragistics.Win.HAlign.Right;
            this.Grid_Activations.Size = new System.Drawing.Size(650, 326);
            this.Grid_Activations.TabIndex = 5;
            this.Grid_Activations.TextID = 1314;
            this.Grid_Activations.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(Grid_Activations_InitializeLayout);
            this.But_Export.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.But_Export.Location = new System.Drawing.Point(577, 385);
            this.But_Export.Name = "But_Export";
            this.But_Export.RightsFailedAction = MILATIA.Security.ERightsAction.DisableControl;
            this.But_Export.RightsOkayAction = MILATIA.Security.ERightsAction.EnableControl;
            this.But_Export.Size = new System.Drawing.Size(85, 25);
            this.But_Export.TabIndex = 7;
            this.But_Export.Text = "But_Export";
            this.But_Export.TextID = 634;
            this.But_Export.Click += new System.EventHandler(But_Export_Click);
            this.Drop_Version.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.Drop_Version.AutoSize = false;
            appearance29.BackColor = System.Drawing.SystemColors.Window;
            appearance29.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.Drop_Version.DisplayLayout.Appearance = appearance29;
            this.Drop_Version.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridBand2.ColHeadersVisible = false;
            this.Drop_Version.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.Drop_Version.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance18.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance18.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance18.BorderColor = System.Drawing.SystemColors.Window;
            this.Drop_Version.DisplayLayout.GroupByBox.Appearance = appearance18;
            appearance19.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Drop_Version.DisplayLayout.GroupByBox.BandLabelAppearance = appearance19;
            this.Drop_Version.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance20.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance20.BackColor2 = System.Drawing.SystemColors.Control;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance20.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Drop_Version.DisplayLayout.GroupByBox.PromptAppearance = appearance20;
            this.Drop_Version.DisplayLayout.MaxColScrollRegions = 1;
            this.Drop_Version.DisplayLayout.MaxRowScrollRegions = 1;
            appearance21.BackColor = System.Drawing.SystemColors.Window;
            appearance21.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Drop_Version.DisplayLayout.Override.ActiveCellAppearance = appearance21;
            appearance22.BackColor = System.Drawing.SystemColors.Highlight;
            appearance22.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.Drop_Version.DisplayLayout.Override.ActiveRowAppearance = appearance22;
            this.Drop_Version.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.Drop_Version.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.Drop_Version.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.Drop_Version.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.Drop_Version.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            this.Drop_Version.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.Drop_Version.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            this.Drop_Version.DisplayLayout.Override.CardAreaAppearance = appearance23;
            appearance24.BorderColor = System.Drawing.Color.Silver;
            appearance24.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.Drop_Version.DisplayLayout.Override.CellAppearance = appearance24;
            this.Drop_Version.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.Drop_Version.DisplayLayout.Override.CellPadding = 0;
            this.Drop_Version.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            this.Drop_Version.DisplayLayout.Override.FilterOperandDropDownItems = (Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems)192;
            appearance25.BackColor = System.Drawing.SystemColors.Control;
            appearance25.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance25.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance25.BorderColor = System.Drawing.SystemColors.Window;
            this.Drop_Version.DisplayLayout.Override.GroupByRowAppearance = appearance25;
            appearance26.TextHAlignAsString = ((string)("Left"));
            this.Drop_Version.DisplayLayout.Override.HeaderAppearance = appearance26;
            this.Drop_Version.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.Drop_Version.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
            appearance27.BackColor = System.Drawing.SystemColors.Window;
            appearance27.BorderColor = System.Drawing.Color.Silver;
            this.Drop_Version.DisplayLayout.Override.RowAppearance = appearance27;
            this.Drop_Version.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.HideFilteredOutRows;
            this.Drop_Version.DisplayLayout.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.AllRowsInBand;
            this.Drop_Version.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.Drop_Version.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.Drop_Version.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Drop_Version.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Drop_Version.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance28.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Drop_Version.DisplayLayout.Override.TemplateAddRowAppearance = appearance28;
            this.Drop_Version.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.Drop_Version.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.Drop_Version.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.Drop_Version.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.Drop_Version.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.Drop_Version.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.Drop_Version.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.Drop_Version.Enabled = false;
            this.Drop_Version.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Drop_Version.Location = new System.Drawing.Point(87, 10);
            this.Drop_Version.MaxBandDepth = 1;
            this.Drop_Version.Name = "Drop_Version";
            this.Drop_Version.Size = new System.Drawing.Size(575, 25);
            this.Drop_Version.TabIndex = 8;
            this.Drop_Version.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.Drop_Version_InitializeLayout);
            this.Drop_Version.ValueChanged += new System.EventHandler(this.Drop_Version_ValueChanged);
            //
            // Lab_Version
            //
            this.Lab_Version.Location = new System.Drawing.Point(12, 12);
            this.Lab_Version.Name = "Lab_Version";
            this.Lab_Version.Size = new System.Drawing.Size(69, 25);
            this.Lab_Version.TabIndex = 9;
            this.Lab_Version.Text = "Lab_Version";
            this.Lab_Version.TextID = 583;
            //
            // But_SelectFilePath
            //
            this.But_SelectFilePath.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            appearance30.Image = LANVOLIA.Client.V2.Properties.Resources.SearchZoomButton;
            appearance30.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance30.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.But_SelectFilePath.Appearance = appearance30;
            this.But_SelectFilePath.Location = new System.Drawing.Point(546, 385);
            this.But_SelectFilePath.Name = "But_SelectFilePath";
            this.But_SelectFilePath.RightsFailedAction = MILATIA.Security.ERightsAction.DisableControl;
            this.But_SelectFilePath.RightsOkayAction = MILATIA.Security.ERightsAction.EnableControl;
            this.But_SelectFilePath.Size = new System.Drawing.Size(25, 25);
            this.But_SelectFilePath.TabIndex = 22;
            this.But_SelectFilePath.Click += new System.EventHandler(this.But_SelectFilePath_Click);
            //
            // FilePathLabel
            //
            this.FilePathLabel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.FilePathLabel.Location = new System.Drawing.Point(12, 385);
            this.FilePathLabel.Name = "FilePathLabel";
            this.FilePathLabel.Size = new System.Drawing.Size(100, 25);
            this.FilePathLabel.TabIndex = 20;
            this.FilePathLabel.Text = "FilePathLabel";
            this.FilePathLabel.TextID = 722;
            //
            // Txt_Path
            //
            this.Txt_Path.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.Txt_Path.AutoSize = false;
            this.Txt_Path.Location = new System.Drawing.Point(118, 385);
            this.Txt_Path.Name = "Txt_Path";
            this.Txt_Path.RegExp = null;
            this.Txt_Path.Size = new System.Drawing.Size(422, 25);
            this.Txt_Path.TabIndex = 21;
            //
            // DlgKndVerwCustomerActivations
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(674, 422);
            this.Controls.Add(this.But_SelectFilePath);
            this.Controls.Add(this.FilePathLabel);
            this.Controls.Add(this.Txt_Path);
            this.Controls.Add(this.Lab_Version);
            this.Controls.Add(this.Drop_Version);
            this.Controls.Add(this.But_Export);
            this.Controls.Add(this.Grid_Activations);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgKndVerwCustomerActivations";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "DlgKndVerwCustomerActivations";
            this.TextID = 1314;
            this.Controls.SetChildIndex(this.Grid_Activations, 0);
            this.Controls.SetChildIndex(this.But_Export, 0);
            this.Controls.SetChildIndex(this.Drop_Version, 0);
            this.Controls.SetChildIndex(this.Lab_Version, 0);
            this.Controls.SetChildIndex(this.Txt_Path, 0);
            this.Controls.SetChildIndex(this.FilePathLabel, 0);
            this.Controls.SetChildIndex(this.But_SelectFilePath, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Grid_Activations)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Drop_Version)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Path)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
