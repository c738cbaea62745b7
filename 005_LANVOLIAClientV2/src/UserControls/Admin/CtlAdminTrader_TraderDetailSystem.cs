/*
 * A WinForms control that edits one trader's module configuration on three tabs: keys, external
 * systems and add-ons. The ModuleMain setter must run first, because creation, Initialize and the
 * TraderModuleMain setter all read the stored module. Setting TraderModuleMain fills the three
 * child controls, and reading it builds a new object from their current contents. Change events
 * from all three children are forwarded through ValueChanged, except while _Working is set during
 * loading. CheckForSave asks each child in turn and returns the first message it gets.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using LANVOLIA.Client.V2.MyControls;
using LANVOLIA.DataModule;
using LANVOLIA.KndVerw.V3.Datatypes.MasterData;
using LANVOLIA.KndVerw.V3.Datatypes.Trader;
using Infragistics.Win.UltraWinTabControl;

namespace LANVOLIA.Client.V2.UserControls.Admin
{
	public class CtlAdminTrader_TraderDetailSystem : MyUserControl
	{
	  /// <summary>
	  /// Raised with the original child sender whenever keys, external systems or add-ons report a
	  /// change outside loading.
	  /// </summary>
	  public event EventHandler ValueChanged;

	  public CtlAdminTrader_TraderDetailSystem()
    {
      this.InitializeComponent();

      // The other two child controls are wired in InitializeComponent, so all three forward to
      // Data_ValueChanged.
      this.CtlTraderAddOns.ValueChanged += this.Data_ValueChanged;
    }

		protected override void OnCreateControl()
		{
			base.OnCreateControl();

			// The external systems tab is shown only when the module has ExternSystem set.
			this.TPC_ExtSys.Tab.Visible = this.moduleMain.ExternSystem;
		}

	  public int TraderID
	  {
	    set
	    {
	      // Both the keys control and the external systems control receive the same ID, while the
	      // add-ons control gets none.
	      this.Ctl_ExternSystems.TraderID = this.Ctl_Keys.TraderID = value;
	    }
	  }

    public ModuleMain ModuleMain
    {
      set
      {
        // Kept for OnCreateControl, Initialize and SetTraderModuleMain, which all read it.
        this.moduleMain = value;
        this.Ctl_Keys.AvailableKeys = value.AvailableKeys;
        this.Ctl_ExternSystems.ModuleMainID = this.Ctl_Keys.ModuleID = value.ID;
        this.Ctl_ExternSystems.ExternSystemAvailableKeys = value.ExternSystemAvailableKeys;
      }
    }

    public TraderModuleMain TraderModuleMain
    {
      get { return this.GetTraderModuleMain(); }
      set { this.SetTraderModuleMain(value); }
    }

    private void Data_ValueChanged(object sender, EventArgs e)
    {
      // _Working is true while SetTraderModuleMain fills the children, so loaded values do not
      // raise ValueChanged.
      if (!this._Working && this.ValueChanged != null)
        this.ValueChanged(sender, e);
    }

    /// <summary>
    /// Prüft vor dem Speicher, ob die Eingabedaten korrekt sind. Gibt eine Fehlermeldung zurück wenn ein
    /// Fehler vorliegt, ansonsten <c>null</c>.
    /// </summary>
    /// <returns></returns>
    public object CheckForSave()
    {
      Object message;
      // If keys pass but external systems return a message, that message is returned and add-ons
      // are not checked.
      if ((message = Ctl_Keys.CheckForSave()) == null)
      {
        if ((message = Ctl_ExternSystems.CheckForSave()) == null)
        {
          if ((message = this.CtlTraderAddOns.CheckForSave()) == null)
            return null;
        }
      }
      return message;
    }

    private TraderModuleMain GetTraderModuleMain()
    {
      TraderModuleMain result = new TraderModuleMain();

      result.KeyDefinitions = this.Ctl_Keys.KeyDefinitions;
      result.KeySettings = this.Ctl_Keys.KeySettings;

      result.ExternSystems = this.Ctl_ExternSystems.ExternSystems;
      result.ExternSystemSettings = this.Ctl_ExternSystems.ExternSystemSettings;

      // When the add-ons tab is hidden, AddOns and AddOnSettings keep whatever the new
      // TraderModuleMain starts with.
      if (this.TPC_AddOns.Tab.Visible)
      {
        result.AddOns = this.CtlTraderAddOns.TraderModuleAddOns;
        result.AddOnSettings = this.CtlTraderAddOns.TraderModuleAddOnSettings;
      }

      return result;
    }

	  public void Initialize()
	  {
	    // Each tab is selected before its control is initialized, and the keys tab is left
	    // selected at the end.
	    this.TC_Main.SelectedTab = this.TPC_AddOns.Tab;
      this.CtlTraderAddOns.Initialize(this.moduleMain.AvailableAddOns);

      if (this.moduleMain.ExternSystem)
      {
        this.TC_Main.SelectedTab = this.TPC_ExtSys.Tab;
        this.Ctl_ExternSystems.Initialize();
      }

      this.TC_Main.SelectedTab = this.TPC_Keys.Tab;
	  }

    private void SetTraderModuleMain(TraderModuleMain traderModuleMain)
    {
      this._Working = true;

      if (traderModuleMain != null)
      {
        // The trader's own add-ons are used, or the module's global add-ons when the trader has
        // none.
        Dictionary<short, TraderModuleAddOn> addOns = traderModuleMain.AddOns ?? this.moduleMain.GlobalAddOns;

        this.Ctl_Keys.KeyDefinitions = traderModuleMain.KeyDefinitions;
        this.Ctl_Keys.KeySettings = traderModuleMain.KeySettings;

        this.Ctl_ExternSystems.GlobalAddOns = addOns;
        this.Ctl_ExternSystems.ExternSystems = traderModuleMain.ExternSystems;
        this.Ctl_ExternSystems.ExternSystemSettings = traderModuleMain.ExternSystemSettings;

        this.CtlTraderAddOns.TraderModuleAddOns = addOns;
        this.CtlTraderAddOns.TraderModuleAddOnSettings = traderModuleMain.AddOnSettings;
      }
      else
      {
        Dictionary<short, TraderModuleAddOn> addOns = this.moduleMain.GlobalAddOns;

        // With no trader data, key definitions are generated from the module's available keys;
        // KeySettings and ExternSystemSettings are not assigned.
        this.Ctl_Keys.KeyDefinitions = this.DataModule.Functions.Kundenverwaltung.MasterData.GetGeneratedKeys(this.moduleMain.AvailableKeys);

        this.Ctl_ExternSystems.GlobalAddOns = addOns;
        this.Ctl_ExternSystems.ExternSystems = null;

        this.CtlTraderAddOns.TraderModuleAddOns = addOns;
        this.CtlTraderAddOns.TraderModuleAddOnSettings = null;
      }

      // This visibility also decides whether GetTraderModuleMain includes add-on data.
      this.TPC_AddOns.Tab.Visible = this.CtlTraderAddOns.Tabs.VisibleTabsCount > 0;

      // Cleared only after every child is filled, so later user edits raise ValueChanged again.
      this._Working = false;
    }

    #region Dispose

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (this.components != null))
      {
        this.components.Dispose();
      }
      base.Dispose(disposing);
    }

    #endregion

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support
    /// Don't modify the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      this.TPC_Keys = new MyTabPageControl();
      this.Ctl_Keys = new CtlAdminTrader_TraderDetailSystemKeys();
      this.TPC_ExtSys = new MyTabPageControl();
      this.Ctl_ExternSystems = new CtlAdminTrader_TraderDetailSystemExternSystem();
      this.TPC_AddOns = new MyTabPageControl();
      this.TC_Main = new MyTabControl();
      this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
      this.CtlTraderAddOns = new CtlAdminTrader_TraderAddOns();
      this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
      this.TPC_Keys.SuspendLayout();
      this.TPC_ExtSys.SuspendLayout();
      this.TPC_AddOns.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.TC_Main)).BeginInit();
      this.TC_Main.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.CtlTraderAddOns)).BeginInit();
      this.CtlTraderAddOns.SuspendLayout();
      this.SuspendLayout();
      // 
      // TPC_Keys
      // 
      this.TPC_Keys.Controls.Add(this.Ctl_Keys);
      this.TPC_Keys.Location = new System.Drawing.Point(-10000, -10000);
      this.TPC_Keys.Name = "TPC_Keys";
      this.TPC_Keys.Size = new System.Drawing.Size(947, 457);
      this.TPC_Keys.TextID = 607;
      // 
      // Ctl_Keys
      // 
      this.Ctl_Keys.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.Ctl_Keys.EditMode = true;
      this.Ctl_Keys.Location = new System.Drawing.Point(3, 3);
      this.Ctl_Keys.ModuleMode = LANVOLIA.KndVerw.V3.Datatypes.MasterData.Enums.EModuleMode.Global;
      this.Ctl_Keys.MustSave = false;
      this.Ctl_Keys.Name = "Ctl_Keys";
      this.Ctl_Keys.Owner = null;
      this.Ctl_Keys.Size = new System.Drawing.Size(941, 451);
      this.Ctl_Keys.TabIndex = 0;
      this.Ctl_Keys.UseCheckSave = true;
      this.Ctl_Keys.Working = false;
      this.Ctl_Keys.ValueChanged += new System.EventHandler(this.Data_ValueChanged);
      // 
      // TPC_ExtSys
      // 
      this.TPC_ExtSys.Controls.Add(this.Ctl_ExternSystems);
      this.TPC_ExtSys.Location = new System.Drawing.Point(-10000, -10000);
      this.TPC_ExtSys.Name = "TPC_ExtSys";
      this.TPC_ExtSys.Size = new System.Drawing.Size(947, 457);
      this.TPC_ExtSys.TextID = 653;
      // 
      // Ctl_ExternSystems
      // 
      this.Ctl_ExternSystems.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Ctl_ExternSystems.EditMode = true;
      this.Ctl_ExternSystems.Location = new System.Drawing.Point(0, 0);
      this.Ctl_ExternSystems.MustSave = false;
      this.Ctl_ExternSystems.Name = "Ctl_ExternSystems";
      this.Ctl_ExternSystems.Owner = null;
      this.Ctl_ExternSystems.Size = new System.Drawing.Size(947, 457);
      this.Ctl_ExternSystems.TabIndex = 0;
      this.Ctl_ExternSystems.UseCheckSave = true;
      this.Ctl_ExternSystems.Working = false;
      this.Ctl_ExternSystems.ValueChanged += new System.EventHandler(this.Data_ValueChanged);
      // 
      // TPC_AddOns
      // 
      this.TPC_AddOns.Controls.Add(this.CtlTraderAddOns);
      this.TPC_AddOns.Location = new System.Drawing.Point(1, 23);
      this.TPC_AddOns.Name = "TPC_AddOns";
      this.TPC_AddOns.Size = new System.Drawing.Size(947, 457);
      this.TPC_AddOns.TextID = 827;
      // 
      // TC_Main
      // 
      this.TC_Main.Controls.Add(this.ultraTabSharedControlsPage1);
      this.TC_Main.Controls.Add(this.TPC_Keys);
      this.TC_Main.Controls.Add(this.TPC_ExtSys);
      this.TC_Main.Controls.Add(this.TPC_AddOns);
      this.TC_Main.Dock = System.Windows.Forms.DockStyle.Fill;
      this.TC_Main.Location = new System.Drawing.Point(0, 0);
      this.TC_Main.Name = "TC_Main";
      this.TC_Main.SharedControlsPage = this.ultraTabSharedControlsPage1;
      this.TC_Main.Size = new System.Drawing.Size(951, 483);
      this.TC_Main.TabIndex = 0;
      this.TC_Main.TabLayoutStyle = Infragistics.Win.UltraWinTabs.TabLayoutStyle.ScrollableButtons;
      ultraTab1.TabPage = this.TPC_Keys;
      ultraTab1.Text = "TPC_Keys";
      ultraTab2.TabPage = this.TPC_ExtSys;
      ultraTab2.Text = "TPC_ExtSys";
      ultraTab3.TabPage = this.TPC_AddOns;
      ultraTab3.Text = "TPC_AddOns";
      this.TC_Main.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3});
      // 
      // ultraTabSharedControlsPage1
      // 
      this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
      this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
      this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(947, 457);
      // 
      // CtlTraderAddOns
      // 
      this.CtlTraderAddOns.Controls.Add(this.ultraTabSharedControlsPage2);
      this.CtlTraderAddOns.Dock = System.Windows.Forms.DockStyle.Fill;
      this.CtlTraderAddOns.Location = new System.Drawing.Point(0, 0);
      this.CtlTraderAddOns.Name = "CtlTraderAddOns";
      this.CtlTraderAddOns.SharedControlsPage = this.ultraTabSharedControlsPage2;
      this.CtlTraderAddOns.Size = new System.Drawing.Size(947, 457);
      this.CtlTraderAddOns.TabIndex = 0;
      // 
      // ultraTabSharedControlsPage2
      // 
      this.ultraTabSharedControlsPage2.Location = new System.Drawing.Point(1, 20);
      this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
      this.ultraTabSharedControlsPage2.Size = new System.Drawing.Size(943, 434);
      // 
      // CtlAdminTrader_TraderDetailSystem
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.TC_Main);
      this.Name = "CtlAdminTrader_TraderDetailSystem";
      this.Size = new System.Drawing.Size(951, 483);
      this.TPC_Keys.ResumeLayout(false);
      this.TPC_ExtSys.ResumeLayout(false);
      this.TPC_AddOns.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.TC_Main)).EndInit();
      this.TC_Main.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.CtlTraderAddOns)).EndInit();
      this.CtlTraderAddOns.ResumeLayout(false);
      this.ResumeLayout(false);

		}

    #endregion

    private IContainer components;
    private MyTabControl TC_Main;
    private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
    private MyTabPageControl TPC_Keys;
    private MyTabPageControl TPC_ExtSys;
    private CtlAdminTrader_TraderDetailSystemKeys Ctl_Keys;
    private CtlAdminTrader_TraderDetailSystemExternSystem Ctl_ExternSystems;
    private MyTabPageControl TPC_AddOns;
    private CtlAdminTrader_TraderAddOns CtlTraderAddOns;
    private UltraTabSharedControlsPage ultraTabSharedControlsPage2;
    private ModuleMain moduleMain;

	}
}
