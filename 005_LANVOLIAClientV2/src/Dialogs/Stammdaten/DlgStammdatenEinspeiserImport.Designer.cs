namespace LANVOLIA.Client.V2.Dialogs.Stammdaten
{
  partial class DlgStammdatenEinspeiserImport
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
      Infragistics.Win.Appearance appearance83 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance82 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance84 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance85 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance123 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance124 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance86 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance125 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
      Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance126 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand9 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
      Infragistics.Win.Appearance appearance127 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance128 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance129 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance130 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance131 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance132 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance133 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance134 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance135 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance136 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance137 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance138 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand10 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
      Infragistics.Win.Appearance appearance139 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance140 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance141 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance142 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance143 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance144 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance145 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance146 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance147 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance148 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance149 = new Infragistics.Win.Appearance();
      this.Grid_Einsp = new LANVOLIA.Client.V2.MyControls.MyGrid();
      this.Lab_LID = new LANVOLIA.Client.V2.MyControls.MyLabel();
      this.Drop_LID = new LANVOLIA.Client.V2.MyControls.MyComboBox();
      this.Lab_PathData = new LANVOLIA.Client.V2.MyControls.MyLabel();
      this.Txt_PathData = new LANVOLIA.Client.V2.MyControls.MyTextBox();
      this.But_PathData = new LANVOLIA.Client.V2.MyControls.MyButton();
      this.GB_Status = new LANVOLIA.Client.V2.MyControls.MyGroupBox();
      this.PB_Status = new LANVOLIA.Client.V2.MyControls.MyProgressBar();
      this.Lab_Status = new LANVOLIA.Client.V2.MyControls.MyLabel();
      this.But_Read = new LANVOLIA.Client.V2.MyControls.MyButton();
      this.But_Import = new LANVOLIA.Client.V2.MyControls.MyButton();
      this.FBD_PathData = new System.Windows.Forms.FolderBrowserDialog();
      this.GB_Settings = new LANVOLIA.Client.V2.MyControls.MyGroupBox();
      this.TAFDropDown = new LANVOLIA.Client.V2.MyControls.MyComboBox();
      this.EncodingDropDown = new LANVOLIA.Client.V2.MyControls.MyComboBox();
      this.Label_TAF = new LANVOLIA.Client.V2.MyControls.MyLabel();
      this.Label_Codepage = new LANVOLIA.Client.V2.MyControls.MyLabel();
      ((System.ComponentModel.ISupportInitialize)(this.Grid_Einsp)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Drop_LID)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Txt_PathData)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.GB_Status)).BeginInit();
      this.GB_Status.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.GB_Settings)).BeginInit();
      this.GB_Settings.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.TAFDropDown)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.EncodingDropDown)).BeginInit();
      this.SuspendLayout();
      // 
      // Grid_Einsp
      // 
      this.Grid_Einsp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      appearance81.BackColor = System.Drawing.SystemColors.Window;
      appearance81.BorderColor = System.Drawing.SystemColors.InactiveCaption;
      this.Grid_Einsp.DisplayLayout.Appearance = appearance81;
      ultraGridBand7.ColHeadersVisible = false;
      this.Grid_Einsp.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
      this.Grid_Einsp.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.True;
      appearance83.BackColor = System.Drawing.SystemColors.ActiveBorder;
      appearance83.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance83.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance83.BorderColor = System.Drawing.SystemColors.Window;
      this.Grid_Einsp.DisplayLayout.GroupByBox.Appearance = appearance83;
      appearance82.ForeColor = System.Drawing.SystemColors.GrayText;
      this.Grid_Einsp.DisplayLayout.GroupByBox.BandLabelAppearance = appearance82;
      this.Grid_Einsp.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      appearance84.BackColor = System.Drawing.SystemColors.ControlLightLight;
      appearance84.BackColor2 = System.Drawing.SystemColors.Control;
      appearance84.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance84.ForeColor = System.Drawing.SystemColors.GrayText;
      this.Grid_Einsp.DisplayLayout.GroupByBox.PromptAppearance = appearance84;
      this.Grid_Einsp.DisplayLayout.MaxColScrollRegions = 1;
      this.Grid_Einsp.DisplayLayout.MaxRowScrollRegions = 1;
      appearance85.BackColor = System.Drawing.SystemColors.Window;
      appearance85.ForeColor = System.Drawing.SystemColors.ControlText;
      this.Grid_Einsp.DisplayLayout.Override.ActiveCellAppearance = appearance85;
      this.Grid_Einsp.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
      this.Grid_Einsp.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinGroup;
      this.Grid_Einsp.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Synchronized;
      this.Grid_Einsp.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
      this.Grid_Einsp.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
      this.Grid_Einsp.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
      this.Grid_Einsp.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
      this.Grid_Einsp.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
      appearance123.BackColor = System.Drawing.SystemColors.Window;
      this.Grid_Einsp.DisplayLayout.Override.CardAreaAppearance = appearance123;
      appearance124.BorderColor = System.Drawing.Color.Silver;
      appearance124.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
      this.Grid_Einsp.DisplayLayout.Override.CellAppearance = appearance124;
      this.Grid_Einsp.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
      this.Grid_Einsp.DisplayLayout.Override.CellPadding = 0;
      this.Grid_Einsp.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.VisibleRows;
      appearance9.BackColor = System.Drawing.SystemColors.Control;
      appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
      appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance9.BorderColor = System.Drawing.SystemColors.Window;
      this.Grid_Einsp.DisplayLayout.Override.GroupByRowAppearance = appearance9;
      appearance86.TextHAlignAsString = "Center";
      this.Grid_Einsp.DisplayLayout.Override.HeaderAppearance = appearance86;
      this.Grid_Einsp.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
      this.Grid_Einsp.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
      appearance8.BackColor = System.Drawing.SystemColors.Window;
      appearance8.BorderColor = System.Drawing.Color.Silver;
      this.Grid_Einsp.DisplayLayout.Override.RowAppearance = appearance8;
      this.Grid_Einsp.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.HideFilteredOutRows;
      this.Grid_Einsp.DisplayLayout.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.AllRowsInBand;
      this.Grid_Einsp.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
      this.Grid_Einsp.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
      this.Grid_Einsp.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
      this.Grid_Einsp.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
      this.Grid_Einsp.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
      appearance125.BackColor = System.Drawing.SystemColors.ControlLight;
      this.Grid_Einsp.DisplayLayout.Override.TemplateAddRowAppearance = appearance125;
      this.Grid_Einsp.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
      this.Grid_Einsp.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
      this.Grid_Einsp.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this.Grid_Einsp.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControlOnLastCell;
      this.Grid_Einsp.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
      this.Grid_Einsp.HasSummaryColumns = false;
      this.Grid_Einsp.Location = new System.Drawing.Point(12, 12);
      this.Grid_Einsp.Name = "Grid_Einsp";
      this.Grid_Einsp.NumericColumnsAlign = Infragistics.Win.HAlign.Right;
      this.Grid_Einsp.Size = new System.Drawing.Size(411, 516);
      this.Grid_Einsp.TabIndex = 0;
      this.Grid_Einsp.TextID = 556;
      this.Grid_Einsp.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.Grid_Einsp_InitializeLayout);
      // 
      // Lab_LID
      // 
      this.Lab_LID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.Lab_LID.Location = new System.Drawing.Point(6, 23);
      this.Lab_LID.Name = "Lab_LID";
      this.Lab_LID.Size = new System.Drawing.Size(94, 25);
      this.Lab_LID.TabIndex = 0;
      this.Lab_LID.Text = "Lab_LID";
      this.Lab_LID.TextID = 575;
      // 
      // Drop_LID
      // 
      this.Drop_LID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.Drop_LID.AutoSize = false;
      appearance29.BackColor = System.Drawing.SystemColors.Window;
      appearance29.BorderColor = System.Drawing.SystemColors.InactiveCaption;
      this.Drop_LID.DisplayLayout.Appearance = appearance29;
      this.Drop_LID.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
      ultraGridBand3.ColHeadersVisible = false;
      this.Drop_LID.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
      this.Drop_LID.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
      appearance31.BackColor = System.Drawing.SystemColors.ActiveBorder;
      appearance31.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance31.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance31.BorderColor = System.Drawing.SystemColors.Window;
      this.Drop_LID.DisplayLayout.GroupByBox.Appearance = appearance31;
      appearance30.ForeColor = System.Drawing.SystemColors.GrayText;
      this.Drop_LID.DisplayLayout.GroupByBox.BandLabelAppearance = appearance30;
      this.Drop_LID.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      appearance32.BackColor = System.Drawing.SystemColors.ControlLightLight;
      appearance32.BackColor2 = System.Drawing.SystemColors.Control;
      appearance32.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance32.ForeColor = System.Drawing.SystemColors.GrayText;
      this.Drop_LID.DisplayLayout.GroupByBox.PromptAppearance = appearance32;
      this.Drop_LID.DisplayLayout.MaxColScrollRegions = 1;
      this.Drop_LID.DisplayLayout.MaxRowScrollRegions = 1;
      appearance33.BackColor = System.Drawing.SystemColors.Window;
      appearance33.ForeColor = System.Drawing.SystemColors.ControlText;
      this.Drop_LID.DisplayLayout.Override.ActiveCellAppearance = appearance33;
      appearance34.BackColor = System.Drawing.SystemColors.Highlight;
      appearance34.ForeColor = System.Drawing.SystemColors.HighlightText;
      this.Drop_LID.DisplayLayout.Override.ActiveRowAppearance = appearance34;
      this.Drop_LID.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
      this.Drop_LID.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
      this.Drop_LID.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
      this.Drop_LID.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
      this.Drop_LID.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
      this.Drop_LID.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
      this.Drop_LID.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
      appearance37.BackColor = System.Drawing.SystemColors.Window;
      this.Drop_LID.DisplayLayout.Override.CardAreaAppearance = appearance37;
      appearance41.BorderColor = System.Drawing.Color.Silver;
      appearance41.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
      this.Drop_LID.DisplayLayout.Override.CellAppearance = appearance41;
      this.Drop_LID.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
      this.Drop_LID.DisplayLayout.Override.CellPadding = 0;
      this.Drop_LID.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
      appearance45.BackColor = System.Drawing.SystemColors.Control;
      appearance45.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance45.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
      appearance45.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance45.BorderColor = System.Drawing.SystemColors.Window;
      this.Drop_LID.DisplayLayout.Override.GroupByRowAppearance = appearance45;
      appearance40.TextHAlignAsString = "Left";
      this.Drop_LID.DisplayLayout.Override.HeaderAppearance = appearance40;
      this.Drop_LID.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
      this.Drop_LID.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
      appearance48.BackColor = System.Drawing.SystemColors.Window;
      appearance48.BorderColor = System.Drawing.Color.Silver;
      this.Drop_LID.DisplayLayout.Override.RowAppearance = appearance48;
      this.Drop_LID.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.HideFilteredOutRows;
      this.Drop_LID.DisplayLayout.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.AllRowsInBand;
      this.Drop_LID.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
      this.Drop_LID.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
      this.Drop_LID.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
      this.Drop_LID.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
      this.Drop_LID.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
      appearance53.BackColor = System.Drawing.SystemColors.ControlLight;
      this.Drop_LID.DisplayLayout.Override.TemplateAddRowAppearance = appearance53;
      this.Drop_LID.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
      this.Drop_LID.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
      this.Drop_LID.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this.Drop_LID.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
      this.Drop_LID.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
      this.Drop_LID.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
      this.Drop_LID.Location = new System.Drawing.Point(106, 23);
      this.Drop_LID.MaxBandDepth = 1;
      this.Drop_LID.Name = "Drop_LID";
      this.Drop_LID.Size = new System.Drawing.Size(274, 25);
      this.Drop_LID.TabIndex = 1;
      this.Drop_LID.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.Drop_LID_InitializeLayout);
      // 
      // Lab_PathData
      // 
      this.Lab_PathData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.Lab_PathData.Location = new System.Drawing.Point(429, 12);
      this.Lab_PathData.Name = "Lab_PathData";
      this.Lab_PathData.Size = new System.Drawing.Size(100, 25);
      this.Lab_PathData.TabIndex = 1;
      this.Lab_PathData.Text = "Lab_PathData";
      this.Lab_PathData.TextID = 617;
      // 
      // Txt_PathData
      // 
      this.Txt_PathData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.Txt_PathData.AutoSize = false;
      this.Txt_PathData.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Txt_PathData.Location = new System.Drawing.Point(535, 12);
      this.Txt_PathData.MaxLength = 255;
      this.Txt_PathData.Name = "Txt_PathData";
      this.Txt_PathData.ReadOnly = true;
      this.Txt_PathData.RegExp = null;
      this.Txt_PathData.Size = new System.Drawing.Size(249, 25);
      this.Txt_PathData.TabIndex = 2;
      // 
      // But_PathData
      // 
      this.But_PathData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      appearance74.Image = global::LANVOLIA.Client.V2.Properties.Resources.SearchZoomButton;
      appearance74.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance74.ImageVAlign = Infragistics.Win.VAlign.Middle;
      this.But_PathData.Appearance = appearance74;
      this.But_PathData.Location = new System.Drawing.Point(790, 12);
      this.But_PathData.Name = "But_PathData";
      this.But_PathData.RightsFailedAction = MILATIA.Security.ERightsAction.Disable;
      this.But_PathData.RightsOkayAction = MILATIA.Security.ERightsAction.None;
      this.But_PathData.Size = new System.Drawing.Size(25, 25);
      this.But_PathData.TabIndex = 3;
      this.But_PathData.TextID = -1;
      this.But_PathData.Click += new System.EventHandler(this.But_PathData_Click);
      // 
      // GB_Status
      // 
      this.GB_Status.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.GB_Status.Controls.Add(this.PB_Status);
      this.GB_Status.Controls.Add(this.Lab_Status);
      this.GB_Status.Enabled = false;
      this.GB_Status.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.GB_Status.Location = new System.Drawing.Point(429, 289);
      this.GB_Status.Name = "GB_Status";
      this.GB_Status.Size = new System.Drawing.Size(386, 90);
      this.GB_Status.TabIndex = 9;
      this.GB_Status.Text = "GB_Status";
      this.GB_Status.TextID = 725;
      // 
      // PB_Status
      // 
      this.PB_Status.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.PB_Status.Location = new System.Drawing.Point(6, 54);
      this.PB_Status.Name = "PB_Status";
      this.PB_Status.Size = new System.Drawing.Size(374, 25);
      this.PB_Status.TabIndex = 1;
      this.PB_Status.Text = "[Formatted]";
      // 
      // Lab_Status
      // 
      this.Lab_Status.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.Lab_Status.Location = new System.Drawing.Point(6, 23);
      this.Lab_Status.Name = "Lab_Status";
      this.Lab_Status.Size = new System.Drawing.Size(374, 25);
      this.Lab_Status.TabIndex = 0;
      this.Lab_Status.TextID = -1;
      // 
      // But_Read
      // 
      this.But_Read.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.But_Read.Location = new System.Drawing.Point(730, 137);
      this.But_Read.Name = "But_Read";
      this.But_Read.RightsFailedAction = MILATIA.Security.ERightsAction.Disable;
      this.But_Read.RightsOkayAction = MILATIA.Security.ERightsAction.None;
      this.But_Read.Size = new System.Drawing.Size(85, 25);
      this.But_Read.TabIndex = 7;
      this.But_Read.Text = "But_Read";
      this.But_Read.TextID = 726;
      this.But_Read.Click += new System.EventHandler(this.But_Read_Click);
      // 
      // But_Import
      // 
      this.But_Import.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.But_Import.Enabled = false;
      this.But_Import.Location = new System.Drawing.Point(730, 385);
      this.But_Import.Name = "But_Import";
      this.But_Import.RightsFailedAction = MILATIA.Security.ERightsAction.Disable;
      this.But_Import.RightsOkayAction = MILATIA.Security.ERightsAction.None;
      this.But_Import.Size = new System.Drawing.Size(85, 25);
      this.But_Import.TabIndex = 10;
      this.But_Import.Text = "But_Import";
      this.But_Import.TextID = 723;
      this.But_Import.Click += new System.EventHandler(this.But_Import_Click);
      // 
      // GB_Settings
      // 
      this.GB_Settings.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.GB_Settings.Controls.Add(this.Lab_LID);
      this.GB_Settings.Controls.Add(this.Drop_LID);
      this.GB_Settings.Enabled = false;
      this.GB_Settings.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.GB_Settings.Location = new System.Drawing.Point(429, 166);
      this.GB_Settings.Name = "GB_Settings";
      this.GB_Settings.Size = new System.Drawing.Size(386, 117);
      this.GB_Settings.TabIndex = 8;
      this.GB_Settings.Text = "GB_Settings";
      this.GB_Settings.TextID = 551;
      // 
      // TAFDropDown
      // 
      this.TAFDropDown.AutoSize = false;
      appearance126.BackColor = System.Drawing.SystemColors.Window;
      appearance126.BorderColor = System.Drawing.SystemColors.InactiveCaption;
      this.TAFDropDown.DisplayLayout.Appearance = appearance126;
      ultraGridBand9.ColHeadersVisible = false;
      this.TAFDropDown.DisplayLayout.BandsSerializer.Add(ultraGridBand9);
      this.TAFDropDown.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      this.TAFDropDown.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
      appearance127.BackColor = System.Drawing.SystemColors.ActiveBorder;
      appearance127.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance127.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance127.BorderColor = System.Drawing.SystemColors.Window;
      this.TAFDropDown.DisplayLayout.GroupByBox.Appearance = appearance127;
      appearance128.ForeColor = System.Drawing.SystemColors.GrayText;
      this.TAFDropDown.DisplayLayout.GroupByBox.BandLabelAppearance = appearance128;
      this.TAFDropDown.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      appearance129.BackColor = System.Drawing.SystemColors.ControlLightLight;
      appearance129.BackColor2 = System.Drawing.SystemColors.Control;
      appearance129.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance129.ForeColor = System.Drawing.SystemColors.GrayText;
      this.TAFDropDown.DisplayLayout.GroupByBox.PromptAppearance = appearance129;
      this.TAFDropDown.DisplayLayout.MaxColScrollRegions = 1;
      this.TAFDropDown.DisplayLayout.MaxRowScrollRegions = 1;
      appearance130.BackColor = System.Drawing.SystemColors.Window;
      appearance130.ForeColor = System.Drawing.SystemColors.ControlText;
      this.TAFDropDown.DisplayLayout.Override.ActiveCellAppearance = appearance130;
      appearance131.BackColor = System.Drawing.SystemColors.Highlight;
      appearance131.ForeColor = System.Drawing.SystemColors.HighlightText;
      this.TAFDropDown.DisplayLayout.Override.ActiveRowAppearance = appearance131;
      this.TAFDropDown.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dashed;
      this.TAFDropDown.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dashed;
      appearance132.BackColor = System.Drawing.SystemColors.Window;
      this.TAFDropDown.DisplayLayout.Override.CardAreaAppearance = appearance132;
      appearance133.BorderColor = System.Drawing.Color.Silver;
      appearance133.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
      this.TAFDropDown.DisplayLayout.Override.CellAppearance = appearance133;
      this.TAFDropDown.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
      this.TAFDropDown.DisplayLayout.Override.CellPadding = 0;
      appearance134.BackColor = System.Drawing.SystemColors.Control;
      appearance134.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance134.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
      appearance134.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance134.BorderColor = System.Drawing.SystemColors.Window;
      this.TAFDropDown.DisplayLayout.Override.GroupByRowAppearance = appearance134;
      appearance135.TextHAlignAsString = "Left";
      this.TAFDropDown.DisplayLayout.Override.HeaderAppearance = appearance135;
      this.TAFDropDown.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
      this.TAFDropDown.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
      appearance136.BackColor = System.Drawing.SystemColors.Window;
      appearance136.BorderColor = System.Drawing.Color.Silver;
      this.TAFDropDown.DisplayLayout.Override.RowAppearance = appearance136;
      this.TAFDropDown.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
      appearance137.BackColor = System.Drawing.SystemColors.ControlLight;
      this.TAFDropDown.DisplayLayout.Override.TemplateAddRowAppearance = appearance137;
      this.TAFDropDown.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
      this.TAFDropDown.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this.TAFDropDown.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
      this.TAFDropDown.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
      this.TAFDropDown.Location = new System.Drawing.Point(535, 105);
      this.TAFDropDown.MaxBandDepth = 1;
      this.TAFDropDown.Name = "TAFDropDown";
      this.TAFDropDown.Size = new System.Drawing.Size(280, 25);
      this.TAFDropDown.TabIndex = 1;
      this.TAFDropDown.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.TAFDropDown_InitializeLayout);
      // 
      // EncodingDropDown
      // 
      this.EncodingDropDown.AutoSize = false;
      appearance138.BackColor = System.Drawing.SystemColors.Window;
      appearance138.BorderColor = System.Drawing.SystemColors.InactiveCaption;
      this.EncodingDropDown.DisplayLayout.Appearance = appearance138;
      ultraGridBand10.ColHeadersVisible = false;
      this.EncodingDropDown.DisplayLayout.BandsSerializer.Add(ultraGridBand10);
      this.EncodingDropDown.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      this.EncodingDropDown.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
      appearance139.BackColor = System.Drawing.SystemColors.ActiveBorder;
      appearance139.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance139.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance139.BorderColor = System.Drawing.SystemColors.Window;
      this.EncodingDropDown.DisplayLayout.GroupByBox.Appearance = appearance139;
      appearance140.ForeColor = System.Drawing.SystemColors.GrayText;
      this.EncodingDropDown.DisplayLayout.GroupByBox.BandLabelAppearance = appearance140;
      this.EncodingDropDown.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      appearance141.BackColor = System.Drawing.SystemColors.ControlLightLight;
      appearance141.BackColor2 = System.Drawing.SystemColors.Control;
      appearance141.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance141.ForeColor = System.Drawing.SystemColors.GrayText;
      this.EncodingDropDown.DisplayLayout.GroupByBox.PromptAppearance = appearance141;
      this.EncodingDropDown.DisplayLayout.MaxColScrollRegions = 1;
      this.EncodingDropDown.DisplayLayout.MaxRowScrollRegions = 1;
      appearance142.BackColor = System.Drawing.SystemColors.Window;
      appearance142.ForeColor = System.Drawing.SystemColors.ControlText;
      this.EncodingDropDown.DisplayLayout.Override.ActiveCellAppearance = appearance142;
      appearance143.BackColor = System.Drawing.SystemColors.Highlight;
      appearance143.ForeColor = System.Drawing.SystemColors.HighlightText;
      this.EncodingDropDown.DisplayLayout.Override.ActiveRowAppearance = appearance143;
      this.EncodingDropDown.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dashed;
      this.EncodingDropDown.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dashed;
      appearance144.BackColor = System.Drawing.SystemColors.Window;
      this.EncodingDropDown.DisplayLayout.Override.CardAreaAppearance = appearance144;
      appearance145.BorderColor = System.Drawing.Color.Silver;
      appearance145.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
      this.EncodingDropDown.DisplayLayout.Override.CellAppearance = appearance145;
      this.EncodingDropDown.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
      this.EncodingDropDown.DisplayLayout.Override.CellPadding = 0;
      appearance146.BackColor = System.Drawing.SystemColors.Control;
      appearance146.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance146.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
      appearance146.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance146.BorderColor = System.Drawing.SystemColors.Window;
      this.EncodingDropDown.DisplayLayout.Override.GroupByRowAppearance = appearance146;
      appearance147.TextHAlignAsString = "Left";
      this.EncodingDropDown.DisplayLayout.Override.HeaderAppearance = appearance147;
      this.EncodingDropDown.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
      this.EncodingDropDown.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
      appearance148.BackColor = System.Drawing.SystemColors.Window;
      appearance148.BorderColor = System.Drawing.Color.Silver;
      this.EncodingDropDown.DisplayLayout.Override.RowAppearance = appearance148;
      this.EncodingDropDown.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
      appearance149.BackColor = System.Drawing.SystemColors.ControlLight;
      this.EncodingDropDown.DisplayLayout.Override.TemplateAddRowAppearance = appearance149;
      this.EncodingDropDown.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
      this.EncodingDropDown.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this.EncodingDropDown.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
      this.EncodingDropDown.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
      this.EncodingDropDown.Location = new System.Drawing.Point(535, 74);
      this.EncodingDropDown.MaxBandDepth = 1;
      this.EncodingDropDown.Name = "EncodingDropDown";
      this.EncodingDropDown.Size = new System.Drawing.Size(280, 25);
      this.EncodingDropDown.TabIndex = 1;
      this.EncodingDropDown.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.EncodingDropDown_InitializeLayout);
      // 
      // Label_TAF
      // 
      this.Label_TAF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.Label_TAF.Location = new System.Drawing.Point(429, 105);
      this.Label_TAF.Name = "Label_TAF";
      this.Label_TAF.Size = new System.Drawing.Size(94, 25);
      this.Label_TAF.TabIndex = 0;
      this.Label_TAF.Text = "TAF";
      this.Label_TAF.TextID = 786;
      // 
      // Label_Codepage
      // 
      this.Label_Codepage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.Label_Codepage.Location = new System.Drawing.Point(429, 74);
      this.Label_Codepage.Name = "Label_Codepage";
      this.Label_Codepage.Size = new System.Drawing.Size(94, 25);
      this.Label_Codepage.TabIndex = 0;
      this.Label_Codepage.Text = "Codepage";
      this.Label_Codepage.TextID = 947;
      // 
      // DlgStammdatenEinspeiserImport
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(827, 540);
      this.Controls.Add(this.TAFDropDown);
      this.Controls.Add(this.EncodingDropDown);
      this.Controls.Add(this.Label_TAF);
      this.Controls.Add(this.GB_Settings);
      this.Controls.Add(this.Label_Codepage);
      this.Controls.Add(this.But_Import);
      this.Controls.Add(this.But_Read);
      this.Controls.Add(this.GB_Status);
      this.Controls.Add(this.But_PathData);
      this.Controls.Add(this.Txt_PathData);
      this.Controls.Add(this.Lab_PathData);
      this.Controls.Add(this.Grid_Einsp);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.KeyPreview = true;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "DlgStammdatenEinspeiserImport";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "DlgStammdatenEinspeiserImport";
      this.TextID = 724;
      this.Controls.SetChildIndex(this.Grid_Einsp, 0);
      this.Controls.SetChildIndex(this.Lab_PathData, 0);
      this.Controls.SetChildIndex(this.Txt_PathData, 0);
      this.Controls.SetChildIndex(this.But_PathData, 0);
      this.Controls.SetChildIndex(this.GB_Status, 0);
      this.Controls.SetChildIndex(this.But_Read, 0);
      this.Controls.SetChildIndex(this.But_Import, 0);
      this.Controls.SetChildIndex(this.Label_Codepage, 0);
      this.Controls.SetChildIndex(this.GB_Settings, 0);
      this.Controls.SetChildIndex(this.Label_TAF, 0);
      this.Controls.SetChildIndex(this.EncodingDropDown, 0);
      this.Controls.SetChildIndex(this.TAFDropDown, 0);
      ((System.ComponentModel.ISupportInitialize)(this.Grid_Einsp)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Drop_LID)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Txt_PathData)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.GB_Status)).EndInit();
      this.GB_Status.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.GB_Settings)).EndInit();
      this.GB_Settings.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.TAFDropDown)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.EncodingDropDown)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion
  }
}
