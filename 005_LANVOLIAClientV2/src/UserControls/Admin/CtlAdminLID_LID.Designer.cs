namespace LANVOLIA.Client.V2.UserControls.Admin
{
    partial class CtlAdminLID_LID
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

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
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            this.GB_General = new LANVOLIA.Client.V2.MyControls.MyGroupBox();
            this.Drop_VID_HandFlt = new LANVOLIA.Client.V2.MyControls.MyComboBox();
            this.Drop_VID_Data = new LANVOLIA.Client.V2.MyControls.MyComboBox();
            this.Txt_Bez = new LANVOLIA.Client.V2.MyControls.MyTextBox();
            this.Lab_VID_HandFlt = new LANVOLIA.Client.V2.MyControls.MyLabel();
            this.Lab_VID_Data = new LANVOLIA.Client.V2.MyControls.MyLabel();
            this.Lab_Bez = new LANVOLIA.Client.V2.MyControls.MyLabel();
            this.CtlAdminLID_KID = new CtlAdminLID_KID();
            this.But_Save = new LANVOLIA.Client.V2.MyControls.MyButton();
            this.GB_KID = new LANVOLIA.Client.V2.MyControls.MyGroupBox();
            this.CMS_KID = new LANVOLIA.Client.V2.MyControls.MyContextMenuStrip();
            this.But_New = new LANVOLIA.Client.V2.MyControls.MyMenuItem();
            this.Grid_KID = new LANVOLIA.Client.V2.MyControls.MyGrid();
            ((System.ComponentModel.ISupportInitialize)(this.GB_General)).BeginInit();
            this.GB_General.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Drop_VID_HandFlt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Drop_VID_Data)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Bez)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GB_KID)).BeginInit();
            this.GB_KID.SuspendLayout();
            this.CMS_KID.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_KID)).BeginInit();
            this.SuspendLayout();
            // 
            // GB_General
            // 
            this.GB_General.Controls.Add(this.Drop_VID_HandFlt);
            this.GB_General.Controls.Add(this.Drop_VID_Data);
            this.GB_General.Controls.Add(this.Txt_Bez);
            this.GB_General.Controls.Add(this.Lab_VID_Data);
            this.GB_General.Controls.Add(this.Lab_VID_HandFlt);
            this.GB_General.Controls.Add(this.Lab_Bez);
            this.GB_General.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GB_General.Location = new System.Drawing.Point(3, 3);
            this.GB_General.Name = "GB_General";
            this.GB_General.Size = new System.Drawing.Size(417, 115);
            this.GB_General.TabIndex = 0;
            this.GB_General.Text = "GB_General";
            this.GB_General.TextID = 590;
            // 
            // Drop_VID_HandFlt
            // 
            this.Drop_VID_HandFlt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.Drop_VID_HandFlt.DisplayLayout.Appearance = appearance1;
            this.Drop_VID_HandFlt.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridBand1.ColHeadersVisible = false;
            this.Drop_VID_HandFlt.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.Drop_VID_HandFlt.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.Drop_VID_HandFlt.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Drop_VID_HandFlt.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.Drop_VID_HandFlt.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Drop_VID_HandFlt.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.Drop_VID_HandFlt.DisplayLayout.MaxColScrollRegions = 1;
            this.Drop_VID_HandFlt.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Drop_VID_HandFlt.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.Drop_VID_HandFlt.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.Drop_VID_HandFlt.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.Drop_VID_HandFlt.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.Drop_VID_HandFlt.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.Drop_VID_HandFlt.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.Drop_VID_HandFlt.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            this.Drop_VID_HandFlt.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.Drop_VID_HandFlt.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.Drop_VID_HandFlt.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.Drop_VID_HandFlt.DisplayLayout.Override.CellAppearance = appearance8;
            this.Drop_VID_HandFlt.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.Drop_VID_HandFlt.DisplayLayout.Override.CellPadding = 0;
            this.Drop_VID_HandFlt.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.Drop_VID_HandFlt.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.Drop_VID_HandFlt.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.Drop_VID_HandFlt.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.Drop_VID_HandFlt.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.Drop_VID_HandFlt.DisplayLayout.Override.RowAppearance = appearance11;
            this.Drop_VID_HandFlt.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.HideFilteredOutRows;
            this.Drop_VID_HandFlt.DisplayLayout.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.AllRowsInBand;
            this.Drop_VID_HandFlt.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.Drop_VID_HandFlt.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.Drop_VID_HandFlt.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Drop_VID_HandFlt.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Drop_VID_HandFlt.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Drop_VID_HandFlt.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.Drop_VID_HandFlt.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.Drop_VID_HandFlt.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.Drop_VID_HandFlt.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.Drop_VID_HandFlt.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.Drop_VID_HandFlt.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.Drop_VID_HandFlt.Location = new System.Drawing.Point(169, 82);
            this.Drop_VID_HandFlt.MaxBandDepth = 1;
            this.Drop_VID_HandFlt.Name = "Drop_VID_HandFlt";
            this.Drop_VID_HandFlt.Size = new System.Drawing.Size(242, 25);
            this.Drop_VID_HandFlt.TabIndex = 5;
            this.Drop_VID_HandFlt.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.Drop_VID_InitializeLayout);
            this.Drop_VID_HandFlt.ValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // Drop_VID_Data
            // 
            this.Drop_VID_Data.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.Drop_VID_Data.DisplayLayout.Appearance = appearance13;
            this.Drop_VID_Data.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridBand2.ColHeadersVisible = false;
            this.Drop_VID_Data.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.Drop_VID_Data.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance14.BorderColor = System.Drawing.SystemColors.Window;
            this.Drop_VID_Data.DisplayLayout.GroupByBox.Appearance = appearance14;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Drop_VID_Data.DisplayLayout.GroupByBox.BandLabelAppearance = appearance15;
            this.Drop_VID_Data.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance16.BackColor2 = System.Drawing.SystemColors.Control;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Drop_VID_Data.DisplayLayout.GroupByBox.PromptAppearance = appearance16;
            this.Drop_VID_Data.DisplayLayout.MaxColScrollRegions = 1;
            this.Drop_VID_Data.DisplayLayout.MaxRowScrollRegions = 1;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Drop_VID_Data.DisplayLayout.Override.ActiveCellAppearance = appearance17;
            appearance18.BackColor = System.Drawing.SystemColors.Highlight;
            appearance18.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.Drop_VID_Data.DisplayLayout.Override.ActiveRowAppearance = appearance18;
            this.Drop_VID_Data.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.Drop_VID_Data.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.Drop_VID_Data.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.Drop_VID_Data.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.Drop_VID_Data.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            this.Drop_VID_Data.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.Drop_VID_Data.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            this.Drop_VID_Data.DisplayLayout.Override.CardAreaAppearance = appearance19;
            appearance20.BorderColor = System.Drawing.Color.Silver;
            appearance20.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.Drop_VID_Data.DisplayLayout.Override.CellAppearance = appearance20;
            this.Drop_VID_Data.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.Drop_VID_Data.DisplayLayout.Override.CellPadding = 0;
            this.Drop_VID_Data.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            appearance21.BackColor = System.Drawing.SystemColors.Control;
            appearance21.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance21.BorderColor = System.Drawing.SystemColors.Window;
            this.Drop_VID_Data.DisplayLayout.Override.GroupByRowAppearance = appearance21;
            appearance22.TextHAlignAsString = "Left";
            this.Drop_VID_Data.DisplayLayout.Override.HeaderAppearance = appearance22;
            this.Drop_VID_Data.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.Drop_VID_Data.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.BorderColor = System.Drawing.Color.Silver;
            this.Drop_VID_Data.DisplayLayout.Override.RowAppearance = appearance23;
            this.Drop_VID_Data.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.HideFilteredOutRows;
            this.Drop_VID_Data.DisplayLayout.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.AllRowsInBand;
            this.Drop_VID_Data.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.Drop_VID_Data.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.Drop_VID_Data.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Drop_VID_Data.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Drop_VID_Data.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance24.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Drop_VID_Data.DisplayLayout.Override.TemplateAddRowAppearance = appearance24;
            this.Drop_VID_Data.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.Drop_VID_Data.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.Drop_VID_Data.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.Drop_VID_Data.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.Drop_VID_Data.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.Drop_VID_Data.Location = new System.Drawing.Point(169, 50);
            this.Drop_VID_Data.MaxBandDepth = 1;
            this.Drop_VID_Data.Name = "Drop_VID_Data";
            this.Drop_VID_Data.Size = new System.Drawing.Size(242, 25);
            this.Drop_VID_Data.TabIndex = 3;
            this.Drop_VID_Data.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.Drop_VID_InitializeLayout);
            this.Drop_VID_Data.ValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // Txt_Bez
            // 
            this.Txt_Bez.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Txt_Bez.Location = new System.Drawing.Point(169, 19);
            this.Txt_Bez.MaxLength = 60;
            this.Txt_Bez.Name = "Txt_Bez";
            this.Txt_Bez.RegExp = null;
            this.Txt_Bez.Size = new System.Drawing.Size(242, 25);
            this.Txt_Bez.TabIndex = 1;
            this.Txt_Bez.ValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // Lab_VID_HandFlt
            // 
            appearance25.TextVAlignAsString = "Middle";
            this.Lab_VID_HandFlt.Appearance = appearance25;
            this.Lab_VID_HandFlt.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_VID_HandFlt.Location = new System.Drawing.Point(6, 82);
            this.Lab_VID_HandFlt.Name = "Lab_VID_HandFlt";
            this.Lab_VID_HandFlt.Size = new System.Drawing.Size(157, 25);
            this.Lab_VID_HandFlt.TabIndex = 4;
            this.Lab_VID_HandFlt.Text = "Lab_VID_HandFlt";
            this.Lab_VID_HandFlt.TextID = 603;
            // 
            // Lab_VID_Data
            // 
            appearance26.TextVAlignAsString = "Middle";
            this.Lab_VID_Data.Appearance = appearance26;
            this.Lab_VID_Data.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_VID_Data.Location = new System.Drawing.Point(6, 50);
            this.Lab_VID_Data.Name = "Lab_VID_Data";
            this.Lab_VID_Data.Size = new System.Drawing.Size(157, 25);
            this.Lab_VID_Data.TabIndex = 2;
            this.Lab_VID_Data.Text = "Lab_VID_Data";
            this.Lab_VID_Data.TextID = 602;
            // 
            // Lab_Bez
            // 
            appearance27.TextVAlignAsString = "Middle";
            this.Lab_Bez.Appearance = appearance27;
            this.Lab_Bez.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_Bez.Location = new System.Drawing.Point(6, 19);
            this.Lab_Bez.Name = "Lab_Bez";
            this.Lab_Bez.Size = new System.Drawing.Size(157, 25);
            this.Lab_Bez.TabIndex = 0;
            this.Lab_Bez.Text = "Lab_Bez";
            this.Lab_Bez.TextID = 574;
            // 
            // CtlAdminLID_KID
            // 
            this.CtlAdminLID_KID.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CtlAdminLID_KID.EditMode = true;
            this.CtlAdminLID_KID.Location = new System.Drawing.Point(243, 23);
            this.CtlAdminLID_KID.MustSave = false;
            this.CtlAdminLID_KID.Name = "CtlAdminLID_KID";
            this.CtlAdminLID_KID.Owner = null;
            this.CtlAdminLID_KID.Size = new System.Drawing.Size(361, 286);
            this.CtlAdminLID_KID.TabIndex = 0;
            this.CtlAdminLID_KID.UseCheckSave = true;
            this.CtlAdminLID_KID.Working = false;
            this.CtlAdminLID_KID.DataSaved += new MILATIA.NormGenericDelegate<LANVOLIA.V2.Datatypes.Intern.Catalog>(this.CtlAdminLID_KID_DataSaved);
            // 
            // But_Save
            // 
            this.But_Save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.But_Save.Enabled = false;
            this.But_Save.Location = new System.Drawing.Point(528, 445);
            this.But_Save.Name = "But_Save";
            this.But_Save.RightsFailedAction = MILATIA.Security.ERightsAction.Disable;
            this.But_Save.RightsOkayAction = MILATIA.Security.ERightsAction.Enable;
            this.But_Save.Size = new System.Drawing.Size(85, 25);
            this.But_Save.TabIndex = 2;
            this.But_Save.Text = "But_Save";
            this.But_Save.TextID = 580;
            this.But_Save.Click += new System.EventHandler(this.But_Save_Click);
            // 
            // GB_KID
            // 
            this.GB_KID.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GB_KID.ContextMenuStrip = this.CMS_KID;
            this.GB_KID.Controls.Add(this.Grid_KID);
            this.GB_KID.Controls.Add(this.CtlAdminLID_KID);
            this.GB_KID.Location = new System.Drawing.Point(3, 124);
            this.GB_KID.Name = "GB_KID";
            this.GB_KID.Size = new System.Drawing.Size(610, 315);
            this.GB_KID.TabIndex = 1;
            this.GB_KID.Text = "GB_KID";
            this.GB_KID.TextID = 576;
            // 
            // CMS_KID
            // 
            this.CMS_KID.Enabled = true;
            this.CMS_KID.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.But_New});
            this.CMS_KID.Name = "myContextMenuStrip1";
            this.CMS_KID.Size = new System.Drawing.Size(122, 26);
            // 
            // But_New
            // 
            this.But_New.Name = "But_New";
            this.But_New.RightsFailedAction = MILATIA.Security.ERightsAction.Disable;
            this.But_New.RightsOkayAction = MILATIA.Security.ERightsAction.Enable;
            this.But_New.Size = new System.Drawing.Size(121, 22);
            this.But_New.Text = "But_New";
            this.But_New.TextID = 606;
            this.But_New.Click += new System.EventHandler(this.But_New_Click);
            // 
            // Grid_KID
            // 
            this.Grid_KID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.Grid_KID.DevModeColumn = "ID";
            appearance28.BackColor = System.Drawing.SystemColors.Window;
            appearance28.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.Grid_KID.DisplayLayout.Appearance = appearance28;
            ultraGridBand3.ColHeadersVisible = false;
            this.Grid_KID.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.Grid_KID.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.True;
            appearance29.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance29.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance29.BorderColor = System.Drawing.SystemColors.Window;
            this.Grid_KID.DisplayLayout.GroupByBox.Appearance = appearance29;
            appearance30.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Grid_KID.DisplayLayout.GroupByBox.BandLabelAppearance = appearance30;
            this.Grid_KID.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance31.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance31.BackColor2 = System.Drawing.SystemColors.Control;
            appearance31.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance31.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Grid_KID.DisplayLayout.GroupByBox.PromptAppearance = appearance31;
            this.Grid_KID.DisplayLayout.MaxColScrollRegions = 1;
            this.Grid_KID.DisplayLayout.MaxRowScrollRegions = 1;
            appearance32.BackColor = System.Drawing.SystemColors.Window;
            appearance32.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Grid_KID.DisplayLayout.Override.ActiveCellAppearance = appearance32;
            this.Grid_KID.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.Grid_KID.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinGroup;
            this.Grid_KID.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Synchronized;
            this.Grid_KID.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.Grid_KID.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_KID.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_KID.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_KID.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            appearance33.BackColor = System.Drawing.SystemColors.Window;
            this.Grid_KID.DisplayLayout.Override.CardAreaAppearance = appearance33;
            appearance34.BorderColor = System.Drawing.Color.Silver;
            appearance34.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.Grid_KID.DisplayLayout.Override.CellAppearance = appearance34;
            this.Grid_KID.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.Grid_KID.DisplayLayout.Override.CellPadding = 0;
            this.Grid_KID.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.VisibleRows;
            appearance35.BackColor = System.Drawing.SystemColors.Control;
            appearance35.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance35.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance35.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance35.BorderColor = System.Drawing.SystemColors.Window;
            this.Grid_KID.DisplayLayout.Override.GroupByRowAppearance = appearance35;
            appearance36.TextHAlignAsString = "Center";
            this.Grid_KID.DisplayLayout.Override.HeaderAppearance = appearance36;
            this.Grid_KID.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.Grid_KID.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
            appearance37.BackColor = System.Drawing.SystemColors.Window;
            appearance37.BorderColor = System.Drawing.Color.Silver;
            this.Grid_KID.DisplayLayout.Override.RowAppearance = appearance37;
            this.Grid_KID.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.HideFilteredOutRows;
            this.Grid_KID.DisplayLayout.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.AllRowsInBand;
            this.Grid_KID.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_KID.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.Grid_KID.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Grid_KID.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Grid_KID.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance38.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Grid_KID.DisplayLayout.Override.TemplateAddRowAppearance = appearance38;
            this.Grid_KID.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.Grid_KID.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.Grid_KID.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.Grid_KID.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControlOnLastCell;
            this.Grid_KID.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.Grid_KID.DoubleClickOnEnter = false;
            this.Grid_KID.EditMode = true;
            this.Grid_KID.Location = new System.Drawing.Point(6, 23);
            this.Grid_KID.MaxBandDepth = 1;
            this.Grid_KID.Name = "Grid_KID";
            this.Grid_KID.NumericColumnsAlign = Infragistics.Win.HAlign.Right;
            this.Grid_KID.Size = new System.Drawing.Size(231, 286);
            this.Grid_KID.TabIndex = 1;
            this.Grid_KID.TextID = 576;
            this.Grid_KID.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.Grid_KID_InitializeLayout);
            this.Grid_KID.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.Grid_KID_AfterSelectChange);
            this.Grid_KID.BeforeSelectChange += new Infragistics.Win.UltraWinGrid.BeforeSelectChangeEventHandler(this.Grid_KID_BeforeSelectChange);
            // 
            // CtlAdminLID_LID
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.GB_KID);
            this.Controls.Add(this.GB_General);
            this.Controls.Add(this.But_Save);
            this.Name = "CtlAdminLID_LID";
            this.Size = new System.Drawing.Size(616, 473);
            ((System.ComponentModel.ISupportInitialize)(this.GB_General)).EndInit();
            this.GB_General.ResumeLayout(false);
            this.GB_General.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Drop_VID_HandFlt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Drop_VID_Data)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Bez)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GB_KID)).EndInit();
            this.GB_KID.ResumeLayout(false);
            this.CMS_KID.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid_KID)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private LANVOLIA.Client.V2.MyControls.MyGroupBox GB_General;
        private LANVOLIA.Client.V2.MyControls.MyLabel Lab_VID_HandFlt;
        private LANVOLIA.Client.V2.MyControls.MyLabel Lab_VID_Data;
        private LANVOLIA.Client.V2.MyControls.MyLabel Lab_Bez;
        private LANVOLIA.Client.V2.MyControls.MyComboBox Drop_VID_HandFlt;
        private LANVOLIA.Client.V2.MyControls.MyComboBox Drop_VID_Data;
        private LANVOLIA.Client.V2.MyControls.MyTextBox Txt_Bez;
        private CtlAdminLID_KID CtlAdminLID_KID;
        private LANVOLIA.Client.V2.MyControls.MyButton But_Save;
        private LANVOLIA.Client.V2.MyControls.MyGroupBox GB_KID;
        private LANVOLIA.Client.V2.MyControls.MyGrid Grid_KID;
        private LANVOLIA.Client.V2.MyControls.MyContextMenuStrip CMS_KID;
        private LANVOLIA.Client.V2.MyControls.MyMenuItem But_New;
    }
}
