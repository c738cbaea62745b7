namespace LANVOLIA.Client.V2.UserControls.Stammdaten
{
	partial class CtlStammdatenSearch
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
			this.Txt_Bez = new LANVOLIA.Client.V2.MyControls.MyTextBox();
			this.Lab_Bez = new LANVOLIA.Client.V2.MyControls.MyLabel();
			this.Lab_From = new LANVOLIA.Client.V2.MyControls.MyLabel();
			this.Txt_From = new LANVOLIA.Client.V2.MyControls.MyTextBox();
			this.Lab_To = new LANVOLIA.Client.V2.MyControls.MyLabel();
			this.Txt_To = new LANVOLIA.Client.V2.MyControls.MyTextBox();
			this.But_Search = new LANVOLIA.Client.V2.MyControls.MyButton();
			this.GB_Filter = new LANVOLIA.Client.V2.MyControls.MyGroupBox();
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.CB_Filter_All = new LANVOLIA.Client.V2.MyControls.MyCheckBox();
			this.CB_Filter_TecDoc = new LANVOLIA.Client.V2.MyControls.MyCheckBox();
			this.CB_Filter_Pool = new LANVOLIA.Client.V2.MyControls.MyCheckBox();
			this.CB_Filter_Own = new LANVOLIA.Client.V2.MyControls.MyCheckBox();
			this.Grid_Search = new LANVOLIA.Client.V2.MyControls.MyGrid();
			((System.ComponentModel.ISupportInitialize)(this.Txt_Bez)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Txt_From)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Txt_To)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GB_Filter)).BeginInit();
			this.GB_Filter.SuspendLayout();
			this.flowLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.CB_Filter_All)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CB_Filter_TecDoc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CB_Filter_Pool)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CB_Filter_Own)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Grid_Search)).BeginInit();
			this.SuspendLayout();
			// 
			// Txt_Bez
			// 
			this.Txt_Bez.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Txt_Bez.Location = new System.Drawing.Point(106, 0);
			this.Txt_Bez.MaxLength = 60;
			this.Txt_Bez.Name = "Txt_Bez";
			this.Txt_Bez.RegExp = null;
			this.Txt_Bez.Size = new System.Drawing.Size(252, 25);
			this.Txt_Bez.TabIndex = 1;
			this.Txt_Bez.EnterPressed += new System.EventHandler(this.But_Search_Click);
			this.Txt_Bez.ValueChanged += new System.EventHandler(this.Txt_Search_ValueChanged);
			// 
			// Lab_Bez
			// 
			this.Lab_Bez.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Lab_Bez.Location = new System.Drawing.Point(0, 0);
			this.Lab_Bez.Name = "Lab_Bez";
			this.Lab_Bez.Size = new System.Drawing.Size(100, 25);
			this.Lab_Bez.TabIndex = 0;
			this.Lab_Bez.Text = "Lab_Bez";
			this.Lab_Bez.TextID = 574;
			// 
			// Lab_From
			// 
			this.Lab_From.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Lab_From.Location = new System.Drawing.Point(0, 31);
			this.Lab_From.Name = "Lab_From";
			this.Lab_From.Size = new System.Drawing.Size(100, 25);
			this.Lab_From.TabIndex = 2;
			this.Lab_From.Text = "Lab_From";
			this.Lab_From.TextID = 696;
			// 
			// Txt_From
			// 
			this.Txt_From.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Txt_From.Location = new System.Drawing.Point(106, 31);
			this.Txt_From.MaxLength = 5;
			this.Txt_From.Name = "Txt_From";
			this.Txt_From.RegExp = "[^0-9]";
			this.Txt_From.Size = new System.Drawing.Size(42, 25);
			this.Txt_From.TabIndex = 3;
			this.Txt_From.EnterPressed += new System.EventHandler(this.But_Search_Click);
			this.Txt_From.ValueChanged += new System.EventHandler(this.Txt_Search_ValueChanged);
			// 
			// Lab_To
			// 
			this.Lab_To.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Lab_To.Location = new System.Drawing.Point(212, 31);
			this.Lab_To.Name = "Lab_To";
			this.Lab_To.Size = new System.Drawing.Size(98, 25);
			this.Lab_To.TabIndex = 4;
			this.Lab_To.Text = "Lab_To";
			this.Lab_To.TextID = 697;
			// 
			// Txt_To
			// 
			this.Txt_To.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Txt_To.Location = new System.Drawing.Point(316, 31);
			this.Txt_To.MaxLength = 5;
			this.Txt_To.Name = "Txt_To";
			this.Txt_To.RegExp = "[^0-9]";
			this.Txt_To.Size = new System.Drawing.Size(42, 25);
			this.Txt_To.TabIndex = 5;
			this.Txt_To.EnterPressed += new System.EventHandler(this.But_Search_Click);
			this.Txt_To.ValueChanged += new System.EventHandler(this.Txt_Search_ValueChanged);
			// 
			// But_Search
			// 
			this.But_Search.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.But_Search.Location = new System.Drawing.Point(364, 31);
			this.But_Search.Name = "But_Search";
			this.But_Search.RightsFailedAction = MILATIA.Security.ERightsAction.Disable;
			this.But_Search.RightsOkayAction = MILATIA.Security.ERightsAction.Enable;
			this.But_Search.Size = new System.Drawing.Size(85, 25);
			this.But_Search.TabIndex = 6;
			this.But_Search.Text = "But_Search";
			this.But_Search.TextID = 581;
			this.But_Search.Click += new System.EventHandler(this.But_Search_Click);
			// 
			// GB_Filter
			// 
			this.GB_Filter.Controls.Add(this.flowLayoutPanel1);
			this.GB_Filter.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GB_Filter.Location = new System.Drawing.Point(0, 62);
			this.GB_Filter.Name = "GB_Filter";
			this.GB_Filter.Size = new System.Drawing.Size(358, 50);
			this.GB_Filter.TabIndex = 7;
			this.GB_Filter.Text = "GB_Filter";
			this.GB_Filter.TextID = 695;
			// 
			// flowLayoutPanel1
			// 
			this.flowLayoutPanel1.Controls.Add(this.CB_Filter_All);
			this.flowLayoutPanel1.Controls.Add(this.CB_Filter_TecDoc);
			this.flowLayoutPanel1.Controls.Add(this.CB_Filter_Pool);
			this.flowLayoutPanel1.Controls.Add(this.CB_Filter_Own);
			this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 20);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Size = new System.Drawing.Size(352, 27);
			this.flowLayoutPanel1.TabIndex = 0;
			// 
			// CB_Filter_All
			// 
			this.CB_Filter_All.AutoSize = true;
			this.CB_Filter_All.Checked = true;
			this.CB_Filter_All.CheckState = System.Windows.Forms.CheckState.Checked;
			this.CB_Filter_All.Location = new System.Drawing.Point(3, 3);
			this.CB_Filter_All.Name = "CB_Filter_All";
			this.CB_Filter_All.ReadOnly = false;
			this.CB_Filter_All.Size = new System.Drawing.Size(93, 21);
			this.CB_Filter_All.TabIndex = 0;
			this.CB_Filter_All.Text = "CB_Filter_All";
			this.CB_Filter_All.TextID = 691;
			this.CB_Filter_All.BeforeCheckStateChanged += new Infragistics.Win.CheckEditor.BeforeCheckStateChangedHandler(this.CB_Filter_BeforeCheckStateChanged);
			this.CB_Filter_All.AfterCheckStateChanged += new Infragistics.Win.CheckEditor.AfterCheckStateChangedHandler(this.CB_Filter_AfterCheckStateChanged);
			// 
			// CB_Filter_TecDoc
			// 
			this.CB_Filter_TecDoc.AutoSize = true;
			this.CB_Filter_TecDoc.Location = new System.Drawing.Point(102, 3);
			this.CB_Filter_TecDoc.Name = "CB_Filter_TecDoc";
			this.CB_Filter_TecDoc.ReadOnly = false;
			this.CB_Filter_TecDoc.Size = new System.Drawing.Size(122, 21);
			this.CB_Filter_TecDoc.TabIndex = 1;
			this.CB_Filter_TecDoc.Text = "CB_Filter_TecDoc";
			this.CB_Filter_TecDoc.TextID = 692;
			this.CB_Filter_TecDoc.BeforeCheckStateChanged += new Infragistics.Win.CheckEditor.BeforeCheckStateChangedHandler(this.CB_Filter_BeforeCheckStateChanged);
			this.CB_Filter_TecDoc.AfterCheckStateChanged += new Infragistics.Win.CheckEditor.AfterCheckStateChangedHandler(this.CB_Filter_AfterCheckStateChanged);
			// 
			// CB_Filter_Pool
			// 
			this.CB_Filter_Pool.AutoSize = true;
			this.CB_Filter_Pool.Location = new System.Drawing.Point(230, 3);
			this.CB_Filter_Pool.Name = "CB_Filter_Pool";
			this.CB_Filter_Pool.ReadOnly = false;
			this.CB_Filter_Pool.Size = new System.Drawing.Size(105, 21);
			this.CB_Filter_Pool.TabIndex = 2;
			this.CB_Filter_Pool.Text = "CB_Filter_Pool";
			this.CB_Filter_Pool.TextID = 693;
			this.CB_Filter_Pool.BeforeCheckStateChanged += new Infragistics.Win.CheckEditor.BeforeCheckStateChangedHandler(this.CB_Filter_BeforeCheckStateChanged);
			this.CB_Filter_Pool.AfterCheckStateChanged += new Infragistics.Win.CheckEditor.AfterCheckStateChangedHandler(this.CB_Filter_AfterCheckStateChanged);
			// 
			// CB_Filter_Own
			// 
			this.CB_Filter_Own.AutoSize = true;
			this.CB_Filter_Own.Location = new System.Drawing.Point(3, 30);
			this.CB_Filter_Own.Name = "CB_Filter_Own";
			this.CB_Filter_Own.ReadOnly = false;
			this.CB_Filter_Own.Size = new System.Drawing.Size(106, 21);
			this.CB_Filter_Own.TabIndex = 3;
			this.CB_Filter_Own.Text = "CB_Filter_Own";
			this.CB_Filter_Own.TextID = 694;
			this.CB_Filter_Own.BeforeCheckStateChanged += new Infragistics.Win.CheckEditor.BeforeCheckStateChangedHandler(this.CB_Filter_BeforeCheckStateChanged);
			this.CB_Filter_Own.AfterCheckStateChanged += new Infragistics.Win.CheckEditor.AfterCheckStateChangedHandler(this.CB_Filter_AfterCheckStateChanged);
			// 
			// Grid_Search
			// 
			this.Grid_Search.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.Grid_Search.DevModeColumn = null;
			appearance1.BackColor = System.Drawing.SystemColors.Window;
			appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.Grid_Search.DisplayLayout.Appearance = appearance1;
			ultraGridBand1.ColHeadersVisible = false;
			this.Grid_Search.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.Grid_Search.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.True;
			appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance2.BorderColor = System.Drawing.SystemColors.Window;
			this.Grid_Search.DisplayLayout.GroupByBox.Appearance = appearance2;
			appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
			this.Grid_Search.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
			this.Grid_Search.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance4.BackColor2 = System.Drawing.SystemColors.Control;
			appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
			this.Grid_Search.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
			this.Grid_Search.DisplayLayout.MaxColScrollRegions = 1;
			this.Grid_Search.DisplayLayout.MaxRowScrollRegions = 1;
			appearance5.BackColor = System.Drawing.SystemColors.Window;
			appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Grid_Search.DisplayLayout.Override.ActiveCellAppearance = appearance5;
			this.Grid_Search.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.Grid_Search.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
			this.Grid_Search.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
			this.Grid_Search.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
			this.Grid_Search.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.Grid_Search.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
			this.Grid_Search.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
			this.Grid_Search.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			appearance6.BackColor = System.Drawing.SystemColors.Window;
			this.Grid_Search.DisplayLayout.Override.CardAreaAppearance = appearance6;
			appearance7.BorderColor = System.Drawing.Color.Silver;
			appearance7.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.Grid_Search.DisplayLayout.Override.CellAppearance = appearance7;
			this.Grid_Search.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.Grid_Search.DisplayLayout.Override.CellPadding = 0;
			this.Grid_Search.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.VisibleRows;
			appearance8.BackColor = System.Drawing.SystemColors.Control;
			appearance8.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance8.BorderColor = System.Drawing.SystemColors.Window;
			this.Grid_Search.DisplayLayout.Override.GroupByRowAppearance = appearance8;
			appearance9.TextHAlignAsString = "Center";
			this.Grid_Search.DisplayLayout.Override.HeaderAppearance = appearance9;
			this.Grid_Search.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.Grid_Search.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
			appearance10.BackColor = System.Drawing.SystemColors.Window;
			appearance10.BorderColor = System.Drawing.Color.Silver;
			this.Grid_Search.DisplayLayout.Override.RowAppearance = appearance10;
			this.Grid_Search.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.HideFilteredOutRows;
			this.Grid_Search.DisplayLayout.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.AllRowsInBand;
			this.Grid_Search.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			this.Grid_Search.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
			this.Grid_Search.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.Grid_Search.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.Grid_Search.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
			appearance11.BackColor = System.Drawing.SystemColors.ControlLight;
			this.Grid_Search.DisplayLayout.Override.TemplateAddRowAppearance = appearance11;
			this.Grid_Search.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
			this.Grid_Search.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.Grid_Search.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.Grid_Search.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControlOnLastCell;
			this.Grid_Search.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			this.Grid_Search.DoubleClickOnEnter = false;
			this.Grid_Search.EditMode = true;
			this.Grid_Search.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Grid_Search.Location = new System.Drawing.Point(0, 118);
			this.Grid_Search.MaxBandDepth = 1;
			this.Grid_Search.Name = "Grid_Search";
			this.Grid_Search.NumericColumnsAlign = Infragistics.Win.HAlign.Right;
			this.Grid_Search.Size = new System.Drawing.Size(452, 148);
			this.Grid_Search.TabIndex = 8;
			this.Grid_Search.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.Grid_Search_InitializeLayout);
			this.Grid_Search.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.Grid_Search_InitializeRow);
			this.Grid_Search.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.Grid_Search_AfterSelectChange);
			this.Grid_Search.BeforeSelectChange += new Infragistics.Win.UltraWinGrid.BeforeSelectChangeEventHandler(this.Grid_Search_BeforeSelectChange);
			this.Grid_Search.BeforeRowFilterChanged += new Infragistics.Win.UltraWinGrid.BeforeRowFilterChangedEventHandler(this.Grid_Search_BeforeRowFilterChanged);
			this.Grid_Search.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.Grid_Search_AfterRowFilterChanged);
			// 
			// CtlStammdatenSearch
			// 
			this.Controls.Add(this.Grid_Search);
			this.Controls.Add(this.GB_Filter);
			this.Controls.Add(this.But_Search);
			this.Controls.Add(this.Lab_To);
			this.Controls.Add(this.Txt_To);
			this.Controls.Add(this.Lab_From);
			this.Controls.Add(this.Txt_From);
			this.Controls.Add(this.Lab_Bez);
			this.Controls.Add(this.Txt_Bez);
			this.Name = "CtlStammdatenSearch";
			this.Size = new System.Drawing.Size(452, 266);
			((System.ComponentModel.ISupportInitialize)(this.Txt_Bez)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Txt_From)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Txt_To)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GB_Filter)).EndInit();
			this.GB_Filter.ResumeLayout(false);
			this.flowLayoutPanel1.ResumeLayout(false);
			this.flowLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.CB_Filter_All)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CB_Filter_TecDoc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CB_Filter_Pool)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CB_Filter_Own)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Grid_Search)).EndInit();
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		protected System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
		protected LANVOLIA.Client.V2.MyControls.MyCheckBox CB_Filter_All;
		protected LANVOLIA.Client.V2.MyControls.MyCheckBox CB_Filter_TecDoc;
		protected LANVOLIA.Client.V2.MyControls.MyCheckBox CB_Filter_Pool;
		protected LANVOLIA.Client.V2.MyControls.MyCheckBox CB_Filter_Own;
		private LANVOLIA.Client.V2.MyControls.MyTextBox Txt_Bez;
		private LANVOLIA.Client.V2.MyControls.MyLabel Lab_Bez;
		private LANVOLIA.Client.V2.MyControls.MyLabel Lab_From;
		private LANVOLIA.Client.V2.MyControls.MyTextBox Txt_From;
		private LANVOLIA.Client.V2.MyControls.MyLabel Lab_To;
		private LANVOLIA.Client.V2.MyControls.MyTextBox Txt_To;
		private LANVOLIA.Client.V2.MyControls.MyButton But_Search;
		private LANVOLIA.Client.V2.MyControls.MyGroupBox GB_Filter;
		private LANVOLIA.Client.V2.MyControls.MyGrid Grid_Search;
	}
}
