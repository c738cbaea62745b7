namespace Lanvolia.Client.Custom
{
	public class Prop_HandFlt : LANVOLIAControl
	{
		public enum Prio 
		{
			A = 0,
			B = 1,
			C = 2,
			Z = 3,
			Verschieden = 4,
            NichtBearbeitet = 5,
            Mixed = Verschieden,
            ForwarderCheck = 6,
            OnTopVorhanden = 7,
        }

		#region Fields

		public global::Lanvolia.Client.Custom.Prop_HandFltEinsp Prop_HandFltEinsp;
		public global::Lanvolia.Client.Custom.Prop_HandFltGenArt Prop_HandFltGenArt;
		public LANVOLIATabControl TC;
		public global::Infragistics.Win.UltraWinTabControl.UltraTabPageControl TCP_Einsp;
		public global::Infragistics.Win.UltraWinTabControl.UltraTabPageControl TCP_GenArt;

		private System.ComponentModel.Container components = null;
        private global::Infragistics.Win.UltraWinTabControl.UltraTabPageControl OverviewTabPageControl;
        private global::LANVOLIA.Client.V2.MyControls.MyButton RefreshButton;
        private global::LANVOLIA.Client.V2.UserControls.Katalog.TradeFilter.Grids.TradeFilterImportJobGrid TradeFilterImportJobGrid;
        private global::Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;

		#endregion Fields
		
		#region Constructors (1) 

		public Prop_HandFlt()
		{
			this.InitializeComponent();
            this.Prop_HandFltEinsp.Owner = this;
            this.Prop_HandFltGenArt.Owner = this;
		}

		#endregion Constructors 
				
		#region Properties (7)
	
		public override bool EditMode
		{
			get
			{
				return base.EditMode;
			}
			set
			{
				base.EditMode = value;
				this.Prop_HandFltEinsp.EditMode = value;
                this.Prop_HandFltGenArt.EditMode = value;
			}
		}
	
		public short FilterCategory
		{
			set
			{
				this.Prop_HandFltEinsp.FilterCategory = value;
                this.Prop_HandFltGenArt.FilterCategory = value;
			}
		}

		public short FilterType
		{
			set
			{
                if (value == 2)
                {
                    this.TCP_GenArt.Tab.Visible = true;
                }
                else
                {
                    this.TCP_GenArt.Tab.Visible = false;
                }
                this.Prop_HandFltEinsp.FilterType = value;
			}
		}
	
		public decimal FltID
		{
			set
			{
				this.Prop_HandFltEinsp.FltID = value;
                 this.Prop_HandFltGenArt.FltID = value;
			}
		}
	
		public bool PrioEnabled
		{
			set
			{
				this.Prop_HandFltEinsp.PrioEnabled = value;
                this.Prop_HandFltGenArt.PrioEnabled = value;
			}
		}

        /// <summary>
        ///  Actuell ausgewählte Kaalogdatenfilter
        /// </summary>
        public int SelectedTradeFilterID { get; set; }

		public short SelectedTradeFilterVersion
		{
			set
			{
				this.Prop_HandFltEinsp.SelectedTradeFilterVersion = value;
                this.Prop_HandFltGenArt.SelectedTradeFilterVersion = value;
			}
		}
				
		#endregion Properties 
				

		#region Methods (6) 

		// Public Methods (2) 
        public void Load_Data()
        {
            this.TC.SelectedTab = this.TCP_Einsp.Tab;
            this.Prop_HandFltEinsp.Load_Data();
            this.Prop_HandFltGenArt.Load_Data();
            this.OverviewTabPageControl.Tab.Selected = true;
            LoadReportHistory();
            this.TC.SelectedTab = this.TCP_Einsp.Tab;
        }

        public void LoadReportHistory()
        {
            OverviewTabPageControl.Tab.Visible = true;
            OverviewTabPageControl.Tab.Selected = true;
            var importLogs = MainApp.DataModule.Functions.CatalogData.TradeData.GetImportJobs(this.SelectedTradeFilterID);
            if (importLogs != null)
            {
                this.TradeFilterImportJobGrid.DataSource = new System.Collections.Generic.List<LANVOLIA.V2.Datatypes.CatalogData.ImportJob>(importLogs.Values);
                this.TradeFilterImportJobGrid.TradeFilterID = this.SelectedTradeFilterID;
            }
            else
            {
                OverviewTabPageControl.Tab.Visible = false;
                this.TradeFilterImportJobGrid.DataSource = null;
            }
        }

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        protected override void Load_MSG()
        {
            this.TCP_Einsp.Tab.Text = Lanvolia.Client.Globals.MSG.Get(Lanvolia.Client.Globals.MSG_DLG.EINSP);
            this.TCP_GenArt.Tab.Text = Lanvolia.Client.Globals.MSG.Get(Lanvolia.Client.Globals.MSG_DLG.SEARCH_TREES) + " / " + Lanvolia.Client.Globals.MSG.Get(Lanvolia.Client.Globals.MSG_DLG.GENARTS);
            this.OverviewTabPageControl.Tab.Text = Lanvolia.Client.Globals.MSG.Get(980);
            this.RefreshButton.Text = Lanvolia.Client.Globals.MSG.Get(632);
            this.TradeFilterImportJobGrid.Text = Lanvolia.Client.Globals.MSG.Get(1017);
            base.Load_MSG();
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            this.TradeFilterImportJobGrid.Revoked += TradeFilterImportJobGrid_Revoked;
        }

		#region Initialize Component (1) 

		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// HIER DARF KEIN CODE GEÄNDERT WERDEN!!
		/// Inhalt der Methode nicht mit dem Code-Editor ändern.
		/// </summary>
		private void InitializeComponent()
		{
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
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
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.TCP_Einsp = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.Prop_HandFltEinsp = new global::Lanvolia.Client.Custom.Prop_HandFltEinsp();
            this.TCP_GenArt = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.Prop_HandFltGenArt = new global::Lanvolia.Client.Custom.Prop_HandFltGenArt();
            this.OverviewTabPageControl = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.TradeFilterImportJobGrid = new LANVOLIA.Client.V2.UserControls.Katalog.TradeFilter.Grids.TradeFilterImportJobGrid();
            this.TC = new LANVOLIATabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.RefreshButton = new LANVOLIA.Client.V2.MyControls.MyButton();
            this.TCP_Einsp.SuspendLayout();
            this.TCP_GenArt.SuspendLayout();
            this.OverviewTabPageControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TradeFilterImportJobGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TC)).BeginInit();
            this.TC.SuspendLayout();
            this.SuspendLayout();
            // 
            // TCP_Einsp
            // 
            this.TCP_Einsp.Controls.Add(this.Prop_HandFltEinsp);
            this.TCP_Einsp.Location = new System.Drawing.Point(-10000, -10000);
            this.TCP_Einsp.Name = "TCP_Einsp";
            this.TCP_Einsp.Size = new System.Drawing.Size(872, 709);
            // 
            // Prop_HandFltEinsp
            // 
            this.Prop_HandFltEinsp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Prop_HandFltEinsp.EditMode = false;
            this.Prop_HandFltEinsp.Location = new System.Drawing.Point(0, 0);
            this.Prop_HandFltEinsp.Name = "Prop_HandFltEinsp";
            this.Prop_HandFltEinsp.Owner = null;
            this.Prop_HandFltEinsp.Size = new System.Drawing.Size(872, 709);
            this.Prop_HandFltEinsp.TabIndex = 0;
            // 
            // TCP_GenArt
            // 
            this.TCP_GenArt.Controls.Add(this.Prop_HandFltGenArt);
            this.TCP_GenArt.Location = new System.Drawing.Point(-10000, -10000);
            this.TCP_GenArt.Name = "TCP_GenArt";
            this.TCP_GenArt.Size = new System.Drawing.Size(872, 709);
            // 
            // Prop_HandFltGenArt
            // 
            this.Prop_HandFltGenArt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Prop_HandFltGenArt.EditMode = false;
            this.Prop_HandFltGenArt.Location = new System.Drawing.Point(0, 0);
            this.Prop_HandFltGenArt.Name = "Prop_HandFltGenArt";
            this.Prop_HandFltGenArt.Owner = null;
            this.Prop_HandFltGenArt.Size = new System.Drawing.Size(872, 709);
            this.Prop_HandFltGenArt.TabIndex = 0;
            // 
            // OverviewTabPageControl
            // 
            this.OverviewTabPageControl.Controls.Add(this.RefreshButton);
            this.OverviewTabPageControl.Controls.Add(this.TradeFilterImportJobGrid);
            this.OverviewTabPageControl.Location = new System.Drawing.Point(1, 20);
            this.OverviewTabPageControl.Name = "OverviewTabPageControl";
            this.OverviewTabPageControl.Size = new System.Drawing.Size(872, 709);
            // 
            // TradeFilterImportJobGrid
            // 
            this.TradeFilterImportJobGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.TradeFilterImportJobGrid.DisplayLayout.Appearance = appearance1;
            ultraGridBand1.ColHeadersVisible = false;
            this.TradeFilterImportJobGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.TradeFilterImportJobGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.TradeFilterImportJobGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance3.BorderColor = System.Drawing.SystemColors.Window;
            this.TradeFilterImportJobGrid.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.TradeFilterImportJobGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
            this.TradeFilterImportJobGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.TradeFilterImportJobGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            this.TradeFilterImportJobGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.TradeFilterImportJobGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TradeFilterImportJobGrid.DisplayLayout.Override.ActiveCellAppearance = appearance6;
            appearance7.BackColor = System.Drawing.SystemColors.Highlight;
            appearance7.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.TradeFilterImportJobGrid.DisplayLayout.Override.ActiveRowAppearance = appearance7;
            this.TradeFilterImportJobGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.TradeFilterImportJobGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            this.TradeFilterImportJobGrid.DisplayLayout.Override.CardAreaAppearance = appearance8;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.TradeFilterImportJobGrid.DisplayLayout.Override.CellAppearance = appearance9;
            this.TradeFilterImportJobGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.TradeFilterImportJobGrid.DisplayLayout.Override.CellPadding = 0;
            appearance10.BackColor = System.Drawing.SystemColors.Control;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.TradeFilterImportJobGrid.DisplayLayout.Override.GroupByRowAppearance = appearance10;
            appearance11.TextHAlignAsString = "Left";
            this.TradeFilterImportJobGrid.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.TradeFilterImportJobGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.TradeFilterImportJobGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            this.TradeFilterImportJobGrid.DisplayLayout.Override.RowAppearance = appearance12;
            this.TradeFilterImportJobGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
            this.TradeFilterImportJobGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            this.TradeFilterImportJobGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.TradeFilterImportJobGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.TradeFilterImportJobGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.TradeFilterImportJobGrid.HasSummaryColumns = false;
            this.TradeFilterImportJobGrid.Location = new System.Drawing.Point(3, 34);
            this.TradeFilterImportJobGrid.Name = "TradeFilterImportJobGrid";
            this.TradeFilterImportJobGrid.Size = new System.Drawing.Size(867, 673);
            this.TradeFilterImportJobGrid.TabIndex = 0;
            this.TradeFilterImportJobGrid.TextID = 1017;
            // 
            // TC
            // 
            this.TC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TC.Controls.Add(this.ultraTabSharedControlsPage1);
            this.TC.Controls.Add(this.TCP_Einsp);
            this.TC.Controls.Add(this.TCP_GenArt);
            this.TC.Controls.Add(this.OverviewTabPageControl);
            this.TC.Location = new System.Drawing.Point(3, 3);
            this.TC.Name = "TC";
            this.TC.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.TC.Size = new System.Drawing.Size(874, 730);
            this.TC.TabIndex = 0;
            ultraTab1.TabPage = this.TCP_Einsp;
            ultraTab1.Text = "TCP_Einsp";
            ultraTab2.TabPage = this.TCP_GenArt;
            ultraTab2.Text = "TCP_GenArt";
            ultraTab3.TabPage = this.OverviewTabPageControl;
            ultraTab3.Text = "OverviewTabPageControl";
            this.TC.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3});
            this.TC.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.ExcelFlat;
            this.TC.SelectedTabChanging += new Infragistics.Win.UltraWinTabControl.SelectedTabChangingEventHandler(this.TC_SelectedTabChanging);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(872, 709);
            // 
            // RefreshButton
            // 
            this.RefreshButton.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.RefreshButton.Location = new System.Drawing.Point(719, 3);
            this.RefreshButton.Name = "RefreshButton";
            this.RefreshButton.RightsFailedAction = MILATIA.Security.ERightsAction.Hide;
            this.RefreshButton.RightsOkayAction = MILATIA.Security.ERightsAction.Enable;
            this.RefreshButton.Size = new System.Drawing.Size(150, 25);
            this.RefreshButton.TabIndex = 1;
            this.RefreshButton.Text = "RefreshButton";
            this.RefreshButton.TextID = 632;
            this.RefreshButton.Click += new System.EventHandler(this.RefreshButton_Click);
            // 
            // Prop_HandFlt
            // 
            this.Controls.Add(this.TC);
            this.Name = "Prop_HandFlt";
            this.Size = new System.Drawing.Size(880, 736);
            this.TCP_Einsp.ResumeLayout(false);
            this.TCP_GenArt.ResumeLayout(false);
            this.OverviewTabPageControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TradeFilterImportJobGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TC)).EndInit();
            this.TC.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		
		#endregion Initialize Component 

		#endregion Methods

        #region Event Handlers

        private void RefreshButton_Click(object sender, System.EventArgs e)
        {
            this.LoadReportHistory();
        }

        void TC_SelectedTabChanging(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangingEventArgs e)
        {
            LANVOLIA.Client.V2.MyCursor.SetWaitCursor();
            if (e.Tab == TCP_GenArt.Tab)
            {
                // selektierte GenArts löschen
                this.Prop_HandFltGenArt.Search_GenArt.Grid_GenArts.Selected.Rows.Clear();

                this.Prop_HandFltGenArt.Grid_Einsps.GenArtEinsp = null;
                this.Prop_HandFltGenArt.Grid_Einsps.DataSource = null;
            }

            LANVOLIA.Client.V2.MyCursor.SetDefaultCursor();
        }

        private void TradeFilterImportJobGrid_Revoked(object sender, System.EventArgs e)
        {
            this.LoadReportHistory();
        }
        #endregion
	}
}
