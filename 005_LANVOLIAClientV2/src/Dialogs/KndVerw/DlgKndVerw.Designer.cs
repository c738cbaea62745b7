using System;
using System.Windows.Forms;
using MILATIA.Security;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using LANVOLIA.Client.V2.MyControls;

namespace LANVOLIA.Client.V2.Dialogs.KndVerw
{
    partial class DlgKndVerw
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

        #region Vom Windows Form-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance90 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance196 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance197 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance198 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance199 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance200 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance91 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance201 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance202 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance209 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance210 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance92 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance212 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance213 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance214 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance85 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance86 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance88 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance101 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance97 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance98 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance100 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance102 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance103 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance106 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance107 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance108 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance109 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance110 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance115 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.TPC_SearchResults = new LANVOLIA.Client.V2.MyControls.MyTabPageControl();
            this.Grid_SearchResults = new LANVOLIA.Client.V2.MyControls.MyGrid();
            this.TC_SearchResults = new LANVOLIA.Client.V2.MyControls.MyTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.Drop_Searchtype = new LANVOLIA.Client.V2.MyControls.MyComboBox();
            this.Txt_Searchstring = new LANVOLIA.Client.V2.MyControls.MyTextBox();
            this.But_Search = new LANVOLIA.Client.V2.MyControls.MyButton();
            this.Drop_Trader = new LANVOLIA.Client.V2.MyControls.MyComboBox();
            this.CB_IsLikeSearch = new LANVOLIA.Client.V2.MyControls.MyCheckBox();
            this.CMS_Search = new LANVOLIA.Client.V2.MyControls.MyContextMenuStrip();
            this.MI_Search_ShowAll = new LANVOLIA.Client.V2.MyControls.MyMenuItem();
            this.MI_Search_ShowAll_Intern = new LANVOLIA.Client.V2.MyControls.MyMenuItem();
            this.TSS_Edit = new LANVOLIA.Client.V2.MyControls.MyToolStripSeparator();
            this.MI_CreateCustomer = new LANVOLIA.Client.V2.MyControls.MyMenuItem();
            this.MI_ResetCustomerDemo = new LANVOLIA.Client.V2.MyControls.MyMenuItem();
            this.MI_DeleteCustomer = new LANVOLIA.Client.V2.MyControls.MyMenuItem();
            this.TSS_Statistics = new LANVOLIA.Client.V2.MyControls.MyToolStripSeparator();
            this.MI_StatisticsCatalogue = new LANVOLIA.Client.V2.MyControls.MyMenuItem();
            this.MI_StatisticsCustomer = new LANVOLIA.Client.V2.MyControls.MyMenuItem();
            this.MI_OpenGEOStatistic = new LANVOLIA.Client.V2.MyControls.MyMenuItem();
            this.TSS_Export = new LANVOLIA.Client.V2.MyControls.MyToolStripSeparator();
            this.MI_Export = new LANVOLIA.Client.V2.MyControls.MyMenuItem();
            this.TSS_CustomerFile = new LANVOLIA.Client.V2.MyControls.MyToolStripSeparator();
            this.MI_CustomerFile = new LANVOLIA.Client.V2.MyControls.MyMenuItem();
            this.MI_Copy_IKndNr_LfdNr = new LANVOLIA.Client.V2.MyControls.MyMenuItem();
            this.TPC_SearchResults.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_SearchResults)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TC_SearchResults)).BeginInit();
            this.TC_SearchResults.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Drop_Searchtype)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Searchstring)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Drop_Trader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CB_IsLikeSearch)).BeginInit();
            this.CMS_Search.SuspendLayout();
            this.SuspendLayout();
            // 
            // TPC_SearchResults
            // 
            this.TPC_SearchResults.Controls.Add(this.Grid_SearchResults);
            this.TPC_SearchResults.Location = new System.Drawing.Point(1, 23);
            this.TPC_SearchResults.Name = "TPC_SearchResults";
            this.TPC_SearchResults.Size = new System.Drawing.Size(978, 600);
            this.TPC_SearchResults.TextID = 581;
            // 
            // Grid_SearchResults
            // 
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.Grid_SearchResults.DisplayLayout.Appearance = appearance7;
            ultraGridBand4.ColHeadersVisible = false;
            this.Grid_SearchResults.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.Grid_SearchResults.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.True;
            appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.BorderColor = System.Drawing.SystemColors.Window;
            this.Grid_SearchResults.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance90.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Grid_SearchResults.DisplayLayout.GroupByBox.BandLabelAppearance = appearance90;
            this.Grid_SearchResults.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance196.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance196.BackColor2 = System.Drawing.SystemColors.Control;
            appearance196.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance196.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Grid_SearchResults.DisplayLayout.GroupByBox.PromptAppearance = appearance196;
            this.Grid_SearchResults.DisplayLayout.MaxColScrollRegions = 1;
            this.Grid_SearchResults.DisplayLayout.MaxRowScrollRegions = 1;
            appearance197.BackColor = System.Drawing.SystemColors.Window;
            appearance197.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Grid_SearchResults.DisplayLayout.Override.ActiveCellAppearance = appearance197;
            this.Grid_SearchResults.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.Grid_SearchResults.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinGroup;
            this.Grid_SearchResults.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
            this.Grid_SearchResults.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.Grid_SearchResults.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_SearchResults.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_SearchResults.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_SearchResults.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            appearance198.BackColor = System.Drawing.SystemColors.Window;
            this.Grid_SearchResults.DisplayLayout.Override.CardAreaAppearance = appearance198;
            appearance199.BorderColor = System.Drawing.Color.Silver;
            appearance199.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.Grid_SearchResults.DisplayLayout.Override.CellAppearance = appearance199;
            this.Grid_SearchResults.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.Grid_SearchResults.DisplayLayout.Override.CellPadding = 0;
            this.Grid_SearchResults.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.VisibleRows;
            this.Grid_SearchResults.DisplayLayout.Override.FilterOperandDropDownItems = ((Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems)((Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems.Contains | Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems.NotContains)));
            appearance200.BackColor = System.Drawing.SystemColors.Control;
            appearance200.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance200.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance200.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance200.BorderColor = System.Drawing.SystemColors.Window;
            this.Grid_SearchResults.DisplayLayout.Override.GroupByRowAppearance = appearance200;
            appearance91.TextHAlignAsString = "Center";
            this.Grid_SearchResults.DisplayLayout.Override.HeaderAppearance = appearance91;
            this.Grid_SearchResults.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.Grid_SearchResults.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance201.BackColor = System.Drawing.SystemColors.Window;
            appearance201.BorderColor = System.Drawing.Color.Silver;
            this.Grid_SearchResults.DisplayLayout.Override.RowAppearance = appearance201;
            this.Grid_SearchResults.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.AppearancesOnly;
            this.Grid_SearchResults.DisplayLayout.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.AllRowsInBand;
            this.Grid_SearchResults.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_SearchResults.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Free;
            this.Grid_SearchResults.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Grid_SearchResults.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Grid_SearchResults.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance202.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Grid_SearchResults.DisplayLayout.Override.TemplateAddRowAppearance = appearance202;
            this.Grid_SearchResults.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.Grid_SearchResults.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.Grid_SearchResults.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.Grid_SearchResults.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControlOnLastCell;
            this.Grid_SearchResults.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.Grid_SearchResults.Dock = DockStyle.Fill;
            this.Grid_SearchResults.HasSummaryColumns = false;
            this.Grid_SearchResults.Location = new System.Drawing.Point(0, 0);
            this.Grid_SearchResults.Name = "Grid_SearchResults";
            this.Grid_SearchResults.NumericColumnsAlign = Infragistics.Win.HAlign.Right;
            this.Grid_SearchResults.Size = new System.Drawing.Size(978, 600);
            this.Grid_SearchResults.TabIndex = 0;
            this.Grid_SearchResults.TabStop = false;
            this.Grid_SearchResults.TextID = 641;
            this.Grid_SearchResults.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.Grid_SearchResults_InitializeLayout);
            this.Grid_SearchResults.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.Grid_SearchResults_InitializeRow);
            this.Grid_SearchResults.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.Grid_SearchResults_DoubleClickRow);
            this.Grid_SearchResults.BeforeRowFilterDropDown += new Infragistics.Win.UltraWinGrid.BeforeRowFilterDropDownEventHandler(this.Grid_SearchResults_BeforeRowFilterDropDown);
            // 
            // TC_SearchResults
            // 
            this.TC_SearchResults.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.TC_SearchResults.CloseButtonLocation = Infragistics.Win.UltraWinTabs.TabCloseButtonLocation.FixedRight;
            this.TC_SearchResults.Controls.Add(this.ultraTabSharedControlsPage1);
            this.TC_SearchResults.Controls.Add(this.TPC_SearchResults);
            this.TC_SearchResults.Location = new System.Drawing.Point(12, 44);
            this.TC_SearchResults.Name = "TC_SearchResults";
            this.TC_SearchResults.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.TC_SearchResults.Size = new System.Drawing.Size(982, 626);
            this.TC_SearchResults.TabIndex = 5;
            this.TC_SearchResults.TabLayoutStyle = Infragistics.Win.UltraWinTabs.TabLayoutStyle.SingleRowFixed;
            ultraTab2.AllowClosing = Infragistics.Win.DefaultableBoolean.False;
            ultraTab2.CloseButtonVisibility = Infragistics.Win.UltraWinTabs.TabCloseButtonVisibility.Never;
            ultraTab2.TabPage = this.TPC_SearchResults;
            ultraTab2.Text = "TPC_SearchResults";
            this.TC_SearchResults.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab2});
            this.TC_SearchResults.TabStop = false;
            this.TC_SearchResults.TextID = -1;
            this.TC_SearchResults.TabClosed += new Infragistics.Win.UltraWinTabControl.TabClosedEventHandler(this.TC_SearchResults_TabClosed);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(978, 600);
            // 
            // Drop_Searchtype
            // 
            this.Drop_Searchtype.AutoSize = false;
            appearance85.BackColor = System.Drawing.SystemColors.Window;
            appearance85.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.Drop_Searchtype.DisplayLayout.Appearance = appearance85;
            this.Drop_Searchtype.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridBand5.ColHeadersVisible = false;
            this.Drop_Searchtype.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.Drop_Searchtype.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance86.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance86.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance86.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance86.BorderColor = System.Drawing.SystemColors.Window;
            this.Drop_Searchtype.DisplayLayout.GroupByBox.Appearance = appearance86;
            appearance17.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Drop_Searchtype.DisplayLayout.GroupByBox.BandLabelAppearance = appearance17;
            this.Drop_Searchtype.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance88.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance88.BackColor2 = System.Drawing.SystemColors.Control;
            appearance88.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance88.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Drop_Searchtype.DisplayLayout.GroupByBox.PromptAppearance = appearance88;
            this.Drop_Searchtype.DisplayLayout.MaxColScrollRegions = 1;
            this.Drop_Searchtype.DisplayLayout.MaxRowScrollRegions = 1;
            appearance20.BackColor = System.Drawing.SystemColors.Window;
            appearance20.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Drop_Searchtype.DisplayLayout.Override.ActiveCellAppearance = appearance20;
            appearance101.BackColor = System.Drawing.SystemColors.Highlight;
            appearance101.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.Drop_Searchtype.DisplayLayout.Override.ActiveRowAppearance = appearance101;
            this.Drop_Searchtype.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.Drop_Searchtype.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.Drop_Searchtype.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.Drop_Searchtype.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.Drop_Searchtype.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            this.Drop_Searchtype.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.Drop_Searchtype.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            appearance97.BackColor = System.Drawing.SystemColors.Window;
            this.Drop_Searchtype.DisplayLayout.Override.CardAreaAppearance = appearance97;
            appearance98.BorderColor = System.Drawing.Color.Silver;
            appearance98.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.Drop_Searchtype.DisplayLayout.Override.CellAppearance = appearance98;
            this.Drop_Searchtype.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.Drop_Searchtype.DisplayLayout.Override.CellPadding = 0;
            this.Drop_Searchtype.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            this.Drop_Searchtype.DisplayLayout.Override.FilterOperandDropDownItems = ((Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems)((Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems.Contains | Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems.NotContains)));
            appearance100.BackColor = System.Drawing.SystemColors.Control;
            appearance100.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance100.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance100.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance100.BorderColor = System.Drawing.SystemColors.Window;
            this.Drop_Searchtype.DisplayLayout.Override.GroupByRowAppearance = appearance100;
            appearance36.TextHAlignAsString = "Left";
            this.Drop_Searchtype.DisplayLayout.Override.HeaderAppearance = appearance36;
            this.Drop_Searchtype.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.Drop_Searchtype.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance102.BackColor = System.Drawing.SystemColors.Window;
            appearance102.BorderColor = System.Drawing.Color.Silver;
            this.Drop_Searchtype.DisplayLayout.Override.RowAppearance = appearance102;
            this.Drop_Searchtype.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.AppearancesOnly;
            this.Drop_Searchtype.DisplayLayout.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.AllRowsInBand;
            this.Drop_Searchtype.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.Drop_Searchtype.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Free;
            this.Drop_Searchtype.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Drop_Searchtype.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Drop_Searchtype.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance103.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Drop_Searchtype.DisplayLayout.Override.TemplateAddRowAppearance = appearance103;
            this.Drop_Searchtype.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.Drop_Searchtype.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.Drop_Searchtype.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.Drop_Searchtype.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.Drop_Searchtype.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.Drop_Searchtype.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.Drop_Searchtype.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.Drop_Searchtype.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Drop_Searchtype.Location = new System.Drawing.Point(12, 12);
            this.Drop_Searchtype.MaxBandDepth = 1;
            this.Drop_Searchtype.Name = "Drop_Searchtype";
            this.Drop_Searchtype.Size = new System.Drawing.Size(240, 25);
            this.Drop_Searchtype.TabIndex = 0;
            this.Drop_Searchtype.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.Drop_Searchtype_InitializeLayout);
            // 
            // Txt_Searchstring
            // 
            this.Txt_Searchstring.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.Txt_Searchstring.AutoSize = false;
            this.Txt_Searchstring.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Txt_Searchstring.Location = new System.Drawing.Point(258, 12);
            this.Txt_Searchstring.MaxLength = 60;
            this.Txt_Searchstring.Name = "Txt_Searchstring";
            this.Txt_Searchstring.RegExp = null;
            this.Txt_Searchstring.Size = new System.Drawing.Size(224, 25);
            this.Txt_Searchstring.TabIndex = 1;
            this.Txt_Searchstring.EnterPressed += new System.EventHandler(this.But_Search_Click);
            // 
            // But_Search
            // 
            this.But_Search.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.But_Search.Location = new System.Drawing.Point(663, 12);
            this.But_Search.Name = "But_Search";
            this.But_Search.RightsFailedAction = MILATIA.Security.ERightsAction.Disable;
            this.But_Search.RightsOkayAction = MILATIA.Security.ERightsAction.Enable;
            this.But_Search.Size = new System.Drawing.Size(85, 25);
            this.But_Search.TabIndex = 3;
            this.But_Search.Text = "But_Search";
            this.But_Search.TextID = 581;
            this.But_Search.Click += new System.EventHandler(this.But_Search_Click);
            // 
            // Drop_Trader
            // 
            this.Drop_Trader.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Drop_Trader.AutoSize = false;
            appearance209.BackColor = System.Drawing.SystemColors.Window;
            appearance209.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.Drop_Trader.DisplayLayout.Appearance = appearance209;
            this.Drop_Trader.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridBand6.ColHeadersVisible = false;
            this.Drop_Trader.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
            this.Drop_Trader.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance210.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance210.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance210.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance210.BorderColor = System.Drawing.SystemColors.Window;
            this.Drop_Trader.DisplayLayout.GroupByBox.Appearance = appearance210;
            appearance92.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Drop_Trader.DisplayLayout.GroupByBox.BandLabelAppearance = appearance92;
            this.Drop_Trader.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance212.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance212.BackColor2 = System.Drawing.SystemColors.Control;
            appearance212.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance212.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Drop_Trader.DisplayLayout.GroupByBox.PromptAppearance = appearance212;
            this.Drop_Trader.DisplayLayout.MaxColScrollRegions = 1;
            this.Drop_Trader.DisplayLayout.MaxRowScrollRegions = 1;
            appearance213.BackColor = System.Drawing.SystemColors.Window;
            appearance213.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Drop_Trader.DisplayLayout.Override.ActiveCellAppearance = appearance213;
            appearance214.BackColor = System.Drawing.SystemColors.Highlight;
            appearance214.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.Drop_Trader.DisplayLayout.Override.ActiveRowAppearance = appearance214;
            this.Drop_Trader.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.Drop_Trader.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.Drop_Trader.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.Drop_Trader.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.Drop_Trader.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            this.Drop_Trader.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.Drop_Trader.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            appearance106.BackColor = System.Drawing.SystemColors.Window;
            this.Drop_Trader.DisplayLayout.Override.CardAreaAppearance = appearance106;
            appearance107.BorderColor = System.Drawing.Color.Silver;
            appearance107.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.Drop_Trader.DisplayLayout.Override.CellAppearance = appearance107;
            this.Drop_Trader.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.Drop_Trader.DisplayLayout.Override.CellPadding = 0;
            this.Drop_Trader.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            this.Drop_Trader.DisplayLayout.Override.FilterOperandDropDownItems = ((Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems)((Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems.Contains | Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems.NotContains)));
            appearance108.BackColor = System.Drawing.SystemColors.Control;
            appearance108.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance108.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance108.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance108.BorderColor = System.Drawing.SystemColors.Window;
            this.Drop_Trader.DisplayLayout.Override.GroupByRowAppearance = appearance108;
            appearance109.TextHAlignAsString = "Left";
            this.Drop_Trader.DisplayLayout.Override.HeaderAppearance = appearance109;
            this.Drop_Trader.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.Drop_Trader.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance110.BackColor = System.Drawing.SystemColors.Window;
            appearance110.BorderColor = System.Drawing.Color.Silver;
            this.Drop_Trader.DisplayLayout.Override.RowAppearance = appearance110;
            this.Drop_Trader.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.AppearancesOnly;
            this.Drop_Trader.DisplayLayout.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.AllRowsInBand;
            this.Drop_Trader.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.Drop_Trader.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Free;
            this.Drop_Trader.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Drop_Trader.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Drop_Trader.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance115.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Drop_Trader.DisplayLayout.Override.TemplateAddRowAppearance = appearance115;
            this.Drop_Trader.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.Drop_Trader.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.Drop_Trader.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.Drop_Trader.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.Drop_Trader.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.Drop_Trader.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.Drop_Trader.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.Drop_Trader.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Drop_Trader.Location = new System.Drawing.Point(754, 12);
            this.Drop_Trader.MaxBandDepth = 1;
            this.Drop_Trader.MaxDropDownItems = 25;
            this.Drop_Trader.Name = "Drop_Trader";
            this.Drop_Trader.Size = new System.Drawing.Size(240, 25);
            this.Drop_Trader.TabIndex = 4;
            this.Drop_Trader.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.Drop_Trader_InitializeLayout);
            this.Drop_Trader.ValueChanged += new System.EventHandler(this.Drop_Trader_ValueChanged);
            // 
            // CB_IsLikeSearch
            // 
            this.CB_IsLikeSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CB_IsLikeSearch.Location = new System.Drawing.Point(488, 12);
            this.CB_IsLikeSearch.Name = "CB_IsLikeSearch";
            this.CB_IsLikeSearch.ReadOnly = false;
            this.CB_IsLikeSearch.RightsFailedAction = MILATIA.Security.ERightsAction.Disable;
            this.CB_IsLikeSearch.RightsOkayAction = MILATIA.Security.ERightsAction.Enable;
            this.CB_IsLikeSearch.Size = new System.Drawing.Size(169, 25);
            this.CB_IsLikeSearch.TabIndex = 2;
            this.CB_IsLikeSearch.Text = "CB_IsLikeSearch";
            this.CB_IsLikeSearch.TextID = 844;
            // 
            // CMS_Search
            // 
            this.CMS_Search.Enabled = true;
            this.CMS_Search.Items.AddRange(new ToolStripItem[] {
            this.MI_Search_ShowAll,
            this.MI_Search_ShowAll_Intern,
            this.TSS_Edit,
            this.MI_CreateCustomer,
            this.MI_ResetCustomerDemo,
            this.MI_DeleteCustomer,
            this.TSS_Statistics,
            this.MI_StatisticsCatalogue,
            this.MI_StatisticsCustomer,
            this.MI_OpenGEOStatistic,
            this.TSS_Export,
            this.MI_Export,
            this.TSS_CustomerFile,
            this.MI_CustomerFile,
            this.MI_Copy_IKndNr_LfdNr});
            this.CMS_Search.Name = "CMS_Search";
            this.CMS_Search.Size = new System.Drawing.Size(213, 292);
            this.CMS_Search.Opening += new System.ComponentModel.CancelEventHandler(this.CMS_Search_Opening);
            // 
            // MI_Search_ShowAll
            // 
            this.MI_Search_ShowAll.Name = "MI_Search_ShowAll";
            this.MI_Search_ShowAll.RightsFailedAction = MILATIA.Security.ERightsAction.Disable;
            this.MI_Search_ShowAll.RightsOkayAction = MILATIA.Security.ERightsAction.Enable;
            this.MI_Search_ShowAll.Size = new System.Drawing.Size(212, 22);
            this.MI_Search_ShowAll.Text = "MI_Search_ShowAll";
            this.MI_Search_ShowAll.TextID = 643;
            this.MI_Search_ShowAll.Click += new System.EventHandler(this.MI_Search_ShowAll_Click);
            // 
            // MI_Search_ShowAll_Intern
            // 
            this.MI_Search_ShowAll_Intern.Name = "MI_Search_ShowAll_Intern";
            this.MI_Search_ShowAll_Intern.NeededRights.Add(119);
            this.MI_Search_ShowAll_Intern.RightsFailedAction = MILATIA.Security.ERightsAction.Disable;
            this.MI_Search_ShowAll_Intern.RightsOkayAction = MILATIA.Security.ERightsAction.Enable;
            this.MI_Search_ShowAll_Intern.Size = new System.Drawing.Size(212, 22);
            this.MI_Search_ShowAll_Intern.Text = "MI_Search_ShowAll_Intern";
            this.MI_Search_ShowAll_Intern.TextID = -1;
            this.MI_Search_ShowAll_Intern.Click += new System.EventHandler(this.MI_Search_ShowAll_Intern_Click);
            // 
            // TSS_Edit
            // 
            this.TSS_Edit.Name = "TSS_Edit";
            this.TSS_Edit.RightsFailedAction = MILATIA.Security.ERightsAction.Disable;
            this.TSS_Edit.RightsOkayAction = MILATIA.Security.ERightsAction.Enable;
            this.TSS_Edit.Size = new System.Drawing.Size(209, 6);
            // 
            // MI_CreateCustomer
            // 
            this.MI_CreateCustomer.Name = "MI_CreateCustomer";
            this.MI_CreateCustomer.RightsFailedAction = MILATIA.Security.ERightsAction.Disable;
            this.MI_CreateCustomer.RightsOkayAction = MILATIA.Security.ERightsAction.Enable;
            this.MI_CreateCustomer.Size = new System.Drawing.Size(212, 22);
            this.MI_CreateCustomer.Text = "MI_CreateCustomer";
            this.MI_CreateCustomer.TextID = 640;
            this.MI_CreateCustomer.Click += new System.EventHandler(this.MI_CreateCustomer_Click);
            // 
            // MI_ResetCustomerDemo
            // 
            this.MI_ResetCustomerDemo.Name = "MI_ResetCustomerDemo";
            this.MI_ResetCustomerDemo.RightsFailedAction = MILATIA.Security.ERightsAction.Disable;
            this.MI_ResetCustomerDemo.RightsOkayAction = MILATIA.Security.ERightsAction.Enable;
            this.MI_ResetCustomerDemo.Size = new System.Drawing.Size(212, 22);
            this.MI_ResetCustomerDemo.Text = "MI_ResetCustomerDemo";
            this.MI_ResetCustomerDemo.TextID = 888;
            this.MI_ResetCustomerDemo.Click += new System.EventHandler(this.MI_ResetCustomerDemo_Click);
            // 
            // MI_DeleteCustomer
            // 
            this.MI_DeleteCustomer.Name = "MI_DeleteCustomer";
            this.MI_DeleteCustomer.RightsFailedAction = MILATIA.Security.ERightsAction.Disable;
            this.MI_DeleteCustomer.RightsOkayAction = MILATIA.Security.ERightsAction.Enable;
            this.MI_DeleteCustomer.Size = new System.Drawing.Size(212, 22);
            this.MI_DeleteCustomer.Text = "MI_DeleteCustomer";
            this.MI_DeleteCustomer.TextID = 865;
            this.MI_DeleteCustomer.Click += new System.EventHandler(this.MI_DeleteCustomer_Click);
            // 
            // TSS_Statistics
            // 
            this.TSS_Statistics.Name = "TSS_Statistics";
            this.TSS_Statistics.RightsFailedAction = MILATIA.Security.ERightsAction.Disable;
            this.TSS_Statistics.RightsOkayAction = MILATIA.Security.ERightsAction.Enable;
            this.TSS_Statistics.Size = new System.Drawing.Size(209, 6);
            this.TSS_Statistics.Visible = false;
            // 
            // MI_StatisticsCatalogue
            // 
            this.MI_StatisticsCatalogue.Name = "MI_StatisticsCatalogue";
            this.MI_StatisticsCatalogue.NeededRights.Add(63);
            this.MI_StatisticsCatalogue.RightsFailedAction = MILATIA.Security.ERightsAction.Disable;
            this.MI_StatisticsCatalogue.RightsOkayAction = MILATIA.Security.ERightsAction.Enable;
            this.MI_StatisticsCatalogue.Size = new System.Drawing.Size(212, 22);
            this.MI_StatisticsCatalogue.Text = "MI_StatisticsCatalogue";
            this.MI_StatisticsCatalogue.TextID = 677;
            this.MI_StatisticsCatalogue.Click += new System.EventHandler(this.MI_StatisticsCatalogue_Click);
            // 
            // MI_StatisticsCustomer
            // 
            this.MI_StatisticsCustomer.Name = "MI_StatisticsCustomer";
            this.MI_StatisticsCustomer.RightsFailedAction = MILATIA.Security.ERightsAction.Disable;
            this.MI_StatisticsCustomer.RightsOkayAction = MILATIA.Security.ERightsAction.Enable;
            this.MI_StatisticsCustomer.Size = new System.Drawing.Size(212, 22);
            this.MI_StatisticsCustomer.Text = "MI_StatisticsCustomer";
            this.MI_StatisticsCustomer.TextID = 773;
            this.MI_StatisticsCustomer.Visible = false;
            this.MI_StatisticsCustomer.Click += new System.EventHandler(this.MI_StatisticsCustomer_Click);
            // 
            // MI_OpenGEOStatistic
            // 
            this.MI_OpenGEOStatistic.Name = "MI_OpenGEOStatistic";
            this.MI_OpenGEOStatistic.RightsFailedAction = MILATIA.Security.ERightsAction.Disable;
            this.MI_OpenGEOStatistic.RightsOkayAction = MILATIA.Security.ERightsAction.Enable;
            this.MI_OpenGEOStatistic.Size = new System.Drawing.Size(212, 22);
            this.MI_OpenGEOStatistic.Text = "MI_OpenGEOStatistic";
            this.MI_OpenGEOStatistic.TextID = 1299;
            this.MI_OpenGEOStatistic.Visible = false;
            this.MI_OpenGEOStatistic.Click += new System.EventHandler(this.MI_OpenGEOStatistic_Click);
            // 
            // TSS_Export
            // 
            this.TSS_Export.Name = "TSS_Export";
            this.TSS_Export.NeededRights.Add(59);
            this.TSS_Export.RightsFailedAction = MILATIA.Security.ERightsAction.Disable;
            this.TSS_Export.RightsOkayAction = MILATIA.Security.ERightsAction.Enable;
            this.TSS_Export.Size = new System.Drawing.Size(209, 6);
            // 
            // MI_Export
            // 
            this.MI_Export.Name = "MI_Export";
            this.MI_Export.NeededRights.Add(59);
            this.MI_Export.RightsFailedAction = MILATIA.Security.ERightsAction.Disable;
            this.MI_Export.RightsOkayAction = MILATIA.Security.ERightsAction.Enable;
            this.MI_Export.Size = new System.Drawing.Size(212, 22);
            this.MI_Export.Text = "MI_Export";
            this.MI_Export.TextID = 758;
            this.MI_Export.Click += new System.EventHandler(this.MI_Export_Click);
            // 
            // TSS_CustomerFile
            // 
            this.TSS_CustomerFile.Name = "TSS_CustomerFile";
            this.TSS_CustomerFile.NeededRights.Add(56);
            this.TSS_CustomerFile.RightsFailedAction = MILATIA.Security.ERightsAction.Disable;
            this.TSS_CustomerFile.RightsOkayAction = MILATIA.Security.ERightsAction.Enable;
            this.TSS_CustomerFile.Size = new System.Drawing.Size(209, 6);
            // 
            // MI_CustomerFile
            // 
            this.MI_CustomerFile.Name = "MI_CustomerFile";
            this.MI_CustomerFile.NeededRights.Add(56);
            this.MI_CustomerFile.RightsFailedAction = MILATIA.Security.ERightsAction.Disable;
            this.MI_CustomerFile.RightsOkayAction = MILATIA.Security.ERightsAction.Enable;
            this.MI_CustomerFile.Size = new System.Drawing.Size(212, 22);
            this.MI_CustomerFile.Text = "MI_CustomerFile";
            this.MI_CustomerFile.TextID = 684;
            this.MI_CustomerFile.Click += new System.EventHandler(this.MI_CustomerFile_Click);
            // 
            // MI_Copy_IKndNr_LfdNr
            // 
            this.MI_Copy_IKndNr_LfdNr.Name = "MI_Copy_IKndNr_LfdNr";
            this.MI_Copy_IKndNr_LfdNr.NeededRights.Add(119);
            this.MI_Copy_IKndNr_LfdNr.RightsFailedAction = MILATIA.Security.ERightsAction.Disable;
            this.MI_Copy_IKndNr_LfdNr.RightsOkayAction = MILATIA.Security.ERightsAction.Enable;
            this.MI_Copy_IKndNr_LfdNr.Size = new System.Drawing.Size(212, 22);
            this.MI_Copy_IKndNr_LfdNr.Text = "MI_Copy_IKndNr_LfdNr";
            this.MI_Copy_IKndNr_LfdNr.TextID = 918;
            this.MI_Copy_IKndNr_LfdNr.Click += new System.EventHandler(this.MI_Copy_IKndNr_LfdNr_Click);
            // 
            // DlgKndVerw
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1006, 682);
            this.ContextMenuStrip = this.CMS_Search;
            this.Controls.Add(this.TC_SearchResults);
            this.Controls.Add(this.Drop_Searchtype);
            this.Controls.Add(this.Txt_Searchstring);
            this.Controls.Add(this.CB_IsLikeSearch);
            this.Controls.Add(this.But_Search);
            this.Controls.Add(this.Drop_Trader);
            this.KeyPreview = true;
            this.Name = "DlgKndVerw";
            this.Text = "DlgKndVerw";
            this.TextID = 564;
            this.UseSaveV2 = true;
            this.Controls.SetChildIndex(this.Drop_Trader, 0);
            this.Controls.SetChildIndex(this.But_Search, 0);
            this.Controls.SetChildIndex(this.CB_IsLikeSearch, 0);
            this.Controls.SetChildIndex(this.Txt_Searchstring, 0);
            this.Controls.SetChildIndex(this.Drop_Searchtype, 0);
            this.Controls.SetChildIndex(this.TC_SearchResults, 0);
            this.TPC_SearchResults.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid_SearchResults)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TC_SearchResults)).EndInit();
            this.TC_SearchResults.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Drop_Searchtype)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Searchstring)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Drop_Trader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CB_IsLikeSearch)).EndInit();
            this.CMS_Search.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        
        #region GUI-Elemente
        private MyTabPageControl TPC_SearchResults;
        private LANVOLIA.Client.V2.MyControls.MyGrid Grid_SearchResults;
        private MyTabControl TC_SearchResults;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private MyComboBox Drop_Searchtype;
        private MyTextBox Txt_Searchstring;
        private MyButton But_Search;
        private MyComboBox Drop_Trader;
        private MyCheckBox CB_IsLikeSearch;
        private MyContextMenuStrip CMS_Search;
        private MyMenuItem MI_Search_ShowAll;
        private MyMenuItem MI_CreateCustomer;
        private MyToolStripSeparator TSS_Edit;
        private MyToolStripSeparator TSS_Statistics;
        private MyMenuItem MI_StatisticsCatalogue;
        private MyMenuItem MI_StatisticsCustomer;
        private MyMenuItem MI_DeleteCustomer;
        private MyToolStripSeparator TSS_Export;
        private MyMenuItem MI_Export;
        private MyToolStripSeparator TSS_CustomerFile;
        private MyMenuItem MI_CustomerFile;
        private MyMenuItem MI_Search_ShowAll_Intern;
        private MyMenuItem MI_ResetCustomerDemo;
        private MyMenuItem MI_Copy_IKndNr_LfdNr;
        private MyMenuItem MI_OpenGEOStatistic;
        #endregion
    }
}
