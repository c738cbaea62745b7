namespace LANVOLIA.Client.V2.UserControls.Admin
{
    partial class CtlAdminTrader_TraderDetailSystemExternSystem
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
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
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.TPC_ExtSysKeys = new LANVOLIA.Client.V2.MyControls.MyTabPageControl();
            this.Ctl_Keys = new LANVOLIA.Client.V2.UserControls.Admin.CtlAdminTrader_TraderDetailSystemKeys();
            this.TPC_ExtSysAddOns = new LANVOLIA.Client.V2.MyControls.MyTabPageControl();
            this.CtlTraderAddOns = new LANVOLIA.Client.V2.UserControls.Admin.CtlAdminTrader_TraderAddOns();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.Grid_Systems = new LANVOLIA.Client.V2.MyControls.MyGrid();
            this.CMS_Main = new LANVOLIA.Client.V2.MyControls.MyContextMenuStrip();
            this.But_New = new LANVOLIA.Client.V2.MyControls.MyMenuItem();
            this.But_Change = new LANVOLIA.Client.V2.MyControls.MyMenuItem();
            this.But_Copy = new LANVOLIA.Client.V2.MyControls.MyMenuItem();
            this.But_Paste = new LANVOLIA.Client.V2.MyControls.MyMenuItem();
            this.But_Delete = new LANVOLIA.Client.V2.MyControls.MyMenuItem();
            this.CB_Available = new LANVOLIA.Client.V2.MyControls.MyCheckBox();
            this.Drop_DefaultType = new LANVOLIA.Client.V2.MyControls.MyComboBox();
            this.Lab_DefaultType = new LANVOLIA.Client.V2.MyControls.MyLabel();
            this.Drop_EditMode = new LANVOLIA.Client.V2.MyControls.MyComboBox();
            this.Lab_EditMode = new LANVOLIA.Client.V2.MyControls.MyLabel();
            this.TC_ExtSysSettings = new LANVOLIA.Client.V2.MyControls.MyTabControl();
            this.TSCP_ExtSysSettings = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.TranslateMenuItem = new LANVOLIA.Client.V2.MyControls.MyMenuItem();
            this.TPC_ExtSysKeys.SuspendLayout();
            this.TPC_ExtSysAddOns.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CtlTraderAddOns)).BeginInit();
            this.CtlTraderAddOns.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_Systems)).BeginInit();
            this.CMS_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CB_Available)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Drop_DefaultType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Drop_EditMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TC_ExtSysSettings)).BeginInit();
            this.TC_ExtSysSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // TPC_ExtSysKeys
            // 
            this.TPC_ExtSysKeys.Controls.Add(this.Ctl_Keys);
            this.TPC_ExtSysKeys.Location = new System.Drawing.Point(1, 23);
            this.TPC_ExtSysKeys.Name = "TPC_ExtSysKeys";
            this.TPC_ExtSysKeys.Size = new System.Drawing.Size(658, 562);
            this.TPC_ExtSysKeys.TextID = 607;
            // 
            // Ctl_Keys
            // 
            this.Ctl_Keys.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Ctl_Keys.EditMode = true;
            this.Ctl_Keys.Location = new System.Drawing.Point(0, 0);
            this.Ctl_Keys.ModuleMode = default(LANVOLIA.KndVerw.V3.Datatypes.MasterData.Enums.EModuleMode);
            this.Ctl_Keys.MustSave = false;
            this.Ctl_Keys.Name = "Ctl_Keys";
            this.Ctl_Keys.Owner = null;
            this.Ctl_Keys.Size = new System.Drawing.Size(658, 562);
            this.Ctl_Keys.TabIndex = 2;
            this.Ctl_Keys.UseCheckSave = true;
            this.Ctl_Keys.Working = false;
            this.Ctl_Keys.ExternSystemTypeChanged += new MILATIA.NormGenericDelegate<short>(this.Ctl_Keys_ExternSystemTypeChanged);
            this.Ctl_Keys.ValueChanged += new System.EventHandler(this.Data_ValueChanged);
            // 
            // TPC_ExtSysAddOns
            // 
            this.TPC_ExtSysAddOns.Controls.Add(this.CtlTraderAddOns);
            this.TPC_ExtSysAddOns.Location = new System.Drawing.Point(-10000, -10000);
            this.TPC_ExtSysAddOns.Name = "TPC_ExtSysAddOns";
            this.TPC_ExtSysAddOns.Size = new System.Drawing.Size(658, 562);
            this.TPC_ExtSysAddOns.TextID = 827;
            // 
            // CtlTraderAddOns
            // 
            this.CtlTraderAddOns.Controls.Add(this.ultraTabSharedControlsPage1);
            this.CtlTraderAddOns.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CtlTraderAddOns.Location = new System.Drawing.Point(0, 0);
            this.CtlTraderAddOns.Name = "CtlTraderAddOns";
            this.CtlTraderAddOns.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.CtlTraderAddOns.Size = new System.Drawing.Size(658, 562);
            this.CtlTraderAddOns.TabIndex = 0;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(1, 20);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(654, 539);
            // 
            // Grid_Systems
            // 
            this.Grid_Systems.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.Grid_Systems.ContextMenuStrip = this.CMS_Main;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.Grid_Systems.DisplayLayout.Appearance = appearance1;
            ultraGridBand1.ColHeadersVisible = false;
            this.Grid_Systems.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.Grid_Systems.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.True;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.Grid_Systems.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Grid_Systems.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.Grid_Systems.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Grid_Systems.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.Grid_Systems.DisplayLayout.MaxColScrollRegions = 1;
            this.Grid_Systems.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Grid_Systems.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            this.Grid_Systems.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.Grid_Systems.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinGroup;
            this.Grid_Systems.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
            this.Grid_Systems.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.Grid_Systems.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_Systems.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_Systems.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_Systems.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            this.Grid_Systems.DisplayLayout.Override.CardAreaAppearance = appearance6;
            appearance7.BorderColor = System.Drawing.Color.Silver;
            appearance7.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.Grid_Systems.DisplayLayout.Override.CellAppearance = appearance7;
            this.Grid_Systems.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.Grid_Systems.DisplayLayout.Override.CellPadding = 0;
            this.Grid_Systems.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.VisibleRows;
            appearance8.BackColor = System.Drawing.SystemColors.Control;
            appearance8.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance8.BorderColor = System.Drawing.SystemColors.Window;
            this.Grid_Systems.DisplayLayout.Override.GroupByRowAppearance = appearance8;
            appearance9.TextHAlignAsString = "Center";
            this.Grid_Systems.DisplayLayout.Override.HeaderAppearance = appearance9;
            this.Grid_Systems.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.Grid_Systems.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            this.Grid_Systems.DisplayLayout.Override.RowAppearance = appearance10;
            this.Grid_Systems.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.HideFilteredOutRows;
            this.Grid_Systems.DisplayLayout.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.AllRowsInBand;
            this.Grid_Systems.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_Systems.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.Grid_Systems.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Grid_Systems.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Grid_Systems.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance11.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Grid_Systems.DisplayLayout.Override.TemplateAddRowAppearance = appearance11;
            this.Grid_Systems.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.Grid_Systems.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.Grid_Systems.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.Grid_Systems.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControlOnLastCell;
            this.Grid_Systems.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.Grid_Systems.HasSummaryColumns = false;
            this.Grid_Systems.Location = new System.Drawing.Point(4, 4);
            this.Grid_Systems.Name = "Grid_Systems";
            this.Grid_Systems.NumericColumnsAlign = Infragistics.Win.HAlign.Right;
            this.Grid_Systems.Size = new System.Drawing.Size(225, 650);
            this.Grid_Systems.TabIndex = 0;
            this.Grid_Systems.TextID = 653;
            this.Grid_Systems.ValueChanged += new System.EventHandler(this.Data_ValueChanged);
            this.Grid_Systems.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.Grid_Systems_InitializeLayout);
            this.Grid_Systems.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.Grid_Systems_AfterSelectChange);
            this.Grid_Systems.BeforeSelectChange += new Infragistics.Win.UltraWinGrid.BeforeSelectChangeEventHandler(this.Grid_Systems_BeforeSelectChange);
            // 
            // CMS_Main
            // 
            this.CMS_Main.Enabled = true;
            this.CMS_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.But_New,
            this.But_Change,
            this.But_Copy,
            this.But_Paste,
            this.But_Delete,
            this.TranslateMenuItem});
            this.CMS_Main.Name = "CM_Main";
            this.CMS_Main.Size = new System.Drawing.Size(178, 158);
            this.CMS_Main.Opening += new System.ComponentModel.CancelEventHandler(this.CMS_Main_Opening);
            // 
            // But_New
            // 
            this.But_New.Name = "But_New";
            this.But_New.RightsFailedAction = MILATIA.Security.ERightsAction.Disable;
            this.But_New.RightsOkayAction = MILATIA.Security.ERightsAction.Enable;
            this.But_New.Size = new System.Drawing.Size(177, 22);
            this.But_New.Text = "But_New";
            this.But_New.TextID = 767;
            this.But_New.Click += new System.EventHandler(this.But_New_Click);
            // 
            // But_Change
            // 
            this.But_Change.Name = "But_Change";
            this.But_Change.RightsFailedAction = MILATIA.Security.ERightsAction.Disable;
            this.But_Change.RightsOkayAction = MILATIA.Security.ERightsAction.Enable;
            this.But_Change.Size = new System.Drawing.Size(177, 22);
            this.But_Change.Text = "But_Change";
            this.But_Change.TextID = 820;
            this.But_Change.Click += new System.EventHandler(this.But_Change_Click);
            // 
            // But_Copy
            // 
            this.But_Copy.Name = "But_Copy";
            this.But_Copy.RightsFailedAction = MILATIA.Security.ERightsAction.Disable;
            this.But_Copy.RightsOkayAction = MILATIA.Security.ERightsAction.Enable;
            this.But_Copy.Size = new System.Drawing.Size(177, 22);
            this.But_Copy.Text = "But_Copy";
            this.But_Copy.TextID = 687;
            this.But_Copy.Click += new System.EventHandler(this.But_CopyClipboard_Click);
            // 
            // But_Paste
            // 
            this.But_Paste.Name = "But_Paste";
            this.But_Paste.RightsFailedAction = MILATIA.Security.ERightsAction.Disable;
            this.But_Paste.RightsOkayAction = MILATIA.Security.ERightsAction.Enable;
            this.But_Paste.Size = new System.Drawing.Size(177, 22);
            this.But_Paste.Text = "But_Paste";
            this.But_Paste.TextID = 855;
            this.But_Paste.Click += new System.EventHandler(this.But_PasteClipboard_Click);
            // 
            // But_Delete
            // 
            this.But_Delete.Name = "But_Delete";
            this.But_Delete.RightsFailedAction = MILATIA.Security.ERightsAction.Disable;
            this.But_Delete.RightsOkayAction = MILATIA.Security.ERightsAction.Enable;
            this.But_Delete.Size = new System.Drawing.Size(177, 22);
            this.But_Delete.Text = "But_Delete";
            this.But_Delete.TextID = 593;
            this.But_Delete.Click += new System.EventHandler(this.But_Delete_Click);
            // 
            // CB_Available
            // 
            this.CB_Available.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CB_Available.Location = new System.Drawing.Point(236, 4);
            this.CB_Available.Name = "CB_Available";
            this.CB_Available.ReadOnly = false;
            this.CB_Available.RightsFailedAction = MILATIA.Security.ERightsAction.Disable;
            this.CB_Available.RightsOkayAction = MILATIA.Security.ERightsAction.Enable;
            this.CB_Available.Size = new System.Drawing.Size(119, 25);
            this.CB_Available.TabIndex = 1;
            this.CB_Available.Text = "CB_Available";
            this.CB_Available.TextID = 625;
            this.CB_Available.CheckedChanged += new System.EventHandler(this.CB_Visible_CheckedChanged);
            // 
            // Drop_DefaultType
            // 
            this.Drop_DefaultType.AutoSize = false;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.Drop_DefaultType.DisplayLayout.Appearance = appearance12;
            this.Drop_DefaultType.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridBand2.ColHeadersVisible = false;
            this.Drop_DefaultType.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.Drop_DefaultType.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance13.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance13.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance13.BorderColor = System.Drawing.SystemColors.Window;
            this.Drop_DefaultType.DisplayLayout.GroupByBox.Appearance = appearance13;
            appearance14.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Drop_DefaultType.DisplayLayout.GroupByBox.BandLabelAppearance = appearance14;
            this.Drop_DefaultType.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance15.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance15.BackColor2 = System.Drawing.SystemColors.Control;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Drop_DefaultType.DisplayLayout.GroupByBox.PromptAppearance = appearance15;
            this.Drop_DefaultType.DisplayLayout.MaxColScrollRegions = 1;
            this.Drop_DefaultType.DisplayLayout.MaxRowScrollRegions = 1;
            appearance16.BackColor = System.Drawing.SystemColors.Window;
            appearance16.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Drop_DefaultType.DisplayLayout.Override.ActiveCellAppearance = appearance16;
            appearance17.BackColor = System.Drawing.SystemColors.Highlight;
            appearance17.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.Drop_DefaultType.DisplayLayout.Override.ActiveRowAppearance = appearance17;
            this.Drop_DefaultType.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.Drop_DefaultType.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.Drop_DefaultType.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.Drop_DefaultType.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.Drop_DefaultType.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            this.Drop_DefaultType.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.Drop_DefaultType.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            this.Drop_DefaultType.DisplayLayout.Override.CardAreaAppearance = appearance18;
            appearance19.BorderColor = System.Drawing.Color.Silver;
            appearance19.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.Drop_DefaultType.DisplayLayout.Override.CellAppearance = appearance19;
            this.Drop_DefaultType.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.Drop_DefaultType.DisplayLayout.Override.CellPadding = 0;
            this.Drop_DefaultType.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            appearance20.BackColor = System.Drawing.SystemColors.Control;
            appearance20.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance20.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance20.BorderColor = System.Drawing.SystemColors.Window;
            this.Drop_DefaultType.DisplayLayout.Override.GroupByRowAppearance = appearance20;
            appearance21.TextHAlignAsString = "Left";
            this.Drop_DefaultType.DisplayLayout.Override.HeaderAppearance = appearance21;
            this.Drop_DefaultType.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.Drop_DefaultType.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance22.BackColor = System.Drawing.SystemColors.Window;
            appearance22.BorderColor = System.Drawing.Color.Silver;
            this.Drop_DefaultType.DisplayLayout.Override.RowAppearance = appearance22;
            this.Drop_DefaultType.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.HideFilteredOutRows;
            this.Drop_DefaultType.DisplayLayout.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.AllRowsInBand;
            this.Drop_DefaultType.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.Drop_DefaultType.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.Drop_DefaultType.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Drop_DefaultType.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Drop_DefaultType.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance23.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Drop_DefaultType.DisplayLayout.Override.TemplateAddRowAppearance = appearance23;
            this.Drop_DefaultType.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.Drop_DefaultType.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.Drop_DefaultType.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.Drop_DefaultType.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.Drop_DefaultType.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.Drop_DefaultType.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.Drop_DefaultType.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.Drop_DefaultType.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Drop_DefaultType.Location = new System.Drawing.Point(341, 34);
            this.Drop_DefaultType.MaxBandDepth = 1;
            this.Drop_DefaultType.Name = "Drop_DefaultType";
            this.Drop_DefaultType.Size = new System.Drawing.Size(150, 25);
            this.Drop_DefaultType.TabIndex = 3;
            this.Drop_DefaultType.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.Drop_DefaultType_InitializeLayout);
            this.Drop_DefaultType.ValueChanged += new System.EventHandler(this.Data_ValueChanged);
            // 
            // Lab_DefaultType
            // 
            this.Lab_DefaultType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_DefaultType.Location = new System.Drawing.Point(235, 34);
            this.Lab_DefaultType.Name = "Lab_DefaultType";
            this.Lab_DefaultType.Size = new System.Drawing.Size(100, 25);
            this.Lab_DefaultType.TabIndex = 4;
            this.Lab_DefaultType.Text = "Lab_DefaultType";
            this.Lab_DefaultType.TextID = 828;
            // 
            // Drop_EditMode
            // 
            this.Drop_EditMode.AutoSize = false;
            appearance24.BackColor = System.Drawing.SystemColors.Window;
            appearance24.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.Drop_EditMode.DisplayLayout.Appearance = appearance24;
            this.Drop_EditMode.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridBand3.ColHeadersVisible = false;
            this.Drop_EditMode.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.Drop_EditMode.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance25.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance25.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance25.BorderColor = System.Drawing.SystemColors.Window;
            this.Drop_EditMode.DisplayLayout.GroupByBox.Appearance = appearance25;
            appearance26.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Drop_EditMode.DisplayLayout.GroupByBox.BandLabelAppearance = appearance26;
            this.Drop_EditMode.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance27.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance27.BackColor2 = System.Drawing.SystemColors.Control;
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance27.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Drop_EditMode.DisplayLayout.GroupByBox.PromptAppearance = appearance27;
            this.Drop_EditMode.DisplayLayout.MaxColScrollRegions = 1;
            this.Drop_EditMode.DisplayLayout.MaxRowScrollRegions = 1;
            appearance28.BackColor = System.Drawing.SystemColors.Window;
            appearance28.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Drop_EditMode.DisplayLayout.Override.ActiveCellAppearance = appearance28;
            appearance29.BackColor = System.Drawing.SystemColors.Highlight;
            appearance29.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.Drop_EditMode.DisplayLayout.Override.ActiveRowAppearance = appearance29;
            this.Drop_EditMode.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.Drop_EditMode.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.Drop_EditMode.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.Drop_EditMode.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.Drop_EditMode.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            this.Drop_EditMode.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.Drop_EditMode.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            appearance30.BackColor = System.Drawing.SystemColors.Window;
            this.Drop_EditMode.DisplayLayout.Override.CardAreaAppearance = appearance30;
            appearance31.BorderColor = System.Drawing.Color.Silver;
            appearance31.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.Drop_EditMode.DisplayLayout.Override.CellAppearance = appearance31;
            this.Drop_EditMode.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.Drop_EditMode.DisplayLayout.Override.CellPadding = 0;
            this.Drop_EditMode.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            appearance32.BackColor = System.Drawing.SystemColors.Control;
            appearance32.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance32.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance32.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance32.BorderColor = System.Drawing.SystemColors.Window;
            this.Drop_EditMode.DisplayLayout.Override.GroupByRowAppearance = appearance32;
            appearance33.TextHAlignAsString = "Left";
            this.Drop_EditMode.DisplayLayout.Override.HeaderAppearance = appearance33;
            this.Drop_EditMode.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.Drop_EditMode.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance34.BackColor = System.Drawing.SystemColors.Window;
            appearance34.BorderColor = System.Drawing.Color.Silver;
            this.Drop_EditMode.DisplayLayout.Override.RowAppearance = appearance34;
            this.Drop_EditMode.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.HideFilteredOutRows;
            this.Drop_EditMode.DisplayLayout.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.AllRowsInBand;
            this.Drop_EditMode.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.Drop_EditMode.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.Drop_EditMode.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Drop_EditMode.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Drop_EditMode.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance35.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Drop_EditMode.DisplayLayout.Override.TemplateAddRowAppearance = appearance35;
            this.Drop_EditMode.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.Drop_EditMode.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.Drop_EditMode.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.Drop_EditMode.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.Drop_EditMode.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.Drop_EditMode.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.Drop_EditMode.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.Drop_EditMode.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Drop_EditMode.Location = new System.Drawing.Point(603, 34);
            this.Drop_EditMode.MaxBandDepth = 1;
            this.Drop_EditMode.Name = "Drop_EditMode";
            this.Drop_EditMode.Size = new System.Drawing.Size(100, 25);
            this.Drop_EditMode.TabIndex = 5;
            this.Drop_EditMode.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.Drop_EditMode_InitializeLayout);
            this.Drop_EditMode.ValueChanged += new System.EventHandler(this.Data_ValueChanged);
            // 
            // Lab_EditMode
            // 
            this.Lab_EditMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_EditMode.Location = new System.Drawing.Point(497, 34);
            this.Lab_EditMode.Name = "Lab_EditMode";
            this.Lab_EditMode.Size = new System.Drawing.Size(100, 25);
            this.Lab_EditMode.TabIndex = 6;
            this.Lab_EditMode.Text = "Lab_EditMode";
            this.Lab_EditMode.TextID = 907;
            // 
            // TC_ExtSysSettings
            // 
            this.TC_ExtSysSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TC_ExtSysSettings.Controls.Add(this.TSCP_ExtSysSettings);
            this.TC_ExtSysSettings.Controls.Add(this.TPC_ExtSysKeys);
            this.TC_ExtSysSettings.Controls.Add(this.TPC_ExtSysAddOns);
            this.TC_ExtSysSettings.Location = new System.Drawing.Point(235, 66);
            this.TC_ExtSysSettings.Name = "TC_ExtSysSettings";
            this.TC_ExtSysSettings.SharedControlsPage = this.TSCP_ExtSysSettings;
            this.TC_ExtSysSettings.Size = new System.Drawing.Size(662, 588);
            this.TC_ExtSysSettings.TabIndex = 7;
            ultraTab1.TabPage = this.TPC_ExtSysKeys;
            ultraTab1.Text = "TPC_Keys";
            ultraTab2.TabPage = this.TPC_ExtSysAddOns;
            ultraTab2.Text = "TPC_AddOns";
            this.TC_ExtSysSettings.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            // 
            // TSCP_ExtSysSettings
            // 
            this.TSCP_ExtSysSettings.Location = new System.Drawing.Point(-10000, -10000);
            this.TSCP_ExtSysSettings.Name = "TSCP_ExtSysSettings";
            this.TSCP_ExtSysSettings.Size = new System.Drawing.Size(658, 562);
            // 
            // TranslateMenuItem
            // 
            this.TranslateMenuItem.Name = "TranslateMenuItem";
            this.TranslateMenuItem.RightsFailedAction = MILATIA.Security.ERightsAction.Disable;
            this.TranslateMenuItem.RightsOkayAction = MILATIA.Security.ERightsAction.Enable;
            this.TranslateMenuItem.Size = new System.Drawing.Size(177, 22);
            this.TranslateMenuItem.Text = "TranslateMenuItem";
            this.TranslateMenuItem.TextID = 1270;
            this.TranslateMenuItem.Click += new System.EventHandler(this.TranslateMenuItem_Click);
            // 
            // CtlAdminTrader_TraderDetailSystemExternSystem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.TC_ExtSysSettings);
            this.Controls.Add(this.CB_Available);
            this.Controls.Add(this.Lab_DefaultType);
            this.Controls.Add(this.Grid_Systems);
            this.Controls.Add(this.Drop_EditMode);
            this.Controls.Add(this.Lab_EditMode);
            this.Controls.Add(this.Drop_DefaultType);
            this.Name = "CtlAdminTrader_TraderDetailSystemExternSystem";
            this.Size = new System.Drawing.Size(900, 657);
            this.TPC_ExtSysKeys.ResumeLayout(false);
            this.TPC_ExtSysAddOns.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CtlTraderAddOns)).EndInit();
            this.CtlTraderAddOns.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid_Systems)).EndInit();
            this.CMS_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CB_Available)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Drop_DefaultType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Drop_EditMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TC_ExtSysSettings)).EndInit();
            this.TC_ExtSysSettings.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private LANVOLIA.Client.V2.MyControls.MyGrid Grid_Systems;
        private CtlAdminTrader_TraderDetailSystemKeys Ctl_Keys;
        private LANVOLIA.Client.V2.MyControls.MyContextMenuStrip CMS_Main;
        private LANVOLIA.Client.V2.MyControls.MyMenuItem But_New;
        private LANVOLIA.Client.V2.MyControls.MyMenuItem But_Delete;
        private LANVOLIA.Client.V2.MyControls.MyMenuItem But_Change;
        private LANVOLIA.Client.V2.MyControls.MyMenuItem But_Copy;
        private LANVOLIA.Client.V2.MyControls.MyMenuItem But_Paste;
        private LANVOLIA.Client.V2.MyControls.MyCheckBox CB_Available;
        private LANVOLIA.Client.V2.MyControls.MyComboBox Drop_DefaultType;
        private LANVOLIA.Client.V2.MyControls.MyLabel Lab_DefaultType;
        private LANVOLIA.Client.V2.MyControls.MyComboBox Drop_EditMode;
        private LANVOLIA.Client.V2.MyControls.MyLabel Lab_EditMode;
        private LANVOLIA.Client.V2.MyControls.MyTabControl TC_ExtSysSettings;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage TSCP_ExtSysSettings;
        private LANVOLIA.Client.V2.MyControls.MyTabPageControl TPC_ExtSysKeys;
        private LANVOLIA.Client.V2.MyControls.MyTabPageControl TPC_ExtSysAddOns;
        private CtlAdminTrader_TraderAddOns CtlTraderAddOns;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private LANVOLIA.Client.V2.MyControls.MyMenuItem TranslateMenuItem;
    }
}
