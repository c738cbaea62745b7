namespace LANVOLIA.Client.V2.UserControls.Admin
{
  partial class CtlAdminTrader_TraderDetailSystemAddOn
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

    #region Component Designer generated code

    /// <summary>
    /// Required method for Designer support.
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
      this.Grid_Keys = new LANVOLIA.Client.V2.MyControls.MyGrid();
      this.CB_Parameter = new LANVOLIA.Client.V2.MyControls.MyCheckBox();
      this.Lab_DefaultType = new LANVOLIA.Client.V2.MyControls.MyLabel();
      this.Drop_DefaultType = new LANVOLIA.Client.V2.MyControls.MyComboBox();
      ((System.ComponentModel.ISupportInitialize)(this.Grid_Keys)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.CB_Parameter)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Drop_DefaultType)).BeginInit();
      this.SuspendLayout();
      // 
      // Grid_Keys
      // 
      this.Grid_Keys.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.Grid_Keys.DevModeColumn = "Key";
      appearance1.BackColor = System.Drawing.SystemColors.Window;
      appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
      this.Grid_Keys.DisplayLayout.Appearance = appearance1;
      ultraGridBand1.ColHeadersVisible = false;
      this.Grid_Keys.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
      this.Grid_Keys.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
      appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
      appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance2.BorderColor = System.Drawing.SystemColors.Window;
      this.Grid_Keys.DisplayLayout.GroupByBox.Appearance = appearance2;
      appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
      this.Grid_Keys.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
      this.Grid_Keys.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
      appearance4.BackColor2 = System.Drawing.SystemColors.Control;
      appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
      this.Grid_Keys.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
      this.Grid_Keys.DisplayLayout.MaxColScrollRegions = 1;
      this.Grid_Keys.DisplayLayout.MaxRowScrollRegions = 1;
      appearance5.BackColor = System.Drawing.SystemColors.Window;
      appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
      this.Grid_Keys.DisplayLayout.Override.ActiveCellAppearance = appearance5;
      this.Grid_Keys.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
      this.Grid_Keys.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinGroup;
      this.Grid_Keys.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
      this.Grid_Keys.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
      this.Grid_Keys.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
      this.Grid_Keys.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
      this.Grid_Keys.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
      this.Grid_Keys.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
      appearance6.BackColor = System.Drawing.SystemColors.Window;
      this.Grid_Keys.DisplayLayout.Override.CardAreaAppearance = appearance6;
      appearance7.BorderColor = System.Drawing.Color.Silver;
      appearance7.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
      this.Grid_Keys.DisplayLayout.Override.CellAppearance = appearance7;
      this.Grid_Keys.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
      this.Grid_Keys.DisplayLayout.Override.CellPadding = 0;
      this.Grid_Keys.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.VisibleRows;
      this.Grid_Keys.DisplayLayout.Override.FilterOperandDropDownItems = ((Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems)((Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems.Errors | Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems.NonErrors)));
      appearance8.BackColor = System.Drawing.SystemColors.Control;
      appearance8.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
      appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance8.BorderColor = System.Drawing.SystemColors.Window;
      this.Grid_Keys.DisplayLayout.Override.GroupByRowAppearance = appearance8;
      appearance9.TextHAlignAsString = "Center";
      this.Grid_Keys.DisplayLayout.Override.HeaderAppearance = appearance9;
      this.Grid_Keys.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
      this.Grid_Keys.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
      appearance10.BackColor = System.Drawing.SystemColors.Window;
      appearance10.BorderColor = System.Drawing.Color.Silver;
      this.Grid_Keys.DisplayLayout.Override.RowAppearance = appearance10;
      this.Grid_Keys.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.HideFilteredOutRows;
      this.Grid_Keys.DisplayLayout.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.AllRowsInBand;
      this.Grid_Keys.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
      this.Grid_Keys.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
      this.Grid_Keys.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
      this.Grid_Keys.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
      this.Grid_Keys.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
      appearance11.BackColor = System.Drawing.SystemColors.ControlLight;
      this.Grid_Keys.DisplayLayout.Override.TemplateAddRowAppearance = appearance11;
      this.Grid_Keys.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
      this.Grid_Keys.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
      this.Grid_Keys.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this.Grid_Keys.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControlOnLastCell;
      this.Grid_Keys.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
      this.Grid_Keys.DoubleClickOnEnter = false;
      this.Grid_Keys.EditMode = true;
      this.Grid_Keys.Location = new System.Drawing.Point(3, 66);
      this.Grid_Keys.MaxBandDepth = 1;
      this.Grid_Keys.Name = "Grid_Keys";
      this.Grid_Keys.NumericColumnsAlign = Infragistics.Win.HAlign.Right;
      this.Grid_Keys.Size = new System.Drawing.Size(808, 364);
      this.Grid_Keys.TabIndex = 0;
      this.Grid_Keys.ValueChanged += new System.EventHandler(this.Data_ValueChanged);
      this.Grid_Keys.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.Grid_Keys_AfterCellUpdate);
      this.Grid_Keys.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.Grid_Keys_InitializeLayout);
      this.Grid_Keys.AfterCellListCloseUp += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.Grid_Keys_AfterCellListCloseUp);
      this.Grid_Keys.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Grid_Keys_MouseUp);
      this.Grid_Keys.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.Grid_Keys_InitializeRow);
      // 
      // CB_Parameter
      // 
      appearance12.FontData.BoldAsString = "True";
      this.CB_Parameter.Appearance = appearance12;
      this.CB_Parameter.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.CB_Parameter.Location = new System.Drawing.Point(3, 3);
      this.CB_Parameter.Name = "CB_Parameter";
      this.CB_Parameter.ReadOnly = false;
      this.CB_Parameter.Size = new System.Drawing.Size(119, 25);
      this.CB_Parameter.TabIndex = 1;
      this.CB_Parameter.Text = "CB_Parameter";
      this.CB_Parameter.TextID = 607;
      this.CB_Parameter.CheckedChanged += new System.EventHandler(this.CB_Parameter_CheckedChanged);
      // 
      // Lab_DefaultType
      // 
      this.Lab_DefaultType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Lab_DefaultType.Location = new System.Drawing.Point(3, 34);
      this.Lab_DefaultType.Name = "Lab_DefaultType";
      this.Lab_DefaultType.Size = new System.Drawing.Size(100, 25);
      this.Lab_DefaultType.TabIndex = 2;
      this.Lab_DefaultType.Text = "Lab_DefaultType";
      this.Lab_DefaultType.TextID = 828;
      // 
      // Drop_DefaultType
      // 
      appearance13.BackColor = System.Drawing.SystemColors.Window;
      appearance13.BorderColor = System.Drawing.SystemColors.InactiveCaption;
      this.Drop_DefaultType.DisplayLayout.Appearance = appearance13;
      this.Drop_DefaultType.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
      ultraGridBand2.ColHeadersVisible = false;
      this.Drop_DefaultType.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
      this.Drop_DefaultType.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
      appearance14.BackColor = System.Drawing.SystemColors.ActiveBorder;
      appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance14.BorderColor = System.Drawing.SystemColors.Window;
      this.Drop_DefaultType.DisplayLayout.GroupByBox.Appearance = appearance14;
      appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
      this.Drop_DefaultType.DisplayLayout.GroupByBox.BandLabelAppearance = appearance15;
      this.Drop_DefaultType.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      appearance16.BackColor = System.Drawing.SystemColors.ControlLightLight;
      appearance16.BackColor2 = System.Drawing.SystemColors.Control;
      appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
      this.Drop_DefaultType.DisplayLayout.GroupByBox.PromptAppearance = appearance16;
      this.Drop_DefaultType.DisplayLayout.MaxColScrollRegions = 1;
      this.Drop_DefaultType.DisplayLayout.MaxRowScrollRegions = 1;
      appearance17.BackColor = System.Drawing.SystemColors.Window;
      appearance17.ForeColor = System.Drawing.SystemColors.ControlText;
      this.Drop_DefaultType.DisplayLayout.Override.ActiveCellAppearance = appearance17;
      appearance18.BackColor = System.Drawing.SystemColors.Highlight;
      appearance18.ForeColor = System.Drawing.SystemColors.HighlightText;
      this.Drop_DefaultType.DisplayLayout.Override.ActiveRowAppearance = appearance18;
      this.Drop_DefaultType.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
      this.Drop_DefaultType.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
      this.Drop_DefaultType.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
      this.Drop_DefaultType.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
      this.Drop_DefaultType.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
      this.Drop_DefaultType.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
      this.Drop_DefaultType.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
      appearance19.BackColor = System.Drawing.SystemColors.Window;
      this.Drop_DefaultType.DisplayLayout.Override.CardAreaAppearance = appearance19;
      appearance20.BorderColor = System.Drawing.Color.Silver;
      appearance20.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
      this.Drop_DefaultType.DisplayLayout.Override.CellAppearance = appearance20;
      this.Drop_DefaultType.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
      this.Drop_DefaultType.DisplayLayout.Override.CellPadding = 0;
      this.Drop_DefaultType.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
      this.Drop_DefaultType.DisplayLayout.Override.FilterOperandDropDownItems = ((Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems)((Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems.Errors | Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems.NonErrors)));
      appearance21.BackColor = System.Drawing.SystemColors.Control;
      appearance21.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
      appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance21.BorderColor = System.Drawing.SystemColors.Window;
      this.Drop_DefaultType.DisplayLayout.Override.GroupByRowAppearance = appearance21;
      appearance22.TextHAlignAsString = "Left";
      this.Drop_DefaultType.DisplayLayout.Override.HeaderAppearance = appearance22;
      this.Drop_DefaultType.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
      this.Drop_DefaultType.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
      appearance23.BackColor = System.Drawing.SystemColors.Window;
      appearance23.BorderColor = System.Drawing.Color.Silver;
      this.Drop_DefaultType.DisplayLayout.Override.RowAppearance = appearance23;
      this.Drop_DefaultType.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.HideFilteredOutRows;
      this.Drop_DefaultType.DisplayLayout.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.AllRowsInBand;
      this.Drop_DefaultType.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
      this.Drop_DefaultType.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
      this.Drop_DefaultType.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
      this.Drop_DefaultType.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
      this.Drop_DefaultType.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
      appearance24.BackColor = System.Drawing.SystemColors.ControlLight;
      this.Drop_DefaultType.DisplayLayout.Override.TemplateAddRowAppearance = appearance24;
      this.Drop_DefaultType.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
      this.Drop_DefaultType.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
      this.Drop_DefaultType.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this.Drop_DefaultType.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
      this.Drop_DefaultType.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
      this.Drop_DefaultType.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
      this.Drop_DefaultType.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
      this.Drop_DefaultType.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Drop_DefaultType.Location = new System.Drawing.Point(109, 34);
      this.Drop_DefaultType.MaxBandDepth = 1;
      this.Drop_DefaultType.Name = "Drop_DefaultType";
      this.Drop_DefaultType.Size = new System.Drawing.Size(150, 25);
      this.Drop_DefaultType.TabIndex = 3;
      this.Drop_DefaultType.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.Drop_DefaultType_InitializeLayout);
      this.Drop_DefaultType.ValueChanged += new System.EventHandler(this.Drop_DefaultType_ValueChanged);
      // 
      // CtlAdminTrader_TraderDetailSystemAddOn
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.Drop_DefaultType);
      this.Controls.Add(this.Lab_DefaultType);
      this.Controls.Add(this.CB_Parameter);
      this.Controls.Add(this.Grid_Keys);
      this.Name = "CtlAdminTrader_TraderDetailSystemAddOn";
      this.Size = new System.Drawing.Size(814, 433);
      ((System.ComponentModel.ISupportInitialize)(this.Grid_Keys)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.CB_Parameter)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Drop_DefaultType)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    private LANVOLIA.Client.V2.MyControls.MyGrid Grid_Keys;
    private LANVOLIA.Client.V2.MyControls.MyCheckBox CB_Parameter;
    private LANVOLIA.Client.V2.MyControls.MyLabel Lab_DefaultType;
    private LANVOLIA.Client.V2.MyControls.MyComboBox Drop_DefaultType;
  }
}
