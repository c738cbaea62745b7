using MILATIA.Security;

namespace LANVOLIA.Client.V2.UserControls.Katalog
{
    partial class CtlKatalogManage_AssignEinspeiser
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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            this.TLP_Main = new System.Windows.Forms.TableLayoutPanel();
            this.Grid_Exclude = new LANVOLIA.Client.V2.MyControls.MyGrid();
            this.Grid_UAssigned = new LANVOLIA.Client.V2.MyControls.MyGrid();
            this.Grid_Assigned = new LANVOLIA.Client.V2.MyControls.MyGrid();
            this.CM_Grid_Assigned = new LANVOLIA.Client.V2.MyControls.MyContextMenuStrip();
            this.But_Export = new LANVOLIA.Client.V2.MyControls.MyMenuItem();
            this.TLP_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_Exclude)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_UAssigned)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_Assigned)).BeginInit();
            this.CM_Grid_Assigned.SuspendLayout();
            this.SuspendLayout();
            // 
            // TLP_Main
            // 
            this.TLP_Main.ColumnCount = 3;
            this.TLP_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.TLP_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.34F));
            this.TLP_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.TLP_Main.Controls.Add(this.Grid_Exclude, 0, 0);
            this.TLP_Main.Controls.Add(this.Grid_UAssigned, 1, 0);
            this.TLP_Main.Controls.Add(this.Grid_Assigned, 2, 0);
            this.TLP_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP_Main.Location = new System.Drawing.Point(0, 0);
            this.TLP_Main.Name = "TLP_Main";
            this.TLP_Main.RowCount = 1;
            this.TLP_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_Main.Size = new System.Drawing.Size(808, 655);
            this.TLP_Main.TabIndex = 0;
            // 
            // Grid_Exclude
            // 
            this.Grid_Exclude.AllowDrop = true;
            this.Grid_Exclude.DevModeColumn = null;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.Grid_Exclude.DisplayLayout.Appearance = appearance1;
            ultraGridBand1.ColHeadersVisible = false;
            this.Grid_Exclude.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.Grid_Exclude.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.True;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.Grid_Exclude.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Grid_Exclude.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.Grid_Exclude.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Grid_Exclude.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.Grid_Exclude.DisplayLayout.MaxColScrollRegions = 1;
            this.Grid_Exclude.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Grid_Exclude.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            this.Grid_Exclude.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.Grid_Exclude.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinGroup;
            this.Grid_Exclude.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Synchronized;
            this.Grid_Exclude.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.Grid_Exclude.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_Exclude.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_Exclude.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_Exclude.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            this.Grid_Exclude.DisplayLayout.Override.CardAreaAppearance = appearance6;
            appearance7.BorderColor = System.Drawing.Color.Silver;
            appearance7.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.Grid_Exclude.DisplayLayout.Override.CellAppearance = appearance7;
            this.Grid_Exclude.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.Grid_Exclude.DisplayLayout.Override.CellPadding = 0;
            this.Grid_Exclude.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            appearance8.BackColor = System.Drawing.SystemColors.Control;
            appearance8.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance8.BorderColor = System.Drawing.SystemColors.Window;
            this.Grid_Exclude.DisplayLayout.Override.GroupByRowAppearance = appearance8;
            appearance9.TextHAlignAsString = "Center";
            this.Grid_Exclude.DisplayLayout.Override.HeaderAppearance = appearance9;
            this.Grid_Exclude.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.Grid_Exclude.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            this.Grid_Exclude.DisplayLayout.Override.RowAppearance = appearance10;
            this.Grid_Exclude.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.HideFilteredOutRows;
            this.Grid_Exclude.DisplayLayout.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.AllRowsInBand;
            this.Grid_Exclude.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_Exclude.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.Grid_Exclude.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Grid_Exclude.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Grid_Exclude.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance11.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Grid_Exclude.DisplayLayout.Override.TemplateAddRowAppearance = appearance11;
            this.Grid_Exclude.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.Grid_Exclude.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.Grid_Exclude.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.Grid_Exclude.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.Grid_Exclude.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.Grid_Exclude.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid_Exclude.DoubleClickOnEnter = false;
            this.Grid_Exclude.EditMode = true;
            this.Grid_Exclude.Location = new System.Drawing.Point(3, 3);
            this.Grid_Exclude.Name = "Grid_Exclude";
            this.Grid_Exclude.NumericColumnsAlign = Infragistics.Win.HAlign.Right;
            this.Grid_Exclude.Size = new System.Drawing.Size(263, 649);
            this.Grid_Exclude.TabIndex = 0;
            this.Grid_Exclude.Text = "Grid_Exclude";
            this.Grid_Exclude.TextID = 608;
            this.Grid_Exclude.SelectionDrag += new System.ComponentModel.CancelEventHandler(this.Grid_SelectionDrag);
            this.Grid_Exclude.DragOver += new System.Windows.Forms.DragEventHandler(this.Grid_DragOver);
            this.Grid_Exclude.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.Grid_InitializeLayout);
            this.Grid_Exclude.DragDrop += new System.Windows.Forms.DragEventHandler(this.Grid_DragDrop);
            this.Grid_Exclude.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.Grid_DoubleClickRow);
            // 
            // Grid_UAssigned
            // 
            this.Grid_UAssigned.AllowDrop = true;
            this.Grid_UAssigned.DevModeColumn = null;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.Grid_UAssigned.DisplayLayout.Appearance = appearance12;
            ultraGridBand2.ColHeadersVisible = false;
            this.Grid_UAssigned.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.Grid_UAssigned.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.True;
            appearance13.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance13.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance13.BorderColor = System.Drawing.SystemColors.Window;
            this.Grid_UAssigned.DisplayLayout.GroupByBox.Appearance = appearance13;
            appearance14.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Grid_UAssigned.DisplayLayout.GroupByBox.BandLabelAppearance = appearance14;
            this.Grid_UAssigned.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance15.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance15.BackColor2 = System.Drawing.SystemColors.Control;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Grid_UAssigned.DisplayLayout.GroupByBox.PromptAppearance = appearance15;
            this.Grid_UAssigned.DisplayLayout.MaxColScrollRegions = 1;
            this.Grid_UAssigned.DisplayLayout.MaxRowScrollRegions = 1;
            appearance16.BackColor = System.Drawing.SystemColors.Window;
            appearance16.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Grid_UAssigned.DisplayLayout.Override.ActiveCellAppearance = appearance16;
            this.Grid_UAssigned.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.Grid_UAssigned.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinGroup;
            this.Grid_UAssigned.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Synchronized;
            this.Grid_UAssigned.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.Grid_UAssigned.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_UAssigned.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_UAssigned.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_UAssigned.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            this.Grid_UAssigned.DisplayLayout.Override.CardAreaAppearance = appearance17;
            appearance18.BorderColor = System.Drawing.Color.Silver;
            appearance18.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.Grid_UAssigned.DisplayLayout.Override.CellAppearance = appearance18;
            this.Grid_UAssigned.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.Grid_UAssigned.DisplayLayout.Override.CellPadding = 0;
            this.Grid_UAssigned.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            appearance19.BackColor = System.Drawing.SystemColors.Control;
            appearance19.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance19.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance19.BorderColor = System.Drawing.SystemColors.Window;
            this.Grid_UAssigned.DisplayLayout.Override.GroupByRowAppearance = appearance19;
            appearance20.TextHAlignAsString = "Center";
            this.Grid_UAssigned.DisplayLayout.Override.HeaderAppearance = appearance20;
            this.Grid_UAssigned.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.Grid_UAssigned.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
            appearance21.BackColor = System.Drawing.SystemColors.Window;
            appearance21.BorderColor = System.Drawing.Color.Silver;
            this.Grid_UAssigned.DisplayLayout.Override.RowAppearance = appearance21;
            this.Grid_UAssigned.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.HideFilteredOutRows;
            this.Grid_UAssigned.DisplayLayout.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.AllRowsInBand;
            this.Grid_UAssigned.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_UAssigned.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.Grid_UAssigned.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Grid_UAssigned.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Grid_UAssigned.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance22.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Grid_UAssigned.DisplayLayout.Override.TemplateAddRowAppearance = appearance22;
            this.Grid_UAssigned.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.Grid_UAssigned.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.Grid_UAssigned.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.Grid_UAssigned.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.Grid_UAssigned.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.Grid_UAssigned.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid_UAssigned.DoubleClickOnEnter = false;
            this.Grid_UAssigned.EditMode = true;
            this.Grid_UAssigned.Location = new System.Drawing.Point(272, 3);
            this.Grid_UAssigned.Name = "Grid_UAssigned";
            this.Grid_UAssigned.NumericColumnsAlign = Infragistics.Win.HAlign.Right;
            this.Grid_UAssigned.Size = new System.Drawing.Size(263, 649);
            this.Grid_UAssigned.TabIndex = 1;
            this.Grid_UAssigned.Text = "Grid_UAssigned";
            this.Grid_UAssigned.TextID = 588;
            this.Grid_UAssigned.SelectionDrag += new System.ComponentModel.CancelEventHandler(this.Grid_SelectionDrag);
            this.Grid_UAssigned.DragOver += new System.Windows.Forms.DragEventHandler(this.Grid_DragOver);
            this.Grid_UAssigned.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.Grid_InitializeLayout);
            this.Grid_UAssigned.DragDrop += new System.Windows.Forms.DragEventHandler(this.Grid_DragDrop);
            this.Grid_UAssigned.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.Grid_DoubleClickRow);
            // 
            // Grid_Assigned
            // 
            this.Grid_Assigned.AllowDrop = true;
            this.Grid_Assigned.ContextMenuStrip = this.CM_Grid_Assigned;
            this.Grid_Assigned.DevModeColumn = null;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.Grid_Assigned.DisplayLayout.Appearance = appearance23;
            ultraGridBand3.ColHeadersVisible = false;
            this.Grid_Assigned.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.Grid_Assigned.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.True;
            appearance24.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance24.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance24.BorderColor = System.Drawing.SystemColors.Window;
            this.Grid_Assigned.DisplayLayout.GroupByBox.Appearance = appearance24;
            appearance25.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Grid_Assigned.DisplayLayout.GroupByBox.BandLabelAppearance = appearance25;
            this.Grid_Assigned.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance26.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance26.BackColor2 = System.Drawing.SystemColors.Control;
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance26.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Grid_Assigned.DisplayLayout.GroupByBox.PromptAppearance = appearance26;
            this.Grid_Assigned.DisplayLayout.MaxColScrollRegions = 1;
            this.Grid_Assigned.DisplayLayout.MaxRowScrollRegions = 1;
            appearance27.BackColor = System.Drawing.SystemColors.Window;
            appearance27.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Grid_Assigned.DisplayLayout.Override.ActiveCellAppearance = appearance27;
            this.Grid_Assigned.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.Grid_Assigned.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinGroup;
            this.Grid_Assigned.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Synchronized;
            this.Grid_Assigned.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.Grid_Assigned.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_Assigned.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_Assigned.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_Assigned.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            appearance28.BackColor = System.Drawing.SystemColors.Window;
            this.Grid_Assigned.DisplayLayout.Override.CardAreaAppearance = appearance28;
            appearance29.BorderColor = System.Drawing.Color.Silver;
            appearance29.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.Grid_Assigned.DisplayLayout.Override.CellAppearance = appearance29;
            this.Grid_Assigned.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.Grid_Assigned.DisplayLayout.Override.CellPadding = 0;
            this.Grid_Assigned.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            appearance30.BackColor = System.Drawing.SystemColors.Control;
            appearance30.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance30.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance30.BorderColor = System.Drawing.SystemColors.Window;
            this.Grid_Assigned.DisplayLayout.Override.GroupByRowAppearance = appearance30;
            appearance31.TextHAlignAsString = "Center";
            this.Grid_Assigned.DisplayLayout.Override.HeaderAppearance = appearance31;
            this.Grid_Assigned.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.Grid_Assigned.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
            appearance32.BackColor = System.Drawing.SystemColors.Window;
            appearance32.BorderColor = System.Drawing.Color.Silver;
            this.Grid_Assigned.DisplayLayout.Override.RowAppearance = appearance32;
            this.Grid_Assigned.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.HideFilteredOutRows;
            this.Grid_Assigned.DisplayLayout.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.AllRowsInBand;
            this.Grid_Assigned.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_Assigned.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.Grid_Assigned.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Grid_Assigned.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Grid_Assigned.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance33.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Grid_Assigned.DisplayLayout.Override.TemplateAddRowAppearance = appearance33;
            this.Grid_Assigned.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.Grid_Assigned.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.Grid_Assigned.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.Grid_Assigned.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.Grid_Assigned.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.Grid_Assigned.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid_Assigned.DoubleClickOnEnter = false;
            this.Grid_Assigned.EditMode = true;
            this.Grid_Assigned.Location = new System.Drawing.Point(541, 3);
            this.Grid_Assigned.Name = "Grid_Assigned";
            this.Grid_Assigned.NumericColumnsAlign = Infragistics.Win.HAlign.Right;
            this.Grid_Assigned.Size = new System.Drawing.Size(264, 649);
            this.Grid_Assigned.TabIndex = 2;
            this.Grid_Assigned.Text = "Grid_Assigned";
            this.Grid_Assigned.TextID = 589;
            this.Grid_Assigned.SelectionDrag += new System.ComponentModel.CancelEventHandler(this.Grid_SelectionDrag);
            this.Grid_Assigned.DragOver += new System.Windows.Forms.DragEventHandler(this.Grid_DragOver);
            this.Grid_Assigned.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.Grid_InitializeLayout);
            this.Grid_Assigned.DragDrop += new System.Windows.Forms.DragEventHandler(this.Grid_DragDrop);
            this.Grid_Assigned.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.Grid_DoubleClickRow);
            // 
            // CM_Grid_Assigned
            // 
            this.CM_Grid_Assigned.Enabled = true;
            this.CM_Grid_Assigned.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.But_Export});
            this.CM_Grid_Assigned.Name = "CM_Grid_Assigned";
            this.CM_Grid_Assigned.Size = new System.Drawing.Size(153, 48);
            // 
            // But_Export
            // 
            this.But_Export.Name = "But_Export";
            this.But_Export.RightsFailedAction = ERightsAction.Hide;
            this.But_Export.RightsOkayAction = ERightsAction.Show;
            this.But_Export.Size = new System.Drawing.Size(152, 22);
            this.But_Export.Text = "But_Export";
            this.But_Export.TextID = 906;
            this.But_Export.Click += new System.EventHandler(this.But_Export_Click);
            // 
            // CtlKatalogManage_AssignEinspeiser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.TLP_Main);
            this.Name = "CtlKatalogManage_AssignEinspeiser";
            this.Size = new System.Drawing.Size(808, 655);
            this.TLP_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid_Exclude)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_UAssigned)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_Assigned)).EndInit();
            this.CM_Grid_Assigned.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel TLP_Main;
        private LANVOLIA.Client.V2.MyControls.MyGrid Grid_Exclude;
        private LANVOLIA.Client.V2.MyControls.MyGrid Grid_UAssigned;
        private LANVOLIA.Client.V2.MyControls.MyGrid Grid_Assigned;
        private LANVOLIA.Client.V2.MyControls.MyContextMenuStrip CM_Grid_Assigned;
        private LANVOLIA.Client.V2.MyControls.MyMenuItem But_Export;
    }
}
