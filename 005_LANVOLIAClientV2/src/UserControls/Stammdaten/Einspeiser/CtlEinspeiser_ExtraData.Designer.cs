namespace LANVOLIA.Client.V2.UserControls.Stammdaten.Einspeiser
{
    partial class CtlEinspeiser_ExtraData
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
            this.Lab_HerNr = new LANVOLIA.Client.V2.MyControls.MyLabel();
            this.Txt_HerNr = new LANVOLIA.Client.V2.MyControls.MyTextBox();
            this.Lab_AvailableVersion = new LANVOLIA.Client.V2.MyControls.MyLabel();
            this.Drop_AvailableVersion = new LANVOLIA.Client.V2.MyControls.MyComboBox();
            this.Grid_ExtraData = new LANVOLIA.Client.V2.UserControls.KndVerw.Grid_ModuleKeysOld();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_HerNr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Drop_AvailableVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_ExtraData)).BeginInit();
            this.SuspendLayout();
            // 
            // Lab_HerNr
            // 
            this.Lab_HerNr.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_HerNr.Location = new System.Drawing.Point(0, 0);
            this.Lab_HerNr.Name = "Lab_HerNr";
            this.Lab_HerNr.Size = new System.Drawing.Size(112, 25);
            this.Lab_HerNr.TabIndex = 0;
            this.Lab_HerNr.Text = "Lab_HerNr";
            this.Lab_HerNr.TextID = 741;
            // 
            // Txt_HerNr
            // 
            this.Txt_HerNr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Txt_HerNr.AutoSize = false;
            this.Txt_HerNr.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Txt_HerNr.Location = new System.Drawing.Point(118, 0);
            this.Txt_HerNr.MaxLength = 5;
            this.Txt_HerNr.Name = "Txt_HerNr";
            this.Txt_HerNr.RegExp = "[^0-9]";
            this.Txt_HerNr.Size = new System.Drawing.Size(159, 25);
            this.Txt_HerNr.TabIndex = 1;
            this.Txt_HerNr.ValueChanged += new System.EventHandler(this.Data_ValueChanged);
            // 
            // Lab_AvailableVersion
            // 
            this.Lab_AvailableVersion.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_AvailableVersion.Location = new System.Drawing.Point(0, 62);
            this.Lab_AvailableVersion.Name = "Lab_AvailableVersion";
            this.Lab_AvailableVersion.Size = new System.Drawing.Size(112, 25);
            this.Lab_AvailableVersion.TabIndex = 4;
            this.Lab_AvailableVersion.Text = "Lab_AvailableVersion";
            this.Lab_AvailableVersion.TextID = 698;
            // 
            // Drop_AvailableVersion
            // 
            this.Drop_AvailableVersion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Drop_AvailableVersion.AutoSize = false;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.Drop_AvailableVersion.DisplayLayout.Appearance = appearance1;
            this.Drop_AvailableVersion.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridBand1.ColHeadersVisible = false;
            this.Drop_AvailableVersion.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.Drop_AvailableVersion.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.Drop_AvailableVersion.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Drop_AvailableVersion.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.Drop_AvailableVersion.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Drop_AvailableVersion.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.Drop_AvailableVersion.DisplayLayout.MaxColScrollRegions = 1;
            this.Drop_AvailableVersion.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Drop_AvailableVersion.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.Drop_AvailableVersion.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.Drop_AvailableVersion.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.Drop_AvailableVersion.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.Drop_AvailableVersion.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.Drop_AvailableVersion.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.Drop_AvailableVersion.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            this.Drop_AvailableVersion.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.Drop_AvailableVersion.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.Drop_AvailableVersion.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.Drop_AvailableVersion.DisplayLayout.Override.CellAppearance = appearance8;
            this.Drop_AvailableVersion.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.Drop_AvailableVersion.DisplayLayout.Override.CellPadding = 0;
            this.Drop_AvailableVersion.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            this.Drop_AvailableVersion.DisplayLayout.Override.FilterOperandDropDownItems = ((Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems)(192));
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.Drop_AvailableVersion.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.Drop_AvailableVersion.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.Drop_AvailableVersion.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.Drop_AvailableVersion.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.Drop_AvailableVersion.DisplayLayout.Override.RowAppearance = appearance11;
            this.Drop_AvailableVersion.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.HideFilteredOutRows;
            this.Drop_AvailableVersion.DisplayLayout.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.AllRowsInBand;
            this.Drop_AvailableVersion.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.Drop_AvailableVersion.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.Drop_AvailableVersion.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Drop_AvailableVersion.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Drop_AvailableVersion.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Drop_AvailableVersion.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.Drop_AvailableVersion.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.Drop_AvailableVersion.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.Drop_AvailableVersion.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.Drop_AvailableVersion.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.Drop_AvailableVersion.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.Drop_AvailableVersion.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.Drop_AvailableVersion.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.Drop_AvailableVersion.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Drop_AvailableVersion.Location = new System.Drawing.Point(118, 62);
            this.Drop_AvailableVersion.MaxBandDepth = 1;
            this.Drop_AvailableVersion.Name = "Drop_AvailableVersion";
            this.Drop_AvailableVersion.Size = new System.Drawing.Size(159, 25);
            this.Drop_AvailableVersion.TabIndex = 5;
            this.Drop_AvailableVersion.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.Drop_AvailableVersion_InitializeLayout);
            this.Drop_AvailableVersion.ValueChanged += new System.EventHandler(this.Data_ValueChanged);
            // 
            // Grid_ExtraData
            // 
            this.Grid_ExtraData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Grid_ExtraData.BandModuleKey = 0;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.Grid_ExtraData.DisplayLayout.Appearance = appearance13;
            ultraGridBand2.ColHeadersVisible = false;
            this.Grid_ExtraData.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.Grid_ExtraData.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.True;
            appearance14.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance14.BorderColor = System.Drawing.SystemColors.Window;
            this.Grid_ExtraData.DisplayLayout.GroupByBox.Appearance = appearance14;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Grid_ExtraData.DisplayLayout.GroupByBox.BandLabelAppearance = appearance15;
            this.Grid_ExtraData.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance16.BackColor2 = System.Drawing.SystemColors.Control;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Grid_ExtraData.DisplayLayout.GroupByBox.PromptAppearance = appearance16;
            this.Grid_ExtraData.DisplayLayout.MaxColScrollRegions = 1;
            this.Grid_ExtraData.DisplayLayout.MaxRowScrollRegions = 1;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Grid_ExtraData.DisplayLayout.Override.ActiveCellAppearance = appearance17;
            this.Grid_ExtraData.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.Grid_ExtraData.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinGroup;
            this.Grid_ExtraData.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
            this.Grid_ExtraData.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.Grid_ExtraData.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_ExtraData.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_ExtraData.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_ExtraData.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            this.Grid_ExtraData.DisplayLayout.Override.CardAreaAppearance = appearance18;
            appearance19.BorderColor = System.Drawing.Color.Silver;
            appearance19.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.Grid_ExtraData.DisplayLayout.Override.CellAppearance = appearance19;
            this.Grid_ExtraData.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            this.Grid_ExtraData.DisplayLayout.Override.CellPadding = 0;
            this.Grid_ExtraData.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.VisibleRows;
            this.Grid_ExtraData.DisplayLayout.Override.FilterOperandDropDownItems = ((Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems)(192));
            appearance20.BackColor = System.Drawing.SystemColors.Control;
            appearance20.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance20.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance20.BorderColor = System.Drawing.SystemColors.Window;
            this.Grid_ExtraData.DisplayLayout.Override.GroupByRowAppearance = appearance20;
            appearance21.TextHAlignAsString = "Center";
            this.Grid_ExtraData.DisplayLayout.Override.HeaderAppearance = appearance21;
            this.Grid_ExtraData.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.Grid_ExtraData.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
            appearance22.BackColor = System.Drawing.SystemColors.Window;
            appearance22.BorderColor = System.Drawing.Color.Silver;
            this.Grid_ExtraData.DisplayLayout.Override.RowAppearance = appearance22;
            this.Grid_ExtraData.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.HideFilteredOutRows;
            this.Grid_ExtraData.DisplayLayout.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.AllRowsInBand;
            this.Grid_ExtraData.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_ExtraData.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.Grid_ExtraData.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Grid_ExtraData.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Grid_ExtraData.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance23.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Grid_ExtraData.DisplayLayout.Override.TemplateAddRowAppearance = appearance23;
            this.Grid_ExtraData.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.Grid_ExtraData.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.Grid_ExtraData.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.Grid_ExtraData.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControlOnLastCell;
            this.Grid_ExtraData.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.Grid_ExtraData.HasSummaryColumns = false;
            this.Grid_ExtraData.KeyMode = LANVOLIA.Datatypes.KndVerw.OldKndVerwEKeyMode.Einspeiser;
            this.Grid_ExtraData.Location = new System.Drawing.Point(0, 94);
            this.Grid_ExtraData.ModuleMain = 0;
            this.Grid_ExtraData.Name = "Grid_ExtraData";
            this.Grid_ExtraData.NumericColumnsAlign = Infragistics.Win.HAlign.Right;
            this.Grid_ExtraData.Size = new System.Drawing.Size(277, 400);
            this.Grid_ExtraData.TabIndex = 6;
            this.Grid_ExtraData.TextID = 743;
            this.Grid_ExtraData.Trader = -1;
            this.Grid_ExtraData.ValueChanged += new System.EventHandler(this.Data_ValueChanged);
            // 
            // CtlEinspeiser_ExtraData
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.Grid_ExtraData);
            this.Controls.Add(this.Drop_AvailableVersion);
            this.Controls.Add(this.Lab_AvailableVersion);
            this.Controls.Add(this.Txt_HerNr);
            this.Controls.Add(this.Lab_HerNr);
            this.Name = "CtlEinspeiser_ExtraData";
            this.Size = new System.Drawing.Size(277, 497);
            ((System.ComponentModel.ISupportInitialize)(this.Txt_HerNr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Drop_AvailableVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_ExtraData)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private LANVOLIA.Client.V2.MyControls.MyLabel Lab_HerNr;
        private LANVOLIA.Client.V2.MyControls.MyTextBox Txt_HerNr;
        private LANVOLIA.Client.V2.MyControls.MyLabel Lab_AvailableVersion;
        private LANVOLIA.Client.V2.MyControls.MyComboBox Drop_AvailableVersion;
        private LANVOLIA.Client.V2.UserControls.KndVerw.Grid_ModuleKeysOld Grid_ExtraData;
    }
}
