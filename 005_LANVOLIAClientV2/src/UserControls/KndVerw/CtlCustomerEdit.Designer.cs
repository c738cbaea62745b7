namespace LANVOLIA.Client.V2.UserControls.KndVerw
{
	partial class CtlCustomerEdit
	{
		private System.ComponentModel.IContainer components;
		private LANVOLIA.Client.V2.MyControls.MyExplorerBar EB_Main;
		private LANVOLIA.Client.V2.MyControls.MyExplorerBar EB_Actions;
		private LANVOLIA.Client.V2.MyControls.MyTabControl TC_Customer_User_Detail;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage TSCP_Customer_User_Detail;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl TPC_Base;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl TPC_User;
		private CtlBaseInfo CtlBaseInfo;
		private CtlUserInfo CtlUserInfo;
		private CtlNavigation EB_NavigationBar;
		private Infragistics.Win.UltraWinToolTip.UltraToolTipManager TTM_User;
		private System.Windows.Forms.Timer Tim_UserToolTip;
		private LANVOLIA.Client.V2.MyControls.MyLabel Lab_MandatoryInfo;
		private System.Windows.Forms.TableLayoutPanel TLP_Panes;
		private MILATIA.Windows.Forms.Controls.ManagedPanel Panel_TLP_Panes;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl TPC_UserList;
		private Grid_SimpleUserList Grid_UserList;

		#region Vom Komponenten-Designer generierter Code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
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
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup2 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup3 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem2 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem3 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem4 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem5 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem6 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem7 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem8 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			this.TPC_Base = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.CtlBaseInfo = new CtlBaseInfo();
			this.TPC_User = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.CtlUserInfo = new CtlUserInfo();
			this.TPC_UserList = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.Grid_UserList = new Grid_SimpleUserList();
			this.EB_Main = new LANVOLIA.Client.V2.MyControls.MyExplorerBar();
			this.EB_Actions = new LANVOLIA.Client.V2.MyControls.MyExplorerBar();
			this.TC_Customer_User_Detail = new LANVOLIA.Client.V2.MyControls.MyTabControl();
			this.TSCP_Customer_User_Detail = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.EB_NavigationBar = new CtlNavigation();
			this.TTM_User = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
			this.Tim_UserToolTip = new System.Windows.Forms.Timer(this.components);
			this.Lab_MandatoryInfo = new LANVOLIA.Client.V2.MyControls.MyLabel();
			this.TLP_Panes = new System.Windows.Forms.TableLayoutPanel();
			this.Panel_TLP_Panes = new MILATIA.Windows.Forms.Controls.ManagedPanel();
			this.TPC_Base.SuspendLayout();
			this.TPC_User.SuspendLayout();
			this.TPC_UserList.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Grid_UserList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.EB_Main)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.EB_Actions)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TC_Customer_User_Detail)).BeginInit();
			this.TC_Customer_User_Detail.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.EB_NavigationBar)).BeginInit();
			this.TLP_Panes.SuspendLayout();
			this.Panel_TLP_Panes.SuspendLayout();
			this.SuspendLayout();
			// 
			// TPC_Base
			// 
			this.TPC_Base.Controls.Add(this.CtlBaseInfo);
			this.TPC_Base.Location = new System.Drawing.Point(0, 0);
			this.TPC_Base.Name = "TPC_Base";
			this.TPC_Base.Size = new System.Drawing.Size(815, 734);
			// 
			// CtlBaseInfo
			// 
			this.CtlBaseInfo.BaseInfoScrollPosition = 0;
			this.CtlBaseInfo.CustomerNo = "";
			this.CtlBaseInfo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CtlBaseInfo.EditMode = true;
			this.CtlBaseInfo.IKndNr = 0;
			this.CtlBaseInfo.Location = new System.Drawing.Point(0, 0);
			this.CtlBaseInfo.MustSave = false;
			this.CtlBaseInfo.Name = "CtlBaseInfo";
			this.CtlBaseInfo.NavigationBar = null;
			this.CtlBaseInfo.Owner = null;
			this.CtlBaseInfo.Size = new System.Drawing.Size(815, 734);
			this.CtlBaseInfo.TabIndex = 0;
			this.CtlBaseInfo.UseCheckSave = true;
			this.CtlBaseInfo.Working = false;
			this.CtlBaseInfo.ValueChanged += new System.EventHandler(this.Data_ValueChanged);
			// 
			// TPC_User
			// 
			this.TPC_User.Controls.Add(this.CtlUserInfo);
			this.TPC_User.Location = new System.Drawing.Point(-10000, -10000);
			this.TPC_User.Name = "TPC_User";
			this.TPC_User.Size = new System.Drawing.Size(815, 734);
			// 
			// CtlUserInfo
			// 
			this.CtlUserInfo.CustomerNo = null;
			this.CtlUserInfo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CtlUserInfo.EditMode = true;
			this.CtlUserInfo.IKndNr = 0;
			this.CtlUserInfo.Location = new System.Drawing.Point(0, 0);
			this.CtlUserInfo.MustSave = false;
			this.CtlUserInfo.Name = "CtlUserInfo";
			this.CtlUserInfo.NavigationBar = null;
			this.CtlUserInfo.Owner = null;
			this.CtlUserInfo.Size = new System.Drawing.Size(815, 734);
			this.CtlUserInfo.TabIndex = 0;
			this.CtlUserInfo.UseCheckSave = true;
			this.CtlUserInfo.Working = false;
			this.CtlUserInfo.ValueChanged += new System.EventHandler(this.Data_ValueChanged);
			// 
			// TPC_UserList
			// 
			this.TPC_UserList.Controls.Add(this.Grid_UserList);
			this.TPC_UserList.Location = new System.Drawing.Point(-10000, -10000);
			this.TPC_UserList.Name = "TPC_UserList";
			this.TPC_UserList.Size = new System.Drawing.Size(815, 734);
			// 
			// Grid_UserList
			// 
			this.Grid_UserList.DevModeColumn = "lfdnr";
			appearance1.BackColor = System.Drawing.SystemColors.Window;
			appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.Grid_UserList.DisplayLayout.Appearance = appearance1;
			this.Grid_UserList.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
			this.Grid_UserList.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance2.BorderColor = System.Drawing.SystemColors.Window;
			this.Grid_UserList.DisplayLayout.GroupByBox.Appearance = appearance2;
			appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
			this.Grid_UserList.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
			this.Grid_UserList.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance4.BackColor2 = System.Drawing.SystemColors.Control;
			appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
			this.Grid_UserList.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
			this.Grid_UserList.DisplayLayout.MaxColScrollRegions = 1;
			this.Grid_UserList.DisplayLayout.MaxRowScrollRegions = 1;
			appearance5.BackColor = System.Drawing.SystemColors.Window;
			appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Grid_UserList.DisplayLayout.Override.ActiveCellAppearance = appearance5;
			this.Grid_UserList.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.Grid_UserList.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinGroup;
			this.Grid_UserList.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Synchronized;
			this.Grid_UserList.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
			this.Grid_UserList.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.Grid_UserList.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
			this.Grid_UserList.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
			this.Grid_UserList.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			appearance6.BackColor = System.Drawing.SystemColors.Window;
			this.Grid_UserList.DisplayLayout.Override.CardAreaAppearance = appearance6;
			appearance7.BorderColor = System.Drawing.Color.Silver;
			appearance7.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.Grid_UserList.DisplayLayout.Override.CellAppearance = appearance7;
			this.Grid_UserList.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.Grid_UserList.DisplayLayout.Override.CellPadding = 0;
			this.Grid_UserList.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.VisibleRows;
			this.Grid_UserList.DisplayLayout.Override.FilterOperandDropDownItems = ((Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems)((Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems.Errors | Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems.NonErrors)));
			appearance8.BackColor = System.Drawing.SystemColors.Control;
			appearance8.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance8.BorderColor = System.Drawing.SystemColors.Window;
			this.Grid_UserList.DisplayLayout.Override.GroupByRowAppearance = appearance8;
			appearance9.TextHAlignAsString = "Center";
			this.Grid_UserList.DisplayLayout.Override.HeaderAppearance = appearance9;
			this.Grid_UserList.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.Grid_UserList.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
			appearance10.BackColor = System.Drawing.SystemColors.Window;
			appearance10.BorderColor = System.Drawing.Color.Silver;
			this.Grid_UserList.DisplayLayout.Override.RowAppearance = appearance10;
			this.Grid_UserList.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.HideFilteredOutRows;
			this.Grid_UserList.DisplayLayout.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.AllRowsInBand;
			this.Grid_UserList.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			this.Grid_UserList.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
			this.Grid_UserList.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.Grid_UserList.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.Grid_UserList.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
			appearance11.BackColor = System.Drawing.SystemColors.ControlLight;
			this.Grid_UserList.DisplayLayout.Override.TemplateAddRowAppearance = appearance11;
			this.Grid_UserList.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
			this.Grid_UserList.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.Grid_UserList.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.Grid_UserList.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControlOnLastCell;
			this.Grid_UserList.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			this.Grid_UserList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Grid_UserList.DoubleClickOnEnter = false;
			this.Grid_UserList.EditMode = true;
			this.Grid_UserList.Location = new System.Drawing.Point(0, 0);
			this.Grid_UserList.MaxBandDepth = 1;
			this.Grid_UserList.Name = "Grid_UserList";
			this.Grid_UserList.NumericColumnsAlign = Infragistics.Win.HAlign.Right;
			this.Grid_UserList.Size = new System.Drawing.Size(815, 734);
			this.Grid_UserList.TabIndex = 0;
			this.Grid_UserList.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
			this.Grid_UserList.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.Grid_UserList_DoubleClickRow);
			// 
			// EB_Main
			// 
			this.EB_Main.AnimationEnabled = false;
			this.EB_Main.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.EB_Main.ColumnSpacing = 0;
			this.EB_Main.Dock = System.Windows.Forms.DockStyle.Fill;
			ultraExplorerBarGroup1.Expanded = false;
			ultraExplorerBarGroup1.ItemSettings.UseDefaultImage = Infragistics.Win.DefaultableBoolean.False;
			ultraExplorerBarGroup1.Key = "General";
			appearance12.Image = Properties.Resources.CustomerIcon;
			ultraExplorerBarGroup1.Settings.AppearancesSmall.HeaderAppearance = appearance12;
			ultraExplorerBarGroup1.Settings.ItemAreaInnerMargins.Bottom = 0;
			ultraExplorerBarGroup1.Settings.ItemAreaInnerMargins.Left = 0;
			ultraExplorerBarGroup1.Settings.ItemAreaInnerMargins.Right = 0;
			ultraExplorerBarGroup1.Settings.ItemAreaInnerMargins.Top = 0;
			ultraExplorerBarGroup1.Settings.ItemAreaOuterMargins.Bottom = 0;
			ultraExplorerBarGroup1.Settings.ItemAreaOuterMargins.Left = 0;
			ultraExplorerBarGroup1.Settings.ItemAreaOuterMargins.Right = 0;
			ultraExplorerBarGroup1.Settings.ItemAreaOuterMargins.Top = 0;
			ultraExplorerBarGroup1.Text = "General";
			appearance13.Image = Properties.Resources.UsersIcon;
			ultraExplorerBarGroup2.ItemSettings.AppearancesSmall.Appearance = appearance13;
			ultraExplorerBarGroup2.ItemSettings.UseDefaultImage = Infragistics.Win.DefaultableBoolean.False;
			ultraExplorerBarGroup2.Key = "User";
			appearance14.Image = Properties.Resources.UserIcon;
			ultraExplorerBarGroup2.Settings.AppearancesSmall.HeaderAppearance = appearance14;
			ultraExplorerBarGroup2.Settings.ItemAreaInnerMargins.Bottom = 0;
			ultraExplorerBarGroup2.Settings.ItemAreaInnerMargins.Left = 0;
			ultraExplorerBarGroup2.Settings.ItemAreaInnerMargins.Right = 0;
			ultraExplorerBarGroup2.Settings.ItemAreaInnerMargins.Top = 0;
			ultraExplorerBarGroup2.Settings.ItemAreaOuterMargins.Bottom = 0;
			ultraExplorerBarGroup2.Settings.ItemAreaOuterMargins.Left = 0;
			ultraExplorerBarGroup2.Settings.ItemAreaOuterMargins.Right = 0;
			ultraExplorerBarGroup2.Settings.ItemAreaOuterMargins.Top = 0;
			ultraExplorerBarGroup2.Settings.ItemSort = Infragistics.Win.UltraWinExplorerBar.ItemSortType.Ascending;
			ultraExplorerBarGroup2.Text = "User";
			this.EB_Main.Groups.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup[] {
			ultraExplorerBarGroup1,
			ultraExplorerBarGroup2});
			this.EB_Main.GroupSettings.ItemAreaInnerMargins.Bottom = 0;
			this.EB_Main.GroupSettings.ItemAreaInnerMargins.Left = 0;
			this.EB_Main.GroupSettings.ItemAreaInnerMargins.Right = 0;
			this.EB_Main.GroupSettings.ItemAreaInnerMargins.Top = 0;
			this.EB_Main.GroupSettings.ItemAreaOuterMargins.Bottom = 0;
			this.EB_Main.GroupSettings.ItemAreaOuterMargins.Left = 0;
			this.EB_Main.GroupSettings.ItemAreaOuterMargins.Right = 0;
			this.EB_Main.GroupSettings.ItemAreaOuterMargins.Top = 0;
			this.EB_Main.GroupSettings.ShowExpansionIndicator = Infragistics.Win.DefaultableBoolean.False;
			this.EB_Main.GroupSpacing = 0;
			this.EB_Main.ImageSizeSmall = new System.Drawing.Size(24, 24);
			this.EB_Main.ItemSettings.ShowToolTips = Infragistics.Win.DefaultableBoolean.False;
			this.EB_Main.Location = new System.Drawing.Point(0, 0);
			this.EB_Main.Margin = new System.Windows.Forms.Padding(0);
			this.EB_Main.Margins.Bottom = 0;
			this.EB_Main.Margins.Left = 0;
			this.EB_Main.Margins.Right = 0;
			this.EB_Main.Margins.Top = 0;
			this.EB_Main.Name = "EB_Main";
			this.EB_Main.ScrollPosition = 0;
			this.EB_Main.ShowDefaultContextMenu = false;
			this.EB_Main.Size = new System.Drawing.Size(200, 287);
			this.EB_Main.TabIndex = 0;
			this.EB_Main.GroupClick += new Infragistics.Win.UltraWinExplorerBar.GroupClickEventHandler(this.EB_Main_GroupClick);
			this.EB_Main.GroupCollapsing += new Infragistics.Win.UltraWinExplorerBar.GroupCollapsingEventHandler(this.EB_StopCollapse);
			this.EB_Main.GroupExpanding += new Infragistics.Win.UltraWinExplorerBar.GroupExpandingEventHandler(this.EB_StopCollapse);
			this.EB_Main.ItemClick += new Infragistics.Win.UltraWinExplorerBar.ItemClickEventHandler(this.EB_Main_ItemClick);
			this.EB_Main.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.EB_Main_MouseEnterElement);
			this.EB_Main.MouseLeaveElement += new Infragistics.Win.UIElementEventHandler(this.EB_Main_MouseLeaveElement);
			// 
			// EB_Actions
			// 
			this.EB_Actions.AnimationEnabled = false;
			this.EB_Actions.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.EB_Actions.ColumnSpacing = 0;
			this.EB_Actions.Dock = System.Windows.Forms.DockStyle.Fill;
			ultraExplorerBarItem1.Key = "NewCustomer";
			appearance15.Image = Properties.Resources.CustomerNewIcon;
			ultraExplorerBarItem1.Settings.AppearancesSmall.Appearance = appearance15;
			ultraExplorerBarItem1.Settings.UseDefaultImage = Infragistics.Win.DefaultableBoolean.False;
			ultraExplorerBarItem1.Text = "NewCustomer";
			ultraExplorerBarItem2.Key = "New";
			appearance16.Image = Properties.Resources.UserNewIcon;
			ultraExplorerBarItem2.Settings.AppearancesSmall.Appearance = appearance16;
			ultraExplorerBarItem2.Settings.UseDefaultImage = Infragistics.Win.DefaultableBoolean.False;
			ultraExplorerBarItem2.Text = "New";
			ultraExplorerBarItem3.Key = "CopyUser";
			appearance17.Image = Properties.Resources.UserCopyIcon;
			ultraExplorerBarItem3.Settings.AppearancesSmall.Appearance = appearance17;
			ultraExplorerBarItem3.Settings.UseDefaultImage = Infragistics.Win.DefaultableBoolean.False;
			ultraExplorerBarItem3.Text = "CopyUser";
			ultraExplorerBarItem4.Key = "Save";
			appearance18.Image = Properties.Resources.SaveIcon;
			ultraExplorerBarItem4.Settings.AppearancesSmall.Appearance = appearance18;
			ultraExplorerBarItem4.Settings.Enabled = Infragistics.Win.DefaultableBoolean.False;
			ultraExplorerBarItem4.Settings.UseDefaultImage = Infragistics.Win.DefaultableBoolean.False;
			ultraExplorerBarItem4.Text = "Save";
			ultraExplorerBarItem5.Key = "Delete";
			appearance19.Image = Properties.Resources.DeleteIcon;
			ultraExplorerBarItem5.Settings.AppearancesSmall.Appearance = appearance19;
			ultraExplorerBarItem5.Settings.UseDefaultImage = Infragistics.Win.DefaultableBoolean.False;
			ultraExplorerBarItem5.Text = "Delete";
			ultraExplorerBarItem6.Key = "UserStatistic";
			appearance20.Image = Properties.Resources.StatisticUserIcon;
			ultraExplorerBarItem6.Settings.AppearancesSmall.Appearance = appearance20;
			ultraExplorerBarItem6.Settings.UseDefaultImage = Infragistics.Win.DefaultableBoolean.False;
			ultraExplorerBarItem6.Text = "UserStatistic";
			ultraExplorerBarItem7.Key = "CustomerStatistic";
			appearance21.Image = Properties.Resources.StatisticCustomerIcon;
			ultraExplorerBarItem7.Settings.AppearancesSmall.Appearance = appearance21;
			ultraExplorerBarItem7.Settings.UseDefaultImage = Infragistics.Win.DefaultableBoolean.False;
			ultraExplorerBarItem7.Text = "CustomerStatistic";
			ultraExplorerBarItem8.Key = "CatalogStatistic";
			appearance22.Image = Properties.Resources.StatisticTraderIcon;
			ultraExplorerBarItem8.Settings.AppearancesSmall.Appearance = appearance22;
			ultraExplorerBarItem8.Settings.UseDefaultImage = Infragistics.Win.DefaultableBoolean.False;
			ultraExplorerBarItem8.Text = "CatalogStatistic";
			ultraExplorerBarGroup3.Items.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem[] {
			ultraExplorerBarItem1,
			ultraExplorerBarItem2,
			ultraExplorerBarItem3,
			ultraExplorerBarItem4,
			ultraExplorerBarItem5,
			ultraExplorerBarItem6,
			ultraExplorerBarItem7,
			ultraExplorerBarItem8});
			ultraExplorerBarGroup3.ItemSettings.HotTrackStyle = Infragistics.Win.UltraWinExplorerBar.ItemHotTrackStyle.HighlightEntireItem;
			ultraExplorerBarGroup3.ItemSettings.ShowToolTips = Infragistics.Win.DefaultableBoolean.False;
			ultraExplorerBarGroup3.Key = "Actions";
			appearance23.Image = Properties.Resources.ActionsIcon;
			ultraExplorerBarGroup3.Settings.AppearancesSmall.HeaderAppearance = appearance23;
			ultraExplorerBarGroup3.Settings.ShowExpansionIndicator = Infragistics.Win.DefaultableBoolean.False;
			ultraExplorerBarGroup3.Text = "Actions";
			this.EB_Actions.Groups.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup[] {
			ultraExplorerBarGroup3});
			this.EB_Actions.GroupSettings.BorderStyleItemArea = Infragistics.Win.UIElementBorderStyle.None;
			this.EB_Actions.ImageSizeSmall = new System.Drawing.Size(24, 24);
			this.EB_Actions.Location = new System.Drawing.Point(0, 574);
			this.EB_Actions.Margin = new System.Windows.Forms.Padding(0);
			this.EB_Actions.Margins.Bottom = 0;
			this.EB_Actions.Margins.Left = 0;
			this.EB_Actions.Margins.Right = 0;
			this.EB_Actions.Margins.Top = 0;
			this.EB_Actions.Name = "EB_Actions";
			this.EB_Actions.ScrollPosition = 0;
			this.EB_Actions.ShowDefaultContextMenu = false;
			this.EB_Actions.Size = new System.Drawing.Size(200, 194);
			this.EB_Actions.TabIndex = 1;
			this.EB_Actions.GroupCollapsing += new Infragistics.Win.UltraWinExplorerBar.GroupCollapsingEventHandler(this.EB_StopCollapse);
			this.EB_Actions.GroupExpanding += new Infragistics.Win.UltraWinExplorerBar.GroupExpandingEventHandler(this.EB_StopCollapse);
			this.EB_Actions.ItemClick += new Infragistics.Win.UltraWinExplorerBar.ItemClickEventHandler(this.EB_Actions_ItemClick);
			// 
			// TC_Customer_User_Detail
			// 
			this.TC_Customer_User_Detail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.TC_Customer_User_Detail.Controls.Add(this.TSCP_Customer_User_Detail);
			this.TC_Customer_User_Detail.Controls.Add(this.TPC_Base);
			this.TC_Customer_User_Detail.Controls.Add(this.TPC_User);
			this.TC_Customer_User_Detail.Controls.Add(this.TPC_UserList);
			this.TC_Customer_User_Detail.Location = new System.Drawing.Point(206, 0);
			this.TC_Customer_User_Detail.Name = "TC_Customer_User_Detail";
			this.TC_Customer_User_Detail.SharedControlsPage = this.TSCP_Customer_User_Detail;
			this.TC_Customer_User_Detail.Size = new System.Drawing.Size(815, 734);
			this.TC_Customer_User_Detail.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Wizard;
			this.TC_Customer_User_Detail.TabIndex = 2;
			ultraTab1.TabPage = this.TPC_Base;
			ultraTab1.Text = "TPC_Base";
			ultraTab2.TabPage = this.TPC_User;
			ultraTab2.Text = "TPC_User";
			ultraTab3.TabPage = this.TPC_UserList;
			ultraTab3.Text = "TPC_UserList";
			this.TC_Customer_User_Detail.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
			ultraTab1,
			ultraTab2,
			ultraTab3});
			// 
			// TSCP_Customer_User_Detail
			// 
			this.TSCP_Customer_User_Detail.Location = new System.Drawing.Point(-10000, -10000);
			this.TSCP_Customer_User_Detail.Name = "TSCP_Customer_User_Detail";
			this.TSCP_Customer_User_Detail.Size = new System.Drawing.Size(815, 734);
			// 
			// EB_NavigationBar
			// 
			this.EB_NavigationBar.AnimationEnabled = false;
			this.EB_NavigationBar.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.EB_NavigationBar.ColumnSpacing = 0;
			this.EB_NavigationBar.Dock = System.Windows.Forms.DockStyle.Fill;
			this.EB_NavigationBar.GroupSettings.AllowDrag = Infragistics.Win.DefaultableBoolean.False;
			this.EB_NavigationBar.GroupSettings.ItemAreaInnerMargins.Bottom = 0;
			this.EB_NavigationBar.GroupSettings.ItemAreaInnerMargins.Left = 0;
			this.EB_NavigationBar.GroupSettings.ItemAreaInnerMargins.Right = 0;
			this.EB_NavigationBar.GroupSettings.ItemAreaInnerMargins.Top = 0;
			this.EB_NavigationBar.GroupSettings.ItemAreaOuterMargins.Bottom = 0;
			this.EB_NavigationBar.GroupSettings.ItemAreaOuterMargins.Left = 0;
			this.EB_NavigationBar.GroupSettings.ItemAreaOuterMargins.Right = 0;
			this.EB_NavigationBar.GroupSettings.ItemAreaOuterMargins.Top = 0;
			this.EB_NavigationBar.GroupSettings.ShowExpansionIndicator = Infragistics.Win.DefaultableBoolean.False;
			this.EB_NavigationBar.ImageSizeSmall = new System.Drawing.Size(24, 24);
			this.EB_NavigationBar.ItemSettings.AllowDragCopy = Infragistics.Win.UltraWinExplorerBar.ItemDragStyle.None;
			this.EB_NavigationBar.ItemSettings.AllowDragMove = Infragistics.Win.UltraWinExplorerBar.ItemDragStyle.None;
			this.EB_NavigationBar.ItemSettings.ShowToolTips = Infragistics.Win.DefaultableBoolean.False;
			this.EB_NavigationBar.ItemSettings.UseDefaultImage = Infragistics.Win.DefaultableBoolean.False;
			this.EB_NavigationBar.Location = new System.Drawing.Point(0, 287);
			this.EB_NavigationBar.Margin = new System.Windows.Forms.Padding(0);
			this.EB_NavigationBar.Margins.Bottom = 0;
			this.EB_NavigationBar.Margins.Left = 0;
			this.EB_NavigationBar.Margins.Right = 0;
			this.EB_NavigationBar.Margins.Top = 0;
			this.EB_NavigationBar.Name = "EB_NavigationBar";
			this.EB_NavigationBar.ScrollPosition = 0;
			this.EB_NavigationBar.ShowDefaultContextMenu = false;
			this.EB_NavigationBar.Size = new System.Drawing.Size(200, 287);
			this.EB_NavigationBar.TabIndex = 3;
			this.EB_NavigationBar.GroupClick += new Infragistics.Win.UltraWinExplorerBar.GroupClickEventHandler(this.EB_NavigationBar_GroupClick);
			this.EB_NavigationBar.GroupCollapsing += new Infragistics.Win.UltraWinExplorerBar.GroupCollapsingEventHandler(this.EB_StopCollapse);
			this.EB_NavigationBar.GroupExpanding += new Infragistics.Win.UltraWinExplorerBar.GroupExpandingEventHandler(this.EB_StopCollapse);
			this.EB_NavigationBar.ItemClick += new Infragistics.Win.UltraWinExplorerBar.ItemClickEventHandler(this.EB_NavigationBar_ItemClick);
			// 
			// TTM_User
			// 
			this.TTM_User.ContainingControl = this;
			this.TTM_User.Enabled = false;
			this.TTM_User.InitialDelay = 0;
			this.TTM_User.ToolTipImage = Infragistics.Win.ToolTipImage.Error;
			this.TTM_User.ToolTipTextStyle = Infragistics.Win.ToolTipTextStyle.Formatted;
			// 
			// Tim_UserToolTip
			// 
			this.Tim_UserToolTip.Interval = 500;
			this.Tim_UserToolTip.Tick += new System.EventHandler(this.Tim_UserToolTip_Tick);
			// 
			// Lab_MandatoryInfo
			// 
			this.Lab_MandatoryInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.Lab_MandatoryInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Lab_MandatoryInfo.Location = new System.Drawing.Point(206, 740);
			this.Lab_MandatoryInfo.Name = "Lab_MandatoryInfo";
			this.Lab_MandatoryInfo.Size = new System.Drawing.Size(815, 25);
			this.Lab_MandatoryInfo.TabIndex = 4;
			this.Lab_MandatoryInfo.Text = "Lab_MandatoryInfo";
			this.Lab_MandatoryInfo.TextID = 668;
			// 
			// TLP_Panes
			// 
			this.TLP_Panes.ColumnCount = 1;
			this.TLP_Panes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.TLP_Panes.Controls.Add(this.EB_Main, 0, 0);
			this.TLP_Panes.Controls.Add(this.EB_NavigationBar, 0, 1);
			this.TLP_Panes.Controls.Add(this.EB_Actions, 0, 2);
			this.TLP_Panes.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TLP_Panes.Location = new System.Drawing.Point(0, 0);
			this.TLP_Panes.Name = "TLP_Panes";
			this.TLP_Panes.RowCount = 3;
			this.TLP_Panes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.TLP_Panes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.TLP_Panes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 193F));
			this.TLP_Panes.Size = new System.Drawing.Size(200, 768);
			this.TLP_Panes.TabIndex = 5;
			// 
			// Panel_TLP_Panes
			// 
			this.Panel_TLP_Panes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left)));
			this.Panel_TLP_Panes.Controls.Add(this.TLP_Panes);
			this.Panel_TLP_Panes.Location = new System.Drawing.Point(0, 0);
			this.Panel_TLP_Panes.Name = "Panel_TLP_Panes";
			this.Panel_TLP_Panes.Size = new System.Drawing.Size(200, 768);
			this.Panel_TLP_Panes.TabIndex = 6;
			// 
			// CtlCustomerEdit
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(231)))), ((int)(((byte)(236)))));
			this.Controls.Add(this.Panel_TLP_Panes);
			this.Controls.Add(this.Lab_MandatoryInfo);
			this.Controls.Add(this.TC_Customer_User_Detail);
			this.Name = "CtlCustomerEdit";
			this.Size = new System.Drawing.Size(1024, 768);
			this.TPC_Base.ResumeLayout(false);
			this.TPC_User.ResumeLayout(false);
			this.TPC_UserList.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Grid_UserList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.EB_Main)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.EB_Actions)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TC_Customer_User_Detail)).EndInit();
			this.TC_Customer_User_Detail.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.EB_NavigationBar)).EndInit();
			this.TLP_Panes.ResumeLayout(false);
			this.Panel_TLP_Panes.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion
	}
}
