namespace LANVOLIA.Client.V2.UserControls.Admin
{
  partial class CtlAdminTrader_TraderDetail
  {
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Verwendete Ressourcen bereinigen.
    /// </summary>
    /// <param name="disposing">True wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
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
    /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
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
      Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
      Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      this.TPC_General = new LANVOLIA.Client.V2.MyControls.MyTabPageControl();
      this.TLP_General = new System.Windows.Forms.TableLayoutPanel();
      this.Pan_General_1 = new System.Windows.Forms.Panel();
      this.CB_MainClientMode = new LANVOLIA.Client.V2.MyControls.MyCheckBox();
      this.CB_CustomerUserUnique = new LANVOLIA.Client.V2.MyControls.MyCheckBox();
      this.Lab_Bez = new LANVOLIA.Client.V2.MyControls.MyLabel();
      this.Lab_EMail = new LANVOLIA.Client.V2.MyControls.MyLabel();
      this.Lab_Tel = new LANVOLIA.Client.V2.MyControls.MyLabel();
      this.Txt_Bez = new LANVOLIA.Client.V2.MyControls.MyTextBox();
      this.Lab_AnsprP = new LANVOLIA.Client.V2.MyControls.MyLabel();
      this.Txt_AnsprP = new LANVOLIA.Client.V2.MyControls.MyTextBox();
      this.CB_ExpressCode = new LANVOLIA.Client.V2.MyControls.MyCheckBox();
      this.Txt_Tel = new LANVOLIA.Client.V2.MyControls.MyTextBox();
      this.Txt_EMail = new LANVOLIA.Client.V2.MyControls.MyTextBox();
      this.Pan_General_2 = new System.Windows.Forms.Panel();
      this.Lab_KID = new LANVOLIA.Client.V2.MyControls.MyLabel();
      this.Lab_Memo = new LANVOLIA.Client.V2.MyControls.MyLabel();
      this.Drop_KID = new LANVOLIA.Client.V2.MyControls.MyComboBox();
      this.Txt_Memo = new LANVOLIA.Client.V2.MyControls.MyTextBox();
      this.GB_Adr = new LANVOLIA.Client.V2.MyControls.MyGroupBox();
      this.TLP_Adr = new System.Windows.Forms.TableLayoutPanel();
      this.Grid_AdrTypes = new LANVOLIA.Client.V2.UserControls.Admin.Grid_TraderAdrBase();
      this.Grid_AdrKeys = new LANVOLIA.Client.V2.UserControls.Admin.Grid_TraderAdrBase();
      this.GB_SessionManagement = new LANVOLIA.Client.V2.MyControls.MyGroupBox();
      this.TLP_SessionManagement = new System.Windows.Forms.TableLayoutPanel();
      this.Pan_SessionManagement_1 = new System.Windows.Forms.Panel();
      this.Lab_MaxTimeIdle_Std = new LANVOLIA.Client.V2.MyControls.MyLabel();
      this.Lab_MaxTimeSession_Std = new LANVOLIA.Client.V2.MyControls.MyLabel();
      this.Lab_MaxTimeSession = new LANVOLIA.Client.V2.MyControls.MyLabel();
      this.Txt_MaxTimeSession = new LANVOLIA.Client.V2.MyControls.MyTextBox();
      this.Lab_MaxTimeIdle = new LANVOLIA.Client.V2.MyControls.MyLabel();
      this.Txt_MaxTimeIdle = new LANVOLIA.Client.V2.MyControls.MyTextBox();
      this.Pan_SessionManagement_2 = new System.Windows.Forms.Panel();
      this.Lab_MaxHitsDay_Std = new LANVOLIA.Client.V2.MyControls.MyLabel();
      this.Lab_MaxHitsHour_Std = new LANVOLIA.Client.V2.MyControls.MyLabel();
      this.Lab_MaxHitsMinute_Std = new LANVOLIA.Client.V2.MyControls.MyLabel();
      this.Lab_MaxHitsMinute = new LANVOLIA.Client.V2.MyControls.MyLabel();
      this.Txt_MaxHitsMinute = new LANVOLIA.Client.V2.MyControls.MyTextBox();
      this.Lab_MaxHitsDay = new LANVOLIA.Client.V2.MyControls.MyLabel();
      this.Txt_MaxHitsHour = new LANVOLIA.Client.V2.MyControls.MyTextBox();
      this.Lab_MaxHitsHour = new LANVOLIA.Client.V2.MyControls.MyLabel();
      this.Txt_MaxHitsDay = new LANVOLIA.Client.V2.MyControls.MyTextBox();
      this.TPC_User = new LANVOLIA.Client.V2.MyControls.MyTabPageControl();
      this.Ctl_Users = new CtlAssign_User();
      this.TPC_System = new LANVOLIA.Client.V2.MyControls.MyTabPageControl();
      this.Ctl_Systems = new LANVOLIA.Client.V2.UserControls.Admin.CtlAdminTrader_TraderDetailSystems();
      this.TPC_Roles = new LANVOLIA.Client.V2.MyControls.MyTabPageControl();
      this.Ctl_Roles = new CtlAdminTrader_TraderDetailSystemRoles();
      this.TPC_WebSvc = new LANVOLIA.Client.V2.MyControls.MyTabPageControl();
      this.Grid_WebSvcs = new LANVOLIA.Client.V2.UserControls.Grid_SimpleSelect();
      this.TPC_IPFilter = new LANVOLIA.Client.V2.MyControls.MyTabPageControl();
      this.Ctl_IPFilter = new LANVOLIA.Client.V2.UserControls.Admin.CtlAdminTrader_TraderDetailIPFilter();
      this.TC_Main = new LANVOLIA.Client.V2.MyControls.MyTabControl();
      this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
      this.TPC_General.SuspendLayout();
      this.TLP_General.SuspendLayout();
      this.Pan_General_1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.CB_MainClientMode)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.CB_CustomerUserUnique)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Txt_Bez)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Txt_AnsprP)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.CB_ExpressCode)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Txt_Tel)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Txt_EMail)).BeginInit();
      this.Pan_General_2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Drop_KID)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Txt_Memo)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.GB_Adr)).BeginInit();
      this.GB_Adr.SuspendLayout();
      this.TLP_Adr.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Grid_AdrTypes)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Grid_AdrKeys)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.GB_SessionManagement)).BeginInit();
      this.GB_SessionManagement.SuspendLayout();
      this.TLP_SessionManagement.SuspendLayout();
      this.Pan_SessionManagement_1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Txt_MaxTimeSession)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Txt_MaxTimeIdle)).BeginInit();
      this.Pan_SessionManagement_2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Txt_MaxHitsMinute)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Txt_MaxHitsHour)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Txt_MaxHitsDay)).BeginInit();
      this.TPC_User.SuspendLayout();
      this.TPC_System.SuspendLayout();
      this.TPC_Roles.SuspendLayout();
      this.TPC_WebSvc.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Grid_WebSvcs)).BeginInit();
      this.TPC_IPFilter.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.TC_Main)).BeginInit();
      this.TC_Main.SuspendLayout();
      this.SuspendLayout();
      // 
      // TPC_General
      // 
      this.TPC_General.Controls.Add(this.TLP_General);
      this.TPC_General.Controls.Add(this.GB_Adr);
      this.TPC_General.Controls.Add(this.GB_SessionManagement);
      this.TPC_General.Location = new System.Drawing.Point(1, 23);
      this.TPC_General.Name = "TPC_General";
      this.TPC_General.Size = new System.Drawing.Size(1149, 754);
      this.TPC_General.TextID = 590;
      // 
      // TLP_General
      // 
      this.TLP_General.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.TLP_General.ColumnCount = 2;
      this.TLP_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.TLP_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.TLP_General.Controls.Add(this.Pan_General_1, 0, 0);
      this.TLP_General.Controls.Add(this.Pan_General_2, 1, 0);
      this.TLP_General.Location = new System.Drawing.Point(3, 3);
      this.TLP_General.Name = "TLP_General";
      this.TLP_General.RowCount = 1;
      this.TLP_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.TLP_General.Size = new System.Drawing.Size(1143, 195);
      this.TLP_General.TabIndex = 0;
      // 
      // Pan_General_1
      // 
      this.Pan_General_1.Controls.Add(this.CB_MainClientMode);
      this.Pan_General_1.Controls.Add(this.CB_CustomerUserUnique);
      this.Pan_General_1.Controls.Add(this.Lab_Bez);
      this.Pan_General_1.Controls.Add(this.Lab_EMail);
      this.Pan_General_1.Controls.Add(this.Lab_Tel);
      this.Pan_General_1.Controls.Add(this.Txt_Bez);
      this.Pan_General_1.Controls.Add(this.Lab_AnsprP);
      this.Pan_General_1.Controls.Add(this.Txt_AnsprP);
      this.Pan_General_1.Controls.Add(this.CB_ExpressCode);
      this.Pan_General_1.Controls.Add(this.Txt_Tel);
      this.Pan_General_1.Controls.Add(this.Txt_EMail);
      this.Pan_General_1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Pan_General_1.Location = new System.Drawing.Point(3, 3);
      this.Pan_General_1.Name = "Pan_General_1";
      this.Pan_General_1.Size = new System.Drawing.Size(565, 189);
      this.Pan_General_1.TabIndex = 0;
      // 
      // CB_MainClientMode
      // 
      this.CB_MainClientMode.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.CB_MainClientMode.Location = new System.Drawing.Point(3, 161);
      this.CB_MainClientMode.Name = "CB_MainClientMode";
      this.CB_MainClientMode.ReadOnly = false;
      this.CB_MainClientMode.Size = new System.Drawing.Size(152, 25);
      this.CB_MainClientMode.TabIndex = 10;
      this.CB_MainClientMode.Text = "CB_MainClientMode";
      this.CB_MainClientMode.TextID = 1329;
      this.CB_MainClientMode.CheckedChanged += new System.EventHandler(this.Data_ValueChanged);
      // 
      // CB_CustomerUserUnique
      // 
      this.CB_CustomerUserUnique.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.CB_CustomerUserUnique.Location = new System.Drawing.Point(161, 130);
      this.CB_CustomerUserUnique.Name = "CB_CustomerUserUnique";
      this.CB_CustomerUserUnique.ReadOnly = false;
      this.CB_CustomerUserUnique.Size = new System.Drawing.Size(300, 25);
      this.CB_CustomerUserUnique.TabIndex = 9;
      this.CB_CustomerUserUnique.Text = "CB_CustomerUserUnique";
      this.CB_CustomerUserUnique.TextID = 896;
      this.CB_CustomerUserUnique.CheckedChanged += new System.EventHandler(this.Data_ValueChanged);
      // 
      // Lab_Bez
      // 
      this.Lab_Bez.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Lab_Bez.Location = new System.Drawing.Point(3, 3);
      this.Lab_Bez.Name = "Lab_Bez";
      this.Lab_Bez.Size = new System.Drawing.Size(133, 25);
      this.Lab_Bez.TabIndex = 0;
      this.Lab_Bez.Text = "Lab_Bez";
      this.Lab_Bez.TextID = 574;
      // 
      // Lab_EMail
      // 
      this.Lab_EMail.Location = new System.Drawing.Point(3, 97);
      this.Lab_EMail.Name = "Lab_EMail";
      this.Lab_EMail.Size = new System.Drawing.Size(133, 25);
      this.Lab_EMail.TabIndex = 6;
      this.Lab_EMail.Text = "Lab_EMail";
      this.Lab_EMail.TextID = 649;
      // 
      // Lab_Tel
      // 
      this.Lab_Tel.Location = new System.Drawing.Point(3, 66);
      this.Lab_Tel.Name = "Lab_Tel";
      this.Lab_Tel.Size = new System.Drawing.Size(133, 25);
      this.Lab_Tel.TabIndex = 4;
      this.Lab_Tel.Text = "Lab_Tel";
      this.Lab_Tel.TextID = 648;
      // 
      // Txt_Bez
      // 
      this.Txt_Bez.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.Txt_Bez.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Txt_Bez.Location = new System.Drawing.Point(142, 3);
      this.Txt_Bez.MaxLength = 60;
      this.Txt_Bez.Name = "Txt_Bez";
      this.Txt_Bez.RegExp = null;
      this.Txt_Bez.Size = new System.Drawing.Size(420, 25);
      this.Txt_Bez.TabIndex = 1;
      this.Txt_Bez.ValueChanged += new System.EventHandler(this.Data_ValueChanged);
      // 
      // Lab_AnsprP
      // 
      this.Lab_AnsprP.Location = new System.Drawing.Point(3, 35);
      this.Lab_AnsprP.Name = "Lab_AnsprP";
      this.Lab_AnsprP.Size = new System.Drawing.Size(133, 25);
      this.Lab_AnsprP.TabIndex = 2;
      this.Lab_AnsprP.Text = "Lab_AnsprP";
      this.Lab_AnsprP.TextID = 647;
      // 
      // Txt_AnsprP
      // 
      this.Txt_AnsprP.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.Txt_AnsprP.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Txt_AnsprP.Location = new System.Drawing.Point(142, 35);
      this.Txt_AnsprP.MaxLength = 60;
      this.Txt_AnsprP.Name = "Txt_AnsprP";
      this.Txt_AnsprP.RegExp = null;
      this.Txt_AnsprP.Size = new System.Drawing.Size(420, 25);
      this.Txt_AnsprP.TabIndex = 3;
      this.Txt_AnsprP.ValueChanged += new System.EventHandler(this.Data_ValueChanged);
      // 
      // CB_ExpressCode
      // 
      this.CB_ExpressCode.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.CB_ExpressCode.Location = new System.Drawing.Point(3, 130);
      this.CB_ExpressCode.Name = "CB_ExpressCode";
      this.CB_ExpressCode.ReadOnly = false;
      this.CB_ExpressCode.Size = new System.Drawing.Size(152, 25);
      this.CB_ExpressCode.TabIndex = 8;
      this.CB_ExpressCode.Text = "CB_ExpressCode";
      this.CB_ExpressCode.TextID = 688;
      this.CB_ExpressCode.CheckedChanged += new System.EventHandler(this.Data_ValueChanged);
      // 
      // Txt_Tel
      // 
      this.Txt_Tel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.Txt_Tel.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Txt_Tel.Location = new System.Drawing.Point(142, 66);
      this.Txt_Tel.MaxLength = 60;
      this.Txt_Tel.Name = "Txt_Tel";
      this.Txt_Tel.RegExp = null;
      this.Txt_Tel.Size = new System.Drawing.Size(420, 25);
      this.Txt_Tel.TabIndex = 5;
      this.Txt_Tel.ValueChanged += new System.EventHandler(this.Data_ValueChanged);
      // 
      // Txt_EMail
      // 
      this.Txt_EMail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.Txt_EMail.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Txt_EMail.Location = new System.Drawing.Point(142, 97);
      this.Txt_EMail.MaxLength = 60;
      this.Txt_EMail.Name = "Txt_EMail";
      this.Txt_EMail.RegExp = null;
      this.Txt_EMail.Size = new System.Drawing.Size(420, 25);
      this.Txt_EMail.TabIndex = 7;
      this.Txt_EMail.ValueChanged += new System.EventHandler(this.Data_ValueChanged);
      // 
      // Pan_General_2
      // 
      this.Pan_General_2.Controls.Add(this.Lab_KID);
      this.Pan_General_2.Controls.Add(this.Lab_Memo);
      this.Pan_General_2.Controls.Add(this.Drop_KID);
      this.Pan_General_2.Controls.Add(this.Txt_Memo);
      this.Pan_General_2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Pan_General_2.Location = new System.Drawing.Point(574, 3);
      this.Pan_General_2.Name = "Pan_General_2";
      this.Pan_General_2.Size = new System.Drawing.Size(566, 189);
      this.Pan_General_2.TabIndex = 1;
      // 
      // Lab_KID
      // 
      this.Lab_KID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Lab_KID.Location = new System.Drawing.Point(3, 3);
      this.Lab_KID.Name = "Lab_KID";
      this.Lab_KID.Size = new System.Drawing.Size(123, 25);
      this.Lab_KID.TabIndex = 0;
      this.Lab_KID.Text = "Lab_KID";
      this.Lab_KID.TextID = 576;
      // 
      // Lab_Memo
      // 
      this.Lab_Memo.Location = new System.Drawing.Point(3, 35);
      this.Lab_Memo.Name = "Lab_Memo";
      this.Lab_Memo.Size = new System.Drawing.Size(123, 25);
      this.Lab_Memo.TabIndex = 2;
      this.Lab_Memo.Text = "Lab_Memo";
      this.Lab_Memo.TextID = 736;
      // 
      // Drop_KID
      // 
      this.Drop_KID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      appearance1.BackColor = System.Drawing.SystemColors.Window;
      appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
      this.Drop_KID.DisplayLayout.Appearance = appearance1;
      this.Drop_KID.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
      ultraGridBand1.ColHeadersVisible = false;
      this.Drop_KID.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
      this.Drop_KID.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
      appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
      appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance2.BorderColor = System.Drawing.SystemColors.Window;
      this.Drop_KID.DisplayLayout.GroupByBox.Appearance = appearance2;
      appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
      this.Drop_KID.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
      this.Drop_KID.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
      appearance4.BackColor2 = System.Drawing.SystemColors.Control;
      appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
      this.Drop_KID.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
      this.Drop_KID.DisplayLayout.MaxColScrollRegions = 1;
      this.Drop_KID.DisplayLayout.MaxRowScrollRegions = 1;
      appearance5.BackColor = System.Drawing.SystemColors.Window;
      appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
      this.Drop_KID.DisplayLayout.Override.ActiveCellAppearance = appearance5;
      appearance6.BackColor = System.Drawing.SystemColors.Highlight;
      appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
      this.Drop_KID.DisplayLayout.Override.ActiveRowAppearance = appearance6;
      this.Drop_KID.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
      this.Drop_KID.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
      this.Drop_KID.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
      this.Drop_KID.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
      this.Drop_KID.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
      this.Drop_KID.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
      this.Drop_KID.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
      appearance7.BackColor = System.Drawing.SystemColors.Window;
      this.Drop_KID.DisplayLayout.Override.CardAreaAppearance = appearance7;
      appearance8.BorderColor = System.Drawing.Color.Silver;
      appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
      this.Drop_KID.DisplayLayout.Override.CellAppearance = appearance8;
      this.Drop_KID.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
      this.Drop_KID.DisplayLayout.Override.CellPadding = 0;
      this.Drop_KID.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
      this.Drop_KID.DisplayLayout.Override.FilterOperandDropDownItems = ((Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems)((Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems.Like | Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems.Match)));
      appearance9.BackColor = System.Drawing.SystemColors.Control;
      appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
      appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance9.BorderColor = System.Drawing.SystemColors.Window;
      this.Drop_KID.DisplayLayout.Override.GroupByRowAppearance = appearance9;
      appearance10.TextHAlignAsString = "Left";
      this.Drop_KID.DisplayLayout.Override.HeaderAppearance = appearance10;
      this.Drop_KID.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
      this.Drop_KID.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
      appearance11.BackColor = System.Drawing.SystemColors.Window;
      appearance11.BorderColor = System.Drawing.Color.Silver;
      this.Drop_KID.DisplayLayout.Override.RowAppearance = appearance11;
      this.Drop_KID.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.AppearancesOnly;
      this.Drop_KID.DisplayLayout.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.AllRowsInBand;
      this.Drop_KID.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
      this.Drop_KID.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
      this.Drop_KID.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
      this.Drop_KID.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
      this.Drop_KID.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
      appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
      this.Drop_KID.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
      this.Drop_KID.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Show;
      this.Drop_KID.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
      this.Drop_KID.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this.Drop_KID.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
      this.Drop_KID.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
      this.Drop_KID.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.Drop_KID.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
      this.Drop_KID.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Drop_KID.Location = new System.Drawing.Point(132, 3);
      this.Drop_KID.MaxBandDepth = 1;
      this.Drop_KID.Name = "Drop_KID";
      this.Drop_KID.Size = new System.Drawing.Size(431, 25);
      this.Drop_KID.TabIndex = 1;
      this.Drop_KID.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.Drop_KID_InitializeLayout);
      this.Drop_KID.ValueChanged += new System.EventHandler(this.Drop_KID_ValueChanged);
      // 
      // Txt_Memo
      // 
      this.Txt_Memo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.Txt_Memo.Location = new System.Drawing.Point(132, 35);
      this.Txt_Memo.MaxLength = 2000;
      this.Txt_Memo.Multiline = true;
      this.Txt_Memo.Name = "Txt_Memo";
      this.Txt_Memo.RegExp = null;
      this.Txt_Memo.Size = new System.Drawing.Size(431, 86);
      this.Txt_Memo.TabIndex = 3;
      this.Txt_Memo.ValueChanged += new System.EventHandler(this.Data_ValueChanged);
      // 
      // GB_Adr
      // 
      this.GB_Adr.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.GB_Adr.Controls.Add(this.TLP_Adr);
      this.GB_Adr.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.GB_Adr.Location = new System.Drawing.Point(3, 324);
      this.GB_Adr.Name = "GB_Adr";
      this.GB_Adr.Size = new System.Drawing.Size(1140, 430);
      this.GB_Adr.TabIndex = 2;
      this.GB_Adr.Text = "GB_Adr";
      this.GB_Adr.TextID = 636;
      // 
      // TLP_Adr
      // 
      this.TLP_Adr.ColumnCount = 2;
      this.TLP_Adr.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.TLP_Adr.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.TLP_Adr.Controls.Add(this.Grid_AdrTypes, 0, 0);
      this.TLP_Adr.Controls.Add(this.Grid_AdrKeys, 1, 0);
      this.TLP_Adr.Dock = System.Windows.Forms.DockStyle.Fill;
      this.TLP_Adr.Location = new System.Drawing.Point(3, 20);
      this.TLP_Adr.Name = "TLP_Adr";
      this.TLP_Adr.RowCount = 1;
      this.TLP_Adr.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.TLP_Adr.Size = new System.Drawing.Size(1134, 407);
      this.TLP_Adr.TabIndex = 0;
      // 
      // Grid_AdrTypes
      // 
      this.Grid_AdrTypes.Bez2TextID = null;
      this.Grid_AdrTypes.BezTextID = 574;
      this.Grid_AdrTypes.DefaultType = LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums.EDefaultType.EXTERN;
      this.Grid_AdrTypes.DevModeColumn = null;
      appearance13.BackColor = System.Drawing.SystemColors.Window;
      appearance13.BorderColor = System.Drawing.SystemColors.InactiveCaption;
      this.Grid_AdrTypes.DisplayLayout.Appearance = appearance13;
      ultraGridBand2.ColHeadersVisible = false;
      this.Grid_AdrTypes.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
      this.Grid_AdrTypes.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.True;
      appearance14.BackColor = System.Drawing.SystemColors.ActiveBorder;
      appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance14.BorderColor = System.Drawing.SystemColors.Window;
      this.Grid_AdrTypes.DisplayLayout.GroupByBox.Appearance = appearance14;
      appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
      this.Grid_AdrTypes.DisplayLayout.GroupByBox.BandLabelAppearance = appearance15;
      this.Grid_AdrTypes.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      appearance16.BackColor = System.Drawing.SystemColors.ControlLightLight;
      appearance16.BackColor2 = System.Drawing.SystemColors.Control;
      appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
      this.Grid_AdrTypes.DisplayLayout.GroupByBox.PromptAppearance = appearance16;
      this.Grid_AdrTypes.DisplayLayout.MaxColScrollRegions = 1;
      this.Grid_AdrTypes.DisplayLayout.MaxRowScrollRegions = 1;
      appearance17.BackColor = System.Drawing.SystemColors.Window;
      appearance17.ForeColor = System.Drawing.SystemColors.ControlText;
      this.Grid_AdrTypes.DisplayLayout.Override.ActiveCellAppearance = appearance17;
      this.Grid_AdrTypes.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
      this.Grid_AdrTypes.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinGroup;
      this.Grid_AdrTypes.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Synchronized;
      this.Grid_AdrTypes.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
      this.Grid_AdrTypes.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
      this.Grid_AdrTypes.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
      this.Grid_AdrTypes.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
      this.Grid_AdrTypes.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
      appearance18.BackColor = System.Drawing.SystemColors.Window;
      this.Grid_AdrTypes.DisplayLayout.Override.CardAreaAppearance = appearance18;
      appearance19.BorderColor = System.Drawing.Color.Silver;
      appearance19.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
      this.Grid_AdrTypes.DisplayLayout.Override.CellAppearance = appearance19;
      this.Grid_AdrTypes.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
      this.Grid_AdrTypes.DisplayLayout.Override.CellPadding = 0;
      this.Grid_AdrTypes.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.VisibleRows;
      this.Grid_AdrTypes.DisplayLayout.Override.FilterOperandDropDownItems = ((Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems)((Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems.Like | Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems.Match)));
      appearance20.BackColor = System.Drawing.SystemColors.Control;
      appearance20.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance20.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
      appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance20.BorderColor = System.Drawing.SystemColors.Window;
      this.Grid_AdrTypes.DisplayLayout.Override.GroupByRowAppearance = appearance20;
      appearance21.TextHAlignAsString = "Center";
      this.Grid_AdrTypes.DisplayLayout.Override.HeaderAppearance = appearance21;
      this.Grid_AdrTypes.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
      this.Grid_AdrTypes.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
      appearance22.BackColor = System.Drawing.SystemColors.Window;
      appearance22.BorderColor = System.Drawing.Color.Silver;
      this.Grid_AdrTypes.DisplayLayout.Override.RowAppearance = appearance22;
      this.Grid_AdrTypes.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.AppearancesOnly;
      this.Grid_AdrTypes.DisplayLayout.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.AllRowsInBand;
      this.Grid_AdrTypes.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
      this.Grid_AdrTypes.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
      this.Grid_AdrTypes.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
      this.Grid_AdrTypes.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
      this.Grid_AdrTypes.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
      appearance23.BackColor = System.Drawing.SystemColors.ControlLight;
      this.Grid_AdrTypes.DisplayLayout.Override.TemplateAddRowAppearance = appearance23;
      this.Grid_AdrTypes.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Show;
      this.Grid_AdrTypes.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
      this.Grid_AdrTypes.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this.Grid_AdrTypes.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControlOnLastCell;
      this.Grid_AdrTypes.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
      this.Grid_AdrTypes.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Grid_AdrTypes.DoubleClickOnEnter = false;
      this.Grid_AdrTypes.EditMode = true;
      this.Grid_AdrTypes.EnableEditModeFilter = false;
      this.Grid_AdrTypes.FilterWhenDataAvailable = false;
      this.Grid_AdrTypes.FireValueChangedOnSetValue = false;
      this.Grid_AdrTypes.GetOnlyVisibleValues = false;
      this.Grid_AdrTypes.Location = new System.Drawing.Point(3, 3);
      this.Grid_AdrTypes.MaxBandDepth = 1;
      this.Grid_AdrTypes.Name = "Grid_AdrTypes";
      this.Grid_AdrTypes.NumericColumnsAlign = Infragistics.Win.HAlign.Right;
      this.Grid_AdrTypes.Selected2TextID = null;
      this.Grid_AdrTypes.SelectedTextID = null;
      this.Grid_AdrTypes.ShowBez2 = false;
      this.Grid_AdrTypes.ShowEditMode = false;
      this.Grid_AdrTypes.Size = new System.Drawing.Size(561, 401);
      this.Grid_AdrTypes.TabIndex = 0;
      this.Grid_AdrTypes.TextID = 701;
      this.Grid_AdrTypes.ValueChanged += new System.EventHandler(this.Data_ValueChanged);
      // 
      // Grid_AdrKeys
      // 
      this.Grid_AdrKeys.Bez2TextID = null;
      this.Grid_AdrKeys.BezTextID = 574;
      this.Grid_AdrKeys.DefaultType = LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums.EDefaultType.EXTERN;
      this.Grid_AdrKeys.DevModeColumn = null;
      appearance24.BackColor = System.Drawing.SystemColors.Window;
      appearance24.BorderColor = System.Drawing.SystemColors.InactiveCaption;
      this.Grid_AdrKeys.DisplayLayout.Appearance = appearance24;
      ultraGridBand3.ColHeadersVisible = false;
      this.Grid_AdrKeys.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
      this.Grid_AdrKeys.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.True;
      appearance25.BackColor = System.Drawing.SystemColors.ActiveBorder;
      appearance25.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance25.BorderColor = System.Drawing.SystemColors.Window;
      this.Grid_AdrKeys.DisplayLayout.GroupByBox.Appearance = appearance25;
      appearance26.ForeColor = System.Drawing.SystemColors.GrayText;
      this.Grid_AdrKeys.DisplayLayout.GroupByBox.BandLabelAppearance = appearance26;
      this.Grid_AdrKeys.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      appearance27.BackColor = System.Drawing.SystemColors.ControlLightLight;
      appearance27.BackColor2 = System.Drawing.SystemColors.Control;
      appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance27.ForeColor = System.Drawing.SystemColors.GrayText;
      this.Grid_AdrKeys.DisplayLayout.GroupByBox.PromptAppearance = appearance27;
      this.Grid_AdrKeys.DisplayLayout.MaxColScrollRegions = 1;
      this.Grid_AdrKeys.DisplayLayout.MaxRowScrollRegions = 1;
      appearance28.BackColor = System.Drawing.SystemColors.Window;
      appearance28.ForeColor = System.Drawing.SystemColors.ControlText;
      this.Grid_AdrKeys.DisplayLayout.Override.ActiveCellAppearance = appearance28;
      this.Grid_AdrKeys.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
      this.Grid_AdrKeys.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinGroup;
      this.Grid_AdrKeys.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Synchronized;
      this.Grid_AdrKeys.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
      this.Grid_AdrKeys.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
      this.Grid_AdrKeys.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
      this.Grid_AdrKeys.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
      this.Grid_AdrKeys.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
      appearance29.BackColor = System.Drawing.SystemColors.Window;
      this.Grid_AdrKeys.DisplayLayout.Override.CardAreaAppearance = appearance29;
      appearance30.BorderColor = System.Drawing.Color.Silver;
      appearance30.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
      this.Grid_AdrKeys.DisplayLayout.Override.CellAppearance = appearance30;
      this.Grid_AdrKeys.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
      this.Grid_AdrKeys.DisplayLayout.Override.CellPadding = 0;
      this.Grid_AdrKeys.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.VisibleRows;
      this.Grid_AdrKeys.DisplayLayout.Override.FilterOperandDropDownItems = ((Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems)((Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems.Like | Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems.Match)));
      appearance31.BackColor = System.Drawing.SystemColors.Control;
      appearance31.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance31.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
      appearance31.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance31.BorderColor = System.Drawing.SystemColors.Window;
      this.Grid_AdrKeys.DisplayLayout.Override.GroupByRowAppearance = appearance31;
      appearance32.TextHAlignAsString = "Center";
      this.Grid_AdrKeys.DisplayLayout.Override.HeaderAppearance = appearance32;
      this.Grid_AdrKeys.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
      this.Grid_AdrKeys.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
      appearance33.BackColor = System.Drawing.SystemColors.Window;
      appearance33.BorderColor = System.Drawing.Color.Silver;
      this.Grid_AdrKeys.DisplayLayout.Override.RowAppearance = appearance33;
      this.Grid_AdrKeys.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.AppearancesOnly;
      this.Grid_AdrKeys.DisplayLayout.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.AllRowsInBand;
      this.Grid_AdrKeys.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
      this.Grid_AdrKeys.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
      this.Grid_AdrKeys.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
      this.Grid_AdrKeys.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
      this.Grid_AdrKeys.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
      appearance34.BackColor = System.Drawing.SystemColors.ControlLight;
      this.Grid_AdrKeys.DisplayLayout.Override.TemplateAddRowAppearance = appearance34;
      this.Grid_AdrKeys.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Show;
      this.Grid_AdrKeys.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
      this.Grid_AdrKeys.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this.Grid_AdrKeys.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControlOnLastCell;
      this.Grid_AdrKeys.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
      this.Grid_AdrKeys.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Grid_AdrKeys.DoubleClickOnEnter = false;
      this.Grid_AdrKeys.EditMode = true;
      this.Grid_AdrKeys.EnableEditModeFilter = false;
      this.Grid_AdrKeys.FilterWhenDataAvailable = false;
      this.Grid_AdrKeys.FireValueChangedOnSetValue = false;
      this.Grid_AdrKeys.GetOnlyVisibleValues = false;
      this.Grid_AdrKeys.Location = new System.Drawing.Point(570, 3);
      this.Grid_AdrKeys.MaxBandDepth = 1;
      this.Grid_AdrKeys.Name = "Grid_AdrKeys";
      this.Grid_AdrKeys.NumericColumnsAlign = Infragistics.Win.HAlign.Right;
      this.Grid_AdrKeys.Selected2TextID = null;
      this.Grid_AdrKeys.SelectedTextID = null;
      this.Grid_AdrKeys.ShowBez2 = false;
      this.Grid_AdrKeys.ShowEditMode = true;
      this.Grid_AdrKeys.Size = new System.Drawing.Size(561, 401);
      this.Grid_AdrKeys.TabIndex = 1;
      this.Grid_AdrKeys.TextID = 635;
      this.Grid_AdrKeys.ValueChanged += new System.EventHandler(this.Data_ValueChanged);
      // 
      // GB_SessionManagement
      // 
      this.GB_SessionManagement.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.GB_SessionManagement.Controls.Add(this.TLP_SessionManagement);
      this.GB_SessionManagement.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.GB_SessionManagement.Location = new System.Drawing.Point(3, 198);
      this.GB_SessionManagement.Name = "GB_SessionManagement";
      this.GB_SessionManagement.Size = new System.Drawing.Size(1140, 126);
      this.GB_SessionManagement.TabIndex = 1;
      this.GB_SessionManagement.Text = "GB_SessionManagement";
      this.GB_SessionManagement.TextID = 805;
      // 
      // TLP_SessionManagement
      // 
      this.TLP_SessionManagement.ColumnCount = 2;
      this.TLP_SessionManagement.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.TLP_SessionManagement.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.TLP_SessionManagement.Controls.Add(this.Pan_SessionManagement_1, 0, 0);
      this.TLP_SessionManagement.Controls.Add(this.Pan_SessionManagement_2, 1, 0);
      this.TLP_SessionManagement.Dock = System.Windows.Forms.DockStyle.Fill;
      this.TLP_SessionManagement.Location = new System.Drawing.Point(3, 20);
      this.TLP_SessionManagement.Name = "TLP_SessionManagement";
      this.TLP_SessionManagement.RowCount = 1;
      this.TLP_SessionManagement.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.TLP_SessionManagement.Size = new System.Drawing.Size(1134, 103);
      this.TLP_SessionManagement.TabIndex = 10;
      // 
      // Pan_SessionManagement_1
      // 
      this.Pan_SessionManagement_1.Controls.Add(this.Lab_MaxTimeIdle_Std);
      this.Pan_SessionManagement_1.Controls.Add(this.Lab_MaxTimeSession_Std);
      this.Pan_SessionManagement_1.Controls.Add(this.Lab_MaxTimeSession);
      this.Pan_SessionManagement_1.Controls.Add(this.Txt_MaxTimeSession);
      this.Pan_SessionManagement_1.Controls.Add(this.Lab_MaxTimeIdle);
      this.Pan_SessionManagement_1.Controls.Add(this.Txt_MaxTimeIdle);
      this.Pan_SessionManagement_1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Pan_SessionManagement_1.Location = new System.Drawing.Point(3, 3);
      this.Pan_SessionManagement_1.Name = "Pan_SessionManagement_1";
      this.Pan_SessionManagement_1.Size = new System.Drawing.Size(561, 97);
      this.Pan_SessionManagement_1.TabIndex = 0;
      // 
      // Lab_MaxTimeIdle_Std
      // 
      this.Lab_MaxTimeIdle_Std.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.Lab_MaxTimeIdle_Std.Location = new System.Drawing.Point(313, 31);
      this.Lab_MaxTimeIdle_Std.Name = "Lab_MaxTimeIdle_Std";
      this.Lab_MaxTimeIdle_Std.Size = new System.Drawing.Size(242, 25);
      this.Lab_MaxTimeIdle_Std.TabIndex = 7;
      this.Lab_MaxTimeIdle_Std.Text = "Lab_MaxTimeIdle_Std";
      this.Lab_MaxTimeIdle_Std.TextID = -1;
      // 
      // Lab_MaxTimeSession_Std
      // 
      this.Lab_MaxTimeSession_Std.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.Lab_MaxTimeSession_Std.Location = new System.Drawing.Point(313, 0);
      this.Lab_MaxTimeSession_Std.Name = "Lab_MaxTimeSession_Std";
      this.Lab_MaxTimeSession_Std.Size = new System.Drawing.Size(242, 25);
      this.Lab_MaxTimeSession_Std.TabIndex = 6;
      this.Lab_MaxTimeSession_Std.Text = "Lab_MaxTimeSession_Std";
      this.Lab_MaxTimeSession_Std.TextID = -1;
      // 
      // Lab_MaxTimeSession
      // 
      this.Lab_MaxTimeSession.Location = new System.Drawing.Point(0, 0);
      this.Lab_MaxTimeSession.Name = "Lab_MaxTimeSession";
      this.Lab_MaxTimeSession.Size = new System.Drawing.Size(133, 25);
      this.Lab_MaxTimeSession.TabIndex = 0;
      this.Lab_MaxTimeSession.Text = "Lab_MaxTimeSession";
      this.Lab_MaxTimeSession.TextID = 806;
      // 
      // Txt_MaxTimeSession
      // 
      this.Txt_MaxTimeSession.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.Txt_MaxTimeSession.Location = new System.Drawing.Point(139, 0);
      this.Txt_MaxTimeSession.MaxLength = 5;
      this.Txt_MaxTimeSession.Name = "Txt_MaxTimeSession";
      this.Txt_MaxTimeSession.RegExp = "[^0-9]";
      this.Txt_MaxTimeSession.Size = new System.Drawing.Size(168, 25);
      this.Txt_MaxTimeSession.TabIndex = 1;
      this.Txt_MaxTimeSession.ValueChanged += new System.EventHandler(this.Data_ValueChanged);
      // 
      // Lab_MaxTimeIdle
      // 
      this.Lab_MaxTimeIdle.Location = new System.Drawing.Point(0, 31);
      this.Lab_MaxTimeIdle.Name = "Lab_MaxTimeIdle";
      this.Lab_MaxTimeIdle.Size = new System.Drawing.Size(133, 25);
      this.Lab_MaxTimeIdle.TabIndex = 2;
      this.Lab_MaxTimeIdle.Text = "Lab_MaxTimeIdle";
      this.Lab_MaxTimeIdle.TextID = 807;
      // 
      // Txt_MaxTimeIdle
      // 
      this.Txt_MaxTimeIdle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.Txt_MaxTimeIdle.Location = new System.Drawing.Point(139, 31);
      this.Txt_MaxTimeIdle.MaxLength = 5;
      this.Txt_MaxTimeIdle.Name = "Txt_MaxTimeIdle";
      this.Txt_MaxTimeIdle.RegExp = "[^0-9]";
      this.Txt_MaxTimeIdle.Size = new System.Drawing.Size(168, 25);
      this.Txt_MaxTimeIdle.TabIndex = 3;
      this.Txt_MaxTimeIdle.ValueChanged += new System.EventHandler(this.Data_ValueChanged);
      // 
      // Pan_SessionManagement_2
      // 
      this.Pan_SessionManagement_2.Controls.Add(this.Lab_MaxHitsDay_Std);
      this.Pan_SessionManagement_2.Controls.Add(this.Lab_MaxHitsHour_Std);
      this.Pan_SessionManagement_2.Controls.Add(this.Lab_MaxHitsMinute_Std);
      this.Pan_SessionManagement_2.Controls.Add(this.Lab_MaxHitsMinute);
      this.Pan_SessionManagement_2.Controls.Add(this.Txt_MaxHitsMinute);
      this.Pan_SessionManagement_2.Controls.Add(this.Lab_MaxHitsDay);
      this.Pan_SessionManagement_2.Controls.Add(this.Txt_MaxHitsHour);
      this.Pan_SessionManagement_2.Controls.Add(this.Lab_MaxHitsHour);
      this.Pan_SessionManagement_2.Controls.Add(this.Txt_MaxHitsDay);
      this.Pan_SessionManagement_2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Pan_SessionManagement_2.Location = new System.Drawing.Point(570, 3);
      this.Pan_SessionManagement_2.Name = "Pan_SessionManagement_2";
      this.Pan_SessionManagement_2.Size = new System.Drawing.Size(561, 97);
      this.Pan_SessionManagement_2.TabIndex = 1;
      // 
      // Lab_MaxHitsDay_Std
      // 
      this.Lab_MaxHitsDay_Std.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.Lab_MaxHitsDay_Std.Location = new System.Drawing.Point(418, 62);
      this.Lab_MaxHitsDay_Std.Name = "Lab_MaxHitsDay_Std";
      this.Lab_MaxHitsDay_Std.Size = new System.Drawing.Size(140, 25);
      this.Lab_MaxHitsDay_Std.TabIndex = 8;
      this.Lab_MaxHitsDay_Std.Text = "Lab_MaxHitsDay_Std";
      this.Lab_MaxHitsDay_Std.TextID = -1;
      // 
      // Lab_MaxHitsHour_Std
      // 
      this.Lab_MaxHitsHour_Std.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.Lab_MaxHitsHour_Std.Location = new System.Drawing.Point(418, 31);
      this.Lab_MaxHitsHour_Std.Name = "Lab_MaxHitsHour_Std";
      this.Lab_MaxHitsHour_Std.Size = new System.Drawing.Size(140, 25);
      this.Lab_MaxHitsHour_Std.TabIndex = 7;
      this.Lab_MaxHitsHour_Std.Text = "Lab_MaxHitsHour_Std";
      this.Lab_MaxHitsHour_Std.TextID = -1;
      // 
      // Lab_MaxHitsMinute_Std
      // 
      this.Lab_MaxHitsMinute_Std.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.Lab_MaxHitsMinute_Std.Location = new System.Drawing.Point(418, 0);
      this.Lab_MaxHitsMinute_Std.Name = "Lab_MaxHitsMinute_Std";
      this.Lab_MaxHitsMinute_Std.Size = new System.Drawing.Size(140, 25);
      this.Lab_MaxHitsMinute_Std.TabIndex = 6;
      this.Lab_MaxHitsMinute_Std.Text = "Lab_MaxHitsMinute_Std";
      this.Lab_MaxHitsMinute_Std.TextID = -1;
      // 
      // Lab_MaxHitsMinute
      // 
      this.Lab_MaxHitsMinute.Location = new System.Drawing.Point(4, 0);
      this.Lab_MaxHitsMinute.Name = "Lab_MaxHitsMinute";
      this.Lab_MaxHitsMinute.Size = new System.Drawing.Size(123, 25);
      this.Lab_MaxHitsMinute.TabIndex = 0;
      this.Lab_MaxHitsMinute.Text = "Lab_MaxHitsMinute";
      this.Lab_MaxHitsMinute.TextID = 808;
      // 
      // Txt_MaxHitsMinute
      // 
      this.Txt_MaxHitsMinute.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.Txt_MaxHitsMinute.Location = new System.Drawing.Point(133, 0);
      this.Txt_MaxHitsMinute.MaxLength = 9;
      this.Txt_MaxHitsMinute.Name = "Txt_MaxHitsMinute";
      this.Txt_MaxHitsMinute.RegExp = "[^0-9]";
      this.Txt_MaxHitsMinute.Size = new System.Drawing.Size(279, 25);
      this.Txt_MaxHitsMinute.TabIndex = 1;
      this.Txt_MaxHitsMinute.ValueChanged += new System.EventHandler(this.Data_ValueChanged);
      // 
      // Lab_MaxHitsDay
      // 
      this.Lab_MaxHitsDay.Location = new System.Drawing.Point(4, 62);
      this.Lab_MaxHitsDay.Name = "Lab_MaxHitsDay";
      this.Lab_MaxHitsDay.Size = new System.Drawing.Size(123, 25);
      this.Lab_MaxHitsDay.TabIndex = 4;
      this.Lab_MaxHitsDay.Text = "Lab_MaxHitsDay";
      this.Lab_MaxHitsDay.TextID = 810;
      // 
      // Txt_MaxHitsHour
      // 
      this.Txt_MaxHitsHour.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.Txt_MaxHitsHour.Location = new System.Drawing.Point(133, 31);
      this.Txt_MaxHitsHour.MaxLength = 9;
      this.Txt_MaxHitsHour.Name = "Txt_MaxHitsHour";
      this.Txt_MaxHitsHour.RegExp = "[^0-9]";
      this.Txt_MaxHitsHour.Size = new System.Drawing.Size(279, 25);
      this.Txt_MaxHitsHour.TabIndex = 3;
      this.Txt_MaxHitsHour.ValueChanged += new System.EventHandler(this.Data_ValueChanged);
      // 
      // Lab_MaxHitsHour
      // 
      this.Lab_MaxHitsHour.Location = new System.Drawing.Point(4, 31);
      this.Lab_MaxHitsHour.Name = "Lab_MaxHitsHour";
      this.Lab_MaxHitsHour.Size = new System.Drawing.Size(123, 25);
      this.Lab_MaxHitsHour.TabIndex = 2;
      this.Lab_MaxHitsHour.Text = "Lab_MaxHitsHour";
      this.Lab_MaxHitsHour.TextID = 809;
      // 
      // Txt_MaxHitsDay
      // 
      this.Txt_MaxHitsDay.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.Txt_MaxHitsDay.Location = new System.Drawing.Point(133, 62);
      this.Txt_MaxHitsDay.MaxLength = 9;
      this.Txt_MaxHitsDay.Name = "Txt_MaxHitsDay";
      this.Txt_MaxHitsDay.RegExp = "[^0-9]";
      this.Txt_MaxHitsDay.Size = new System.Drawing.Size(279, 25);
      this.Txt_MaxHitsDay.TabIndex = 5;
      this.Txt_MaxHitsDay.ValueChanged += new System.EventHandler(this.Data_ValueChanged);
      // 
      // TPC_User
      // 
      this.TPC_User.Controls.Add(this.Ctl_Users);
      this.TPC_User.Location = new System.Drawing.Point(-10000, -10000);
      this.TPC_User.Name = "TPC_User";
      this.TPC_User.Size = new System.Drawing.Size(1149, 754);
      this.TPC_User.TextID = 571;
      // 
      // Ctl_Users
      // 
      this.Ctl_Users.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Ctl_Users.EditMode = true;
      this.Ctl_Users.Location = new System.Drawing.Point(0, 0);
      this.Ctl_Users.MustSave = false;
      this.Ctl_Users.Name = "Ctl_Users";
      this.Ctl_Users.Owner = null;
      this.Ctl_Users.Size = new System.Drawing.Size(1149, 754);
      this.Ctl_Users.TabIndex = 0;
      this.Ctl_Users.UseCheckSave = true;
      this.Ctl_Users.Working = false;
      this.Ctl_Users.ValueChanged += new System.EventHandler(this.Data_ValueChanged);
      // 
      // TPC_System
      // 
      this.TPC_System.Controls.Add(this.Ctl_Systems);
      this.TPC_System.Location = new System.Drawing.Point(-10000, -10000);
      this.TPC_System.Name = "TPC_System";
      this.TPC_System.Size = new System.Drawing.Size(1149, 754);
      this.TPC_System.TextID = 835;
      // 
      // Ctl_Systems
      // 
      this.Ctl_Systems.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Ctl_Systems.EditMode = true;
      this.Ctl_Systems.Location = new System.Drawing.Point(0, 0);
      this.Ctl_Systems.MustSave = false;
      this.Ctl_Systems.Name = "Ctl_Systems";
      this.Ctl_Systems.Owner = null;
      this.Ctl_Systems.Size = new System.Drawing.Size(1149, 754);
      this.Ctl_Systems.TabIndex = 0;
      this.Ctl_Systems.TraderID = 0;
      this.Ctl_Systems.UseCheckSave = true;
      this.Ctl_Systems.Working = false;
      this.Ctl_Systems.ValueChanged += new System.EventHandler(this.Data_ValueChanged);
      this.Ctl_Systems.ModuleMainSelectedChanged += new MILATIA.NormTwoGenericsDelegate<short, bool>(this.Ctl_Systems_ModuleMainSelectedChanged);
      this.Ctl_Systems.ModuleSubSelectedChanged += new MILATIA.NormTwoGenericsDelegate<short, bool>(this.Ctl_Systems_ModuleSubSelectedChanged);
      // 
      // TPC_Roles
      // 
      this.TPC_Roles.Controls.Add(this.Ctl_Roles);
      this.TPC_Roles.Location = new System.Drawing.Point(-10000, -10000);
      this.TPC_Roles.Name = "TPC_Roles";
      this.TPC_Roles.Size = new System.Drawing.Size(1149, 754);
      this.TPC_Roles.TextID = 904;
      // 
      // Ctl_Roles
      // 
      this.Ctl_Roles.AvailableModules = null;
      this.Ctl_Roles.AvailableSystems = null;
      this.Ctl_Roles.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Ctl_Roles.EditMode = true;
      this.Ctl_Roles.Location = new System.Drawing.Point(0, 0);
      this.Ctl_Roles.MustSave = false;
      this.Ctl_Roles.Name = "Ctl_Roles";
      this.Ctl_Roles.Owner = null;
      this.Ctl_Roles.Size = new System.Drawing.Size(1149, 754);
      this.Ctl_Roles.TabIndex = 0;
      this.Ctl_Roles.UseCheckSave = true;
      this.Ctl_Roles.Working = true;
      this.Ctl_Roles.ValueChanged += new System.EventHandler(this.Data_ValueChanged);
      // 
      // TPC_WebSvc
      // 
      this.TPC_WebSvc.Controls.Add(this.Grid_WebSvcs);
      this.TPC_WebSvc.Location = new System.Drawing.Point(-10000, -10000);
      this.TPC_WebSvc.Name = "TPC_WebSvc";
      this.TPC_WebSvc.Size = new System.Drawing.Size(1149, 754);
      this.TPC_WebSvc.TextID = 666;
      // 
      // Grid_WebSvcs
      // 
      this.Grid_WebSvcs.Bez2TextID = null;
      this.Grid_WebSvcs.BezTextID = 574;
      this.Grid_WebSvcs.DefaultType = (LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums.EDefaultType)(-1);
      this.Grid_WebSvcs.DevModeColumn = null;
      appearance35.BackColor = System.Drawing.SystemColors.Window;
      appearance35.BorderColor = System.Drawing.SystemColors.InactiveCaption;
      this.Grid_WebSvcs.DisplayLayout.Appearance = appearance35;
      ultraGridBand4.ColHeadersVisible = false;
      this.Grid_WebSvcs.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
      this.Grid_WebSvcs.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
      appearance36.BackColor = System.Drawing.SystemColors.ActiveBorder;
      appearance36.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance36.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance36.BorderColor = System.Drawing.SystemColors.Window;
      this.Grid_WebSvcs.DisplayLayout.GroupByBox.Appearance = appearance36;
      appearance37.ForeColor = System.Drawing.SystemColors.GrayText;
      this.Grid_WebSvcs.DisplayLayout.GroupByBox.BandLabelAppearance = appearance37;
      this.Grid_WebSvcs.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      appearance38.BackColor = System.Drawing.SystemColors.ControlLightLight;
      appearance38.BackColor2 = System.Drawing.SystemColors.Control;
      appearance38.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance38.ForeColor = System.Drawing.SystemColors.GrayText;
      this.Grid_WebSvcs.DisplayLayout.GroupByBox.PromptAppearance = appearance38;
      this.Grid_WebSvcs.DisplayLayout.MaxColScrollRegions = 1;
      this.Grid_WebSvcs.DisplayLayout.MaxRowScrollRegions = 1;
      appearance39.BackColor = System.Drawing.SystemColors.Window;
      appearance39.ForeColor = System.Drawing.SystemColors.ControlText;
      this.Grid_WebSvcs.DisplayLayout.Override.ActiveCellAppearance = appearance39;
      this.Grid_WebSvcs.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
      this.Grid_WebSvcs.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinGroup;
      this.Grid_WebSvcs.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Synchronized;
      this.Grid_WebSvcs.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
      this.Grid_WebSvcs.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
      this.Grid_WebSvcs.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
      this.Grid_WebSvcs.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
      this.Grid_WebSvcs.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
      appearance40.BackColor = System.Drawing.SystemColors.Window;
      this.Grid_WebSvcs.DisplayLayout.Override.CardAreaAppearance = appearance40;
      appearance41.BorderColor = System.Drawing.Color.Silver;
      appearance41.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
      this.Grid_WebSvcs.DisplayLayout.Override.CellAppearance = appearance41;
      this.Grid_WebSvcs.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
      this.Grid_WebSvcs.DisplayLayout.Override.CellPadding = 0;
      this.Grid_WebSvcs.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.VisibleRows;
      this.Grid_WebSvcs.DisplayLayout.Override.FilterOperandDropDownItems = ((Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems)((Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems.Like | Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems.Match)));
      appearance42.BackColor = System.Drawing.SystemColors.Control;
      appearance42.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance42.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
      appearance42.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance42.BorderColor = System.Drawing.SystemColors.Window;
      this.Grid_WebSvcs.DisplayLayout.Override.GroupByRowAppearance = appearance42;
      appearance43.TextHAlignAsString = "Center";
      this.Grid_WebSvcs.DisplayLayout.Override.HeaderAppearance = appearance43;
      this.Grid_WebSvcs.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
      this.Grid_WebSvcs.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
      appearance44.BackColor = System.Drawing.SystemColors.Window;
      appearance44.BorderColor = System.Drawing.Color.Silver;
      this.Grid_WebSvcs.DisplayLayout.Override.RowAppearance = appearance44;
      this.Grid_WebSvcs.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.AppearancesOnly;
      this.Grid_WebSvcs.DisplayLayout.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.AllRowsInBand;
      this.Grid_WebSvcs.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
      this.Grid_WebSvcs.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
      this.Grid_WebSvcs.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
      this.Grid_WebSvcs.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
      this.Grid_WebSvcs.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
      appearance45.BackColor = System.Drawing.SystemColors.ControlLight;
      this.Grid_WebSvcs.DisplayLayout.Override.TemplateAddRowAppearance = appearance45;
      this.Grid_WebSvcs.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Show;
      this.Grid_WebSvcs.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
      this.Grid_WebSvcs.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this.Grid_WebSvcs.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControlOnLastCell;
      this.Grid_WebSvcs.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
      this.Grid_WebSvcs.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Grid_WebSvcs.DoubleClickOnEnter = false;
      this.Grid_WebSvcs.EditMode = true;
      this.Grid_WebSvcs.EnableEditModeFilter = false;
      this.Grid_WebSvcs.FilterWhenDataAvailable = false;
      this.Grid_WebSvcs.FireValueChangedOnSetValue = false;
      this.Grid_WebSvcs.GetOnlyVisibleValues = false;
      this.Grid_WebSvcs.Location = new System.Drawing.Point(0, 0);
      this.Grid_WebSvcs.MaxBandDepth = 1;
      this.Grid_WebSvcs.Name = "Grid_WebSvcs";
      this.Grid_WebSvcs.NumericColumnsAlign = Infragistics.Win.HAlign.Right;
      this.Grid_WebSvcs.Selected2TextID = null;
      this.Grid_WebSvcs.SelectedTextID = null;
      this.Grid_WebSvcs.ShowBez2 = false;
      this.Grid_WebSvcs.Size = new System.Drawing.Size(1149, 754);
      this.Grid_WebSvcs.TabIndex = 0;
      this.Grid_WebSvcs.ValueChanged += new System.EventHandler(this.Data_ValueChanged);
      // 
      // TPC_IPFilter
      // 
      this.TPC_IPFilter.Controls.Add(this.Ctl_IPFilter);
      this.TPC_IPFilter.Location = new System.Drawing.Point(-10000, -10000);
      this.TPC_IPFilter.Name = "TPC_IPFilter";
      this.TPC_IPFilter.Size = new System.Drawing.Size(1149, 754);
      this.TPC_IPFilter.TextID = 900;
      // 
      // Ctl_IPFilter
      // 
      this.Ctl_IPFilter.AutoSize = true;
      this.Ctl_IPFilter.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Ctl_IPFilter.EditMode = true;
      this.Ctl_IPFilter.Location = new System.Drawing.Point(0, 0);
      this.Ctl_IPFilter.MustSave = false;
      this.Ctl_IPFilter.Name = "Ctl_IPFilter";
      this.Ctl_IPFilter.Owner = null;
      this.Ctl_IPFilter.Size = new System.Drawing.Size(1149, 754);
      this.Ctl_IPFilter.TabIndex = 0;
      this.Ctl_IPFilter.UseCheckSave = true;
      this.Ctl_IPFilter.Working = false;
      this.Ctl_IPFilter.ValueChanged += new System.EventHandler(this.Data_ValueChanged);
      // 
      // TC_Main
      // 
      this.TC_Main.Controls.Add(this.ultraTabSharedControlsPage1);
      this.TC_Main.Controls.Add(this.TPC_General);
      this.TC_Main.Controls.Add(this.TPC_User);
      this.TC_Main.Controls.Add(this.TPC_System);
      this.TC_Main.Controls.Add(this.TPC_IPFilter);
      this.TC_Main.Controls.Add(this.TPC_Roles);
      this.TC_Main.Controls.Add(this.TPC_WebSvc);
      this.TC_Main.Dock = System.Windows.Forms.DockStyle.Fill;
      this.TC_Main.Location = new System.Drawing.Point(0, 0);
      this.TC_Main.Name = "TC_Main";
      this.TC_Main.SharedControlsPage = this.ultraTabSharedControlsPage1;
      this.TC_Main.Size = new System.Drawing.Size(1153, 780);
      this.TC_Main.TabIndex = 0;
      this.TC_Main.TabLayoutStyle = Infragistics.Win.UltraWinTabs.TabLayoutStyle.MultiRowFixedSize;
      ultraTab1.TabPage = this.TPC_General;
      ultraTab1.Text = "TPC_General";
      ultraTab2.TabPage = this.TPC_User;
      ultraTab2.Text = "TPC_User";
      ultraTab3.TabPage = this.TPC_System;
      ultraTab3.Text = "TPC_System";
      ultraTab4.TabPage = this.TPC_Roles;
      ultraTab4.Text = "TPC_Roles";
      ultraTab5.TabPage = this.TPC_WebSvc;
      ultraTab5.Text = "TPC_WebSvcs";
      ultraTab6.TabPage = this.TPC_IPFilter;
      ultraTab6.Text = "TPC_IPFilter";
      this.TC_Main.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4,
            ultraTab5,
            ultraTab6});
      // 
      // ultraTabSharedControlsPage1
      // 
      this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
      this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
      this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(1149, 754);
      // 
      // CtlAdminTrader_TraderDetail
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.TC_Main);
      this.Name = "CtlAdminTrader_TraderDetail";
      this.Size = new System.Drawing.Size(1153, 780);
      this.TPC_General.ResumeLayout(false);
      this.TLP_General.ResumeLayout(false);
      this.Pan_General_1.ResumeLayout(false);
      this.Pan_General_1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.CB_MainClientMode)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.CB_CustomerUserUnique)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Txt_Bez)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Txt_AnsprP)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.CB_ExpressCode)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Txt_Tel)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Txt_EMail)).EndInit();
      this.Pan_General_2.ResumeLayout(false);
      this.Pan_General_2.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Drop_KID)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Txt_Memo)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.GB_Adr)).EndInit();
      this.GB_Adr.ResumeLayout(false);
      this.TLP_Adr.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.Grid_AdrTypes)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Grid_AdrKeys)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.GB_SessionManagement)).EndInit();
      this.GB_SessionManagement.ResumeLayout(false);
      this.TLP_SessionManagement.ResumeLayout(false);
      this.Pan_SessionManagement_1.ResumeLayout(false);
      this.Pan_SessionManagement_1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Txt_MaxTimeSession)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Txt_MaxTimeIdle)).EndInit();
      this.Pan_SessionManagement_2.ResumeLayout(false);
      this.Pan_SessionManagement_2.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Txt_MaxHitsMinute)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Txt_MaxHitsHour)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Txt_MaxHitsDay)).EndInit();
      this.TPC_User.ResumeLayout(false);
      this.TPC_System.ResumeLayout(false);
      this.TPC_Roles.ResumeLayout(false);
      this.TPC_WebSvc.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.Grid_WebSvcs)).EndInit();
      this.TPC_IPFilter.ResumeLayout(false);
      this.TPC_IPFilter.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.TC_Main)).EndInit();
      this.TC_Main.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion

    #region Field-Infos
    private LANVOLIA.Client.V2.MyControls.MyTabControl TC_Main;
    private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
    private LANVOLIA.Client.V2.MyControls.MyTabPageControl TPC_General;
    private LANVOLIA.Client.V2.MyControls.MyTabPageControl TPC_User;
    private LANVOLIA.Client.V2.MyControls.MyTabPageControl TPC_System;
    private LANVOLIA.Client.V2.MyControls.MyLabel Lab_Bez;
    private LANVOLIA.Client.V2.MyControls.MyLabel Lab_MaxHitsDay;
    private LANVOLIA.Client.V2.MyControls.MyGroupBox GB_SessionManagement;
    private LANVOLIA.Client.V2.MyControls.MyTextBox Txt_Bez;
    private LANVOLIA.Client.V2.MyControls.MyTextBox Txt_AnsprP;
    private LANVOLIA.Client.V2.MyControls.MyTextBox Txt_Tel;
    private LANVOLIA.Client.V2.MyControls.MyTextBox Txt_EMail;
    private LANVOLIA.Client.V2.MyControls.MyTextBox Txt_MaxTimeSession;
    private LANVOLIA.Client.V2.MyControls.MyTextBox Txt_MaxTimeIdle;
    private LANVOLIA.Client.V2.MyControls.MyTextBox Txt_MaxHitsMinute;
    private LANVOLIA.Client.V2.MyControls.MyTextBox Txt_MaxHitsHour;
    private LANVOLIA.Client.V2.MyControls.MyTextBox Txt_MaxHitsDay;
    private LANVOLIA.Client.V2.MyControls.MyTextBox Txt_Memo;
    private LANVOLIA.Client.V2.MyControls.MyComboBox Drop_KID;
    private LANVOLIA.Client.V2.MyControls.MyCheckBox CB_ExpressCode;
    private LANVOLIA.Client.V2.MyControls.MyLabel Lab_AnsprP;
    private LANVOLIA.Client.V2.MyControls.MyLabel Lab_Tel;
    private LANVOLIA.Client.V2.MyControls.MyLabel Lab_EMail;
    private LANVOLIA.Client.V2.MyControls.MyLabel Lab_KID;
    private LANVOLIA.Client.V2.MyControls.MyLabel Lab_Memo;
    private LANVOLIA.Client.V2.MyControls.MyLabel Lab_MaxTimeSession;
    private LANVOLIA.Client.V2.MyControls.MyLabel Lab_MaxTimeIdle;
    private LANVOLIA.Client.V2.MyControls.MyLabel Lab_MaxHitsMinute;
    private LANVOLIA.Client.V2.MyControls.MyLabel Lab_MaxHitsHour;
    private CtlAdminTrader_TraderDetailSystems Ctl_Systems;
    private System.Windows.Forms.TableLayoutPanel TLP_Adr;
    private Grid_TraderAdrBase Grid_AdrTypes;
    private Grid_TraderAdrBase Grid_AdrKeys;
    private LANVOLIA.Client.V2.MyControls.MyGroupBox GB_Adr;
    private System.Windows.Forms.TableLayoutPanel TLP_General;
    private System.Windows.Forms.Panel Pan_General_1;
    private System.Windows.Forms.Panel Pan_General_2;
    private System.Windows.Forms.TableLayoutPanel TLP_SessionManagement;
    private System.Windows.Forms.Panel Pan_SessionManagement_1;
    private System.Windows.Forms.Panel Pan_SessionManagement_2;
    private CtlAssign_User Ctl_Users;
    private LANVOLIA.Client.V2.MyControls.MyLabel Lab_MaxTimeIdle_Std;
    private LANVOLIA.Client.V2.MyControls.MyLabel Lab_MaxTimeSession_Std;
    private LANVOLIA.Client.V2.MyControls.MyLabel Lab_MaxHitsDay_Std;
    private LANVOLIA.Client.V2.MyControls.MyLabel Lab_MaxHitsHour_Std;
    private LANVOLIA.Client.V2.MyControls.MyLabel Lab_MaxHitsMinute_Std;
    private LANVOLIA.Client.V2.MyControls.MyCheckBox CB_CustomerUserUnique;
    private LANVOLIA.Client.V2.MyControls.MyTabPageControl TPC_IPFilter;
    private CtlAdminTrader_TraderDetailIPFilter Ctl_IPFilter;
    private LANVOLIA.Client.V2.MyControls.MyTabPageControl TPC_Roles;
    private CtlAdminTrader_TraderDetailSystemRoles Ctl_Roles;
    private LANVOLIA.Client.V2.MyControls.MyTabPageControl TPC_WebSvc;
    private Grid_SimpleSelect Grid_WebSvcs;
    private LANVOLIA.Client.V2.MyControls.MyCheckBox CB_MainClientMode;
    #endregion
  }
}
