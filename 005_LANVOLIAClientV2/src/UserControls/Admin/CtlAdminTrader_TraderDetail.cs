/*
 * Edits one trader record in a tabbed admin control. LoadTrader fills the controls from a Trader,
 * and Save validates through CheckForSave, builds a new Trader from the controls and sends it to
 * DataModule.Functions.Kundenverwaltung.Trader.Save. OnCreateControl has to run before LoadTrader
 * and Save: it fills the catalog dropdown, the address and web service grids, and creates the
 * extra per-main-module tabs in _ModuleMainTabs, which both methods index by module ID. The
 * designer wires the edit controls to Data_ValueChanged, which marks the record dirty and forwards
 * ValueChanged unless the _Working flag is set during loading. The systems sub-control reports
 * main and sub module selection through two events, which show or hide module tabs and keep the
 * roles control's available lists in step.
 */
using System;
using System.Collections.Generic;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTabs;
using MILATIA.Enums;
using MILATIA.Windows.Forms;
using LANVOLIA.V2.Datatypes;
using LANVOLIA.V2.Datatypes.Intern;
using LANVOLIA.V2.Datatypes.Response;
using LANVOLIA.Client.V2.MyControls;
using LANVOLIA.KndVerw.V3.Datatypes.Customer;
using LANVOLIA.KndVerw.V3.Datatypes.MasterData;
using LANVOLIA.KndVerw.V3.Datatypes.MasterData.Enums;
using LANVOLIA.KndVerw.V3.Datatypes.Response.Trader.SetTrader;
using LANVOLIA.KndVerw.V3.Datatypes.Trader;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums;

namespace LANVOLIA.Client.V2.UserControls.Admin
{
  #region CtlAdminTrader_TraderDetail
  /// <summary>
  /// Description of CtlAdminTrader_TraderDetail.
  /// </summary>
  public partial class CtlAdminTrader_TraderDetail : MyUserControl
  {
    #region Definitions
    /// <summary>
    /// ID of the loaded trader, where -1 marks a new one (see LoadTrader). After a successful Save
    /// it is read back from the saved Trader object.
    /// </summary>
    private int _TraderID = 0;
    /// <summary>
    /// Maps each main module ID to its generated tab, whose Tag holds that module's
    /// CtlAdminTrader_TraderDetailSystem. It stays null until LoadModuleMains runs. Indexing it
    /// with an ID that has no tab, such as -3, which LoadModuleMains skips, throws
    /// KeyNotFoundException.
    /// </summary>
    private Dictionary<short, UltraTab> _ModuleMainTabs = null;
    #endregion
    #region Methoden
    /// <summary>
    /// Konstruktor
    /// </summary>
    public CtlAdminTrader_TraderDetail()
      : base()
    {
      InitializeComponent();
    }
    #endregion
    #region Overrides
    /// <summary>
    /// Daten aufbereiten, wenn das Control erstellt wird
    /// </summary>
    protected override void OnCreateControl()
    {
      // Basis
      base.OnCreateControl();
      // Without a DataModule no master data is loaded and no module tabs are created.
      if (this.DataModule == null)
      {
        return;
      }
      // A synced schema is either AdminSynchron or AadOnlySynchron. In both cases the name box and
      // the catalog dropdown are locked below.
      bool isSyncedSchema = this.DataModule.Functions.Kundenverwaltung.DbParameter.SyncSchemaType == ESyncType.AdminSynchron ||
        this.DataModule.Functions.Kundenverwaltung.DbParameter.SyncSchemaType == ESyncType.AadOnlySynchron;

      #region Katalog
      Drop_KID.DisplayMember = "bez";
      Drop_KID.ValueMember = "id";
      // The catalog dictionary's values are copied into a new list, so the dropdown binds to a
      // list with "bez" shown and "id" as value.
      Drop_KID.DataSource = (new List<Catalog>(this.DataModule.Functions.Katalog.KIDs.Values));
      // HasModule is compared with 1. The catalog can be changed only by a user with the
      // AdministrationKunden module, and only when the schema is not synced.
      Drop_KID.Enabled = (this.DataModule.CurrentUser.HasModule(EModules.AdministrationKunden) == 1) && (!isSyncedSchema);
      #endregion

      #region Session-Management
      // Without the AdministrationKunden module both checkboxes are read-only rather than
      // disabled.
      CB_CustomerUserUnique.ReadOnly = this.DataModule.CurrentUser.HasModule(EModules.AdministrationKunden) != 1;
      CB_MainClientMode.ReadOnly = this.DataModule.CurrentUser.HasModule(EModules.AdministrationKunden) != 1;

      Txt_Bez.Enabled = !isSyncedSchema;
      SessionDefaults sd = this.DataModule.Functions.Kundenverwaltung.MasterData.SessionDefaultValues;
      // The _Std labels show the master-data session defaults next to the inputs. For example, a
      // default MaxTimeSession of 30 yields "<text 882> (<text 626>: 30)".
      Lab_MaxTimeSession_Std.Text = string.Format("{0} ({1}: {2})", _lManager.GetText(882), _lManager.GetText(626), sd.MaxTimeSession);
      Lab_MaxTimeIdle_Std.Text = string.Format("{0} ({1}: {2})", _lManager.GetText(882), _lManager.GetText(626), sd.MaxTimeIdle);
      // The hit-limit labels drop the leading text 882 and show only the bracketed default.
      Lab_MaxHitsMinute_Std.Text = string.Format("({0}: {1})", _lManager.GetText(626), sd.MaxHitsMinute);
      Lab_MaxHitsHour_Std.Text = string.Format("({0}: {1})", _lManager.GetText(626), sd.MaxHitsHour);
      Lab_MaxHitsDay_Std.Text = string.Format("({0}: {1})", _lManager.GetText(626), sd.MaxHitsDay);

      // This must happen before any LoadTrader call, because LoadTrader looks up module tabs in
      // _ModuleMainTabs.
      LoadModuleMains();
      LoadWebSvcs();     
      #endregion

      #region Systeme
      this.Ctl_Systems.LoadMasterData();
      #endregion

      #region IP-Filter
      Ctl_IPFilter.Initialize();
      #endregion

      #region Adr
      // The address grids receive their selectable rows here. LoadTrader only sets which of them
      // are selected.
      LoadAdr();
      #endregion
    }
    #endregion
    #region Properties
    /// <summary>
    /// Read-only to callers. It changes only in LoadTrader and after a successful Save.
    /// </summary>
    public int TraderID
    {
      get
      {
        return _TraderID;
      }
    }
    /// <summary>
    /// Taken from the loaded trader, sent back unchanged with Save, and replaced from the Trader
    /// object after a successful save.
    /// </summary>
    private long? Changeset
    {
      get; set;
    }
    #endregion
    #region EventHandler
    /// <summary>
    /// firstValue is the main module ID and secondValue tells whether it is now selected. The
    /// handler shows or hides that module's tab and adds the ID to, or removes it from, the roles
    /// control's available systems, then redraws the role grids. It relies on LoadTrader having
    /// assigned AvailableSystems, because the designer leaves it null.
    /// </summary>
    private void Ctl_Systems_ModuleMainSelectedChanged(short firstValue, bool secondValue)
    {
      this._ModuleMainTabs[firstValue].Visible = secondValue;
      if (secondValue)
      {
        this.Ctl_Roles.AvailableSystems.Add(firstValue);
      }
      else
      {
        this.Ctl_Roles.AvailableSystems.Remove(firstValue);
      }
      this.Ctl_Roles.RefreshGrids();
    }
    /// <summary>
    /// Same as the main-module handler, but for sub modules. Sub modules have no tabs, so only
    /// Ctl_Roles.AvailableModules changes.
    /// </summary>
    private void Ctl_Systems_ModuleSubSelectedChanged(short firstValue, bool secondValue)
    {
      if (secondValue)
      {
        this.Ctl_Roles.AvailableModules.Add(firstValue);
      }
      else
      {
        this.Ctl_Roles.AvailableModules.Remove(firstValue);
      }
      this.Ctl_Roles.RefreshGrids();
    }   
    /// <summary>
    /// EventHandler für die geänderten Daten.
    /// Setzt _MustSave auf true und reicht das ValueChanged durch.
    /// </summary>
    private void Data_ValueChanged(object sender, EventArgs e)
    {
      // While _Working is set, as during LoadTrader, programmatic value changes neither mark the
      // record dirty nor reach listeners. Forwarded events keep the original sender.
      if (!this._Working)
      {      
        _MustSave = true;
        if (this.ValueChanged != null)
        {
          this.ValueChanged(sender, e);
        }
      }
    }
    /// <summary>
    /// Ändert das Aussehen wenn der Katalog gewählt wird.
    /// </summary>
    private void Drop_KID_InitializeLayout(object sender, InitializeLayoutEventArgs e)
    {
      // Makes sure the "bez" column, the dropdown's DisplayMember, is visible and shows no sort
      // arrow.
      e.Layout.Bands[0].Columns["bez"].Hidden = false;
      e.Layout.Bands[0].Columns["bez"].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.None;
    }
    /// <summary>
    /// value ändert sich
    /// </summary>
    private void Drop_KID_ValueChanged(object sender, EventArgs e)
    {
      // LoadTrader sets Ctl_Users.Katalog itself, so changes made while loading are ignored here.
      if (this._Working)
      {
        return;
      }

      // The user selection is read before the catalog changes and assigned again afterwards, so
      // switching catalogs keeps the chosen users. If the dropdown was cleared, Katalog keeps its
      // old value and only the selection is reassigned. The short cast assumes the "id" column
      // holds shorts.
      List<CustomerUserID> lst = Ctl_Users.Value; 
      //Kann sein dass wenn der katalog zurückgesetzt wird, die auswahl noch nicht gelöscht ist. Demnach die alte value holen, und setzten.
      if (Drop_KID.Value != null)
      {
        Ctl_Users.Katalog = (short)Drop_KID.Value;
      }
      Ctl_Users.Value = lst;

      // A catalog switch then counts as an ordinary data change.
      Data_ValueChanged(sender, e);
    }
    #endregion
    #region Hilfsfunktionen
    /// <summary>
    /// Pürft ob die Daten in Ordnung sind.
    /// </summary>
    private bool CheckForSave()
    {
      // Holds the first failing control or grid cell so it can be focused below. The checks run in
      // a fixed order, and the first failure picks the tab that is shown.
      object obj = null;

      // Trims the name inside the text box itself. A name that is empty after trimming fails.
      if ((Txt_Bez.Text = Txt_Bez.Text.Trim()).Length < 1)
      {
        obj = Txt_Bez;
        this.TC_Main.SelectedTab = this.TPC_General.Tab;
      }
      else if (Drop_KID.Value == null)
      {
        obj = Drop_KID;
        this.TC_Main.SelectedTab = this.TPC_General.Tab;
      }      
      else if (Ctl_Users.Value.Count < 1)
      {
        // At least one customer user must be assigned.
        obj = Ctl_Users;
        this.TC_Main.SelectedTab = this.TPC_User.Tab;
      }
      else if ((obj = this.Ctl_Systems.CheckForSave()) != null)
      {
        // The systems control returns a non-null object, the control or cell to focus, when its
        // data is invalid.
        this.TC_Main.SelectedTab = this.TPC_System.Tab;
      }
      else if (Ctl_IPFilter.MustSave && Ctl_IPFilter.SaveV2().Code != EError.None)
      {
        // With pending changes, the IP filter and the roles are saved here through their own
        // SaveV2 calls, before the trader itself is sent. A failing code returns false at once,
        // without the generic message box below.
        this.TC_Main.SelectedTab = this.TPC_IPFilter.Tab;
        return false;
      }
      else if(Ctl_Roles.MustSave && Ctl_Roles.SaveV2().Code != EError.None)
      {
        this.TC_Main.SelectedTab = this.TPC_Roles.Tab;
        return false;
      }
      else
      {
        // Only visible module tabs are checked. The first failing module control selects its tab
        // and stops the loop.
        foreach (UltraTab uTab in this._ModuleMainTabs.Values)
        {
          if (uTab.Visible)
          {
            if ((obj = ((CtlAdminTrader_TraderDetailSystem)uTab.Tag).CheckForSave()) != null)
            {
              this.TC_Main.SelectedTab = uTab;
              break;
            }
          }
        }
      }

      if (obj != null)
      {
        // Shows the message with text IDs 594 and 596, then focuses the offender. A grid cell is
        // not a Control, so its grid is focused, the row and cell are activated and edit mode is
        // entered. A MyComboBox also gets its dropdown toggled.
        ManagedMessageBox.Show(_lManager, this, 594, 596, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
        if (obj is System.Windows.Forms.Control)
        {
          ((System.Windows.Forms.Control)obj).Focus();
        }
        if (obj is MyComboBox)
        {
          ((MyComboBox)obj).ToggleDropdown();
        }
        else if (obj is UltraGridCell)
        {
          UltraGridCell cell = (UltraGridCell)obj;
          cell.Band.Layout.Grid.Focus();
          cell.Row.Activate();
          cell.Activate();
          ((UltraGrid)cell.Band.Layout.Grid).PerformAction(UltraGridAction.EnterEditMode);
        }
        return false;
      }
      return true;
    }
    private void LoadAdr()
    {
      // Builds one SimpleSelectValue per master-data address key and type, holding the ID and its
      // Bez, and hands the lists to the two grids.
      Dictionary<short, KeyDefinition> keys = this.DataModule.Functions.Kundenverwaltung.MasterData.AddressKeys;
      Dictionary<short, AdrType> types = this.DataModule.Functions.Kundenverwaltung.MasterData.AddressTypes;

      List<Grid_SimpleSelect.SimpleSelectValue> lstKeys = new List<Grid_SimpleSelect.SimpleSelectValue>();
      List<Grid_SimpleSelect.SimpleSelectValue> lstTypes = new List<Grid_SimpleSelect.SimpleSelectValue>();

      // Both are false in the designer and are switched on here, before Data is assigned.
      this.Grid_AdrKeys.FilterWhenDataAvailable = true;
      this.Grid_AdrTypes.FilterWhenDataAvailable = true;
      this.Grid_AdrTypes.SelectedTextID = this.Grid_AdrKeys.SelectedTextID = 775; //775 -> Zeigen
      this.Grid_AdrTypes.Selected2TextID = this.Grid_AdrKeys.Selected2TextID = 686; //686 -> Pflichtfeld

      foreach (KeyDefinition kd in keys.Values)
      {
        lstKeys.Add(new Grid_SimpleSelect.SimpleSelectValue()
        {
          Value = kd.ID,
          Bez = kd.Bez
        });
      }
      foreach (AdrType at in types.Values)
      {
        lstTypes.Add(new Grid_SimpleSelect.SimpleSelectValue()
        {
          Value = at.ID,
          Bez = at.Bez
        });
      }

      this.Grid_AdrKeys.Data = lstKeys;
      this.Grid_AdrTypes.Data = lstTypes;
    }
    private void LoadModuleMains()
    {
      // Walks the main modules in SortedModuleMains order. For each one it builds a module control
      // inside a new tab page and tab, and stores the control in the tab's Tag. Layout is
      // suspended and BeginInit is used around all additions, and the General tab is selected
      // again at the end.
      Dictionary<short, ModuleMain> mainModules = this.DataModule.Functions.Kundenverwaltung.MasterData.SortedModuleMains;
      this._ModuleMainTabs = new Dictionary<short, UltraTab>();
      this.TC_Main.SuspendLayout();
      this.TC_Main.BeginInit();

      UltraTab uTab = null;
      MyTabPageControl mTabPageControl = null;
      CtlAdminTrader_TraderDetailSystem ctlModule = null;


      foreach (ModuleMain module in mainModules.Values)
      {        
        // Module ID -3 gets no tab, so it never appears in _ModuleMainTabs.
        if (module.ID != -3)
        {
          ctlModule = new CtlAdminTrader_TraderDetailSystem();
          mTabPageControl = new MyTabPageControl();
          uTab = new UltraTab();

          //Für jednen Tab das jeweilige Module-Control einfügen
          ctlModule.ModuleMain = module;
          ctlModule.Dock = System.Windows.Forms.DockStyle.Fill;
          ctlModule.ValueChanged += Data_ValueChanged;
          // TextID -1 is used here as it is for the _Std labels, whose text is set in code. The
          // tab title comes from module.Bez below.
          mTabPageControl.TextID = -1;
          mTabPageControl.Controls.Add(ctlModule);
          uTab.TabPage = mTabPageControl;
          uTab.Tag = ctlModule;
          uTab.Text = module.Bez;
          this.TC_Main.Controls.Add(mTabPageControl);
          this.TC_Main.Tabs.Add(uTab);
          // Keyed by module ID. A repeated ID would replace the map entry while both tabs stay in
          // TC_Main.
          this._ModuleMainTabs[module.ID] = uTab;
          this.TC_Main.SelectedTab = uTab;
          ctlModule.Initialize();
        }
      }
      this.TC_Main.EndInit();
      this.TC_Main.ResumeLayout();
      this.TC_Main.SelectedTab = this.TPC_General.Tab;
    }
    /// <summary>
    /// Offers only web services whose SyncType is one of the five listed. Each row shows the URL as
    /// Bez and the service name as Bez2.
    /// </summary>
    private void LoadWebSvcs()
    {
      List<Grid_SimpleSelect.SimpleSelectValue> lstl = new List<Grid_SimpleSelect.SimpleSelectValue>();
      foreach (WebServiceUrl urls in this.DataModule.Functions.Kundenverwaltung.MasterData.WebServiceUrls.Values)
      {
        if (urls.SyncType == ESyncType.NONE
        || urls.SyncType == ESyncType.AdminSynchron
        || urls.SyncType == ESyncType.AadOnlySynchron
        || urls.SyncType == ESyncType.PartialSynchron
        || urls.SyncType == ESyncType.FullSynchron)
        {
          //WebSvcs mit den genannten SyncTypes dürfen zur auswahl angeboten werden
          lstl.Add(new Grid_SimpleSelect.SimpleSelectValue() { Value = urls.ID, Bez2 = urls.Bez, Bez = urls.Url });
        }
      }

      // Sets the column captions by text ID.
      this.Grid_WebSvcs.BezTextID = 829;  //Url
      this.Grid_WebSvcs.Bez2TextID = 597; //Aktiv
      this.Grid_WebSvcs.ShowBez2 = true;
      this.Grid_WebSvcs.SelectedTextID = 830; //Zeigen
      this.Grid_WebSvcs.Selected2TextID = 908; //Verwenden
      this.Grid_WebSvcs.DefaultType = EDefaultType.ACTIV;

      // Users with the AdministrationKunden module get the EXTERN default type and a warning text
      // 1109. All other users keep ACTIV.
      if (this.DataModule.CurrentUser.HasModule(EModules.AdministrationKunden) == 1)
      {
        this.Grid_WebSvcs.DefaultType = EDefaultType.EXTERN;
        this.Grid_WebSvcs.ShowWarningMessage = true;
        this.Grid_WebSvcs.WarningMessage = this.DataModule.LanguageManager.GetText(1109);
      }
      this.Grid_WebSvcs.Data = lstl;

      // With no eligible services the whole web service tab is hidden.
      if (lstl.Count == 0)
      {
        this.TPC_WebSvc.Tab.Visible = false;
      }
    }
    /// <summary>
    /// Turns the grid's two selections into TraderWebSvc entries. For example, a first selection of
    /// {3, 5} and a second of {5} yield (3, false) and (5, true). IDs found only in the second
    /// selection are dropped.
    /// </summary>
    private List<TraderWebSvc> GetWebSvcs()
    {
      List<short> extern2Values = Grid_WebSvcs.Selected2Values_Short;
      List<TraderWebSvc> twebSvcs = new List<TraderWebSvc>();

      foreach (short tws in Grid_WebSvcs.SelectedValues_Short)
      {
        twebSvcs.Add(new TraderWebSvc() { WebSvc = tws, ExternEdit = extern2Values.Contains(tws) });
      }

      return twebSvcs;
    }
    #endregion
    #region Public-Functions

    /// <summary>
    /// Werte anzeigen
    /// </summary>
    public void LoadTrader(Trader trader)
    {
      // Collects the IDs of main modules the trader has, so that the remaining module tabs can be
      // hidden later.
      List<short> modus = new List<short>();

      //Daten werden geldade, Daten nicht im Control speichern wenn daten verändert werden.
      this._Working = true;

      //Fokus auf die Bez setzen, wenn trader neu angelegt wird
      if (trader.ID == -1)
      {
        // A new trader starts on the General tab with the name box focused.
        this.TC_Main.SelectedTab = this.TPC_General.Tab;
        Txt_Bez.Focus();
      }
      
      //Detail Klonen wenn nicht null
      TraderDetail detail;
      // Only a new trader that is not a copy starts from an empty TraderDetail. Existing and
      // copied traders must carry a Detail, otherwise MemberAccessException is thrown. The
      // controls are filled from the result of Detail.Clone, not from trader.Detail directly.
      if (trader.ID == -1 && trader.IsCopied == false)
      {
        detail = new TraderDetail();
      }
      else
      {
        if (trader.Detail == null)
        {
          throw new System.MemberAccessException("TraderDetail cannot be null.");
        }
        detail = trader.Detail.Clone(_lManager);
      }


      #region Daten holen
      // Reset here and again at the end, after all setters have run.
      this._MustSave = false;
      this._TraderID = trader.ID;
      this.Changeset = trader.Changeset;
      Txt_Bez.Text = trader.Bez;
      Txt_AnsprP.Text = detail.AnsprP;
      Txt_Tel.Text = detail.Tel;
      Txt_EMail.Text = detail.EMail;
      Drop_KID.Value = trader.CatalogID;
      // Converts "\n" to "\r\n" for the multiline box, so "a\nb" is shown as two lines.
      Txt_Memo.Text = detail.Memo != null ? detail.Memo.Replace("\n", "\r\n") : null;
      CB_ExpressCode.Checked = trader.ExpressCode;
      CB_CustomerUserUnique.Checked = detail.CustomerUserUnique;
      CB_MainClientMode.Checked = trader.MainClientMode;
      // The limits are nullable, so a missing value leaves the box empty.
      Txt_MaxTimeSession.Text = detail.MaxTimeSession?.ToString();
      Txt_MaxTimeIdle.Text = detail.MaxTimeIdle?.ToString();
      Txt_MaxHitsMinute.Text = detail.MaxHitsMinute?.ToString();
      Txt_MaxHitsHour.Text = detail.MaxHitsHour?.ToString();
      Txt_MaxHitsDay.Text = detail.MaxHitsDay?.ToString();

      #region Adr
      System.Collections.Generic.List<short> values = new System.Collections.Generic.List<short>();
      System.Collections.Generic.List<short> values2 = new System.Collections.Generic.List<short>();
      System.Collections.Generic.List<short> valuesT = new System.Collections.Generic.List<short>();
      System.Collections.Generic.List<short> valuesT2 = new System.Collections.Generic.List<short>();
      System.Collections.Generic.Dictionary<short, EEditMode> valuesE = new Dictionary<short, EEditMode>();
      System.Collections.Generic.Dictionary<short, EEditMode> valuesET = new Dictionary<short, EEditMode>();

      // Splits the address keys into three collections: all keys, the required keys, and an edit
      // mode per key. A repeated key is listed twice, but its edit mode entry is overwritten by
      // the last one.
      if (detail.AdrKeys != null)
      {
        foreach (TraderAdrKey tak in detail.AdrKeys)
        {
          values.Add(tak.Key);
          if (tak.Required)
          {
            values2.Add(tak.Key);
          }
          valuesE[tak.Key] = tak.EditMode;
        }
      }
      if (detail.AdrTypes != null)
      {
        foreach (TraderAdrType tat in detail.AdrTypes)
        {
          valuesT.Add(tat.Type);
          if (tat.Required)
          {
            valuesT2.Add(tat.Type);
          }
          valuesET[tat.Type] = tat.EditMode;
        }
      }
      Grid_AdrKeys.SelectedValues_Short = values;
      Grid_AdrKeys.Selected2Values_Short = values2;
      Grid_AdrKeys.EditModeValues = valuesE;
      Grid_AdrTypes.SelectedValues_Short = valuesT;
      Grid_AdrTypes.Selected2Values_Short = valuesT2;
      Grid_AdrTypes.EditModeValues = valuesET;
      #endregion
      //Userliste
      Ctl_Users.Katalog = trader.CatalogID;
      // Same order as in Drop_KID_ValueChanged: the catalog is set first, then the user list.
      Ctl_Users.Value = detail.Customers;
      #region Role
      // The trader's main and sub module IDs become the roles control's available lists. The
      // Ctl_Systems events later add to or remove from these new list instances.
      List<short> systems = new List<short>();
      List<short> modules = new List<short>();
      if (detail.ModuleMains != null)
      {
        foreach (var item in detail.ModuleMains)
        {
          systems.Add(item.Module);
        }
      }
      if (detail.ModuleSubs != null)
      {
        foreach (var item in detail.ModuleSubs)
        {
          modules.Add(item.Module);
        }
      }
      Ctl_Roles.AvailableSystems = systems;
      Ctl_Roles.AvailableModules = modules;
      Ctl_Roles.Roles = detail.Roles;
      Ctl_Roles.RefreshGrids();
      #endregion      
      #region Systeme
      // Each main module the trader has gets its tab shown and its TraderModuleMain set. A module
      // ID without a tab, such as -3, makes the indexer throw.
      this.Ctl_Systems.TraderID = trader.ID;
      this.Ctl_Systems.TraderModuleMains = detail.ModuleMains;
      this.Ctl_Systems.TraderModuleSubs = detail.ModuleSubs;
      if (detail.ModuleMains != null)
      {
        foreach (TraderModuleMain tmm in detail.ModuleMains)
        {
          UltraTab uTab = this._ModuleMainTabs[tmm.Module];
          CtlAdminTrader_TraderDetailSystem modulesCtl = ((CtlAdminTrader_TraderDetailSystem)uTab.Tag);
          modulesCtl.TraderID = trader.ID;
          modulesCtl.TraderModuleMain = tmm;
          uTab.Visible = true;
          modus.Add(tmm.Module);
        }
      }

      // Tabs of modules the trader lacks are cleared and hidden, except IDs -1 and -2, which stay
      // visible.
      foreach (KeyValuePair<short, UltraTab> uTab in this._ModuleMainTabs)
      {
        if (!modus.Contains(uTab.Key))
        {
          CtlAdminTrader_TraderDetailSystem modulesCtl = ((CtlAdminTrader_TraderDetailSystem)uTab.Value.Tag);
          modulesCtl.TraderID = trader.ID;
          modulesCtl.TraderModuleMain = null;
          if (uTab.Key == -1 || uTab.Key == -2)
            uTab.Value.Visible = true;
          else
            uTab.Value.Visible = false;
        }
      }
      #endregion

      #region WebSvc
      // The reverse of GetWebSvcs: every service goes into the first list, and those with
      // ExternEdit also go into the second.
      List<short> tmpSvcL1 = new List<short>();
      List<short> tmpSvcL2 = new List<short>();
      if (detail.WebServices != null)
      {
        foreach (TraderWebSvc twebSvc in detail.WebServices)
        {
          short tmpws = twebSvc.WebSvc;
          tmpSvcL1.Add(tmpws);
          if (twebSvc.ExternEdit)
          {
            tmpSvcL2.Add(twebSvc.WebSvc);
          }
        }
      }
      Grid_WebSvcs.SelectedValues_Short = tmpSvcL1;
      Grid_WebSvcs.Selected2Values_Short = tmpSvcL2;
      #endregion

      CtlAdminTrader_TraderDetailIPFilter.IPFilterInfoItem filter = new CtlAdminTrader_TraderDetailIPFilter.IPFilterInfoItem()
      {
         DisableExternAdminAddressFilter = detail.DisableExternAdminAddressFilter,
         ExternAdminAddresses = detail.ExternAdminAddresses
      };
      Ctl_IPFilter.IPFilterInfo = filter;

      #endregion     
      //_Working auf false setzen, da gesamter Datensatz läd
      this._MustSave = false;
      // Loading is done. Listeners are told once, with this control as sender, that a new record
      // is shown.
      this._Working = false;
      if (this.ValueChanged != null)
      {
        this.ValueChanged(this, new EventArgs());
      }
    }
    /// <summary>
    /// Speichert den Datensatz
    /// </summary>
    public override ESaveError Save(bool fromCheckSave)
    {
      // Returns NONE on success, Check when validation fails and Save when the server call fails.
      // fromCheckSave suppresses the ValueChanged event and the general error box, but not the AAD
      // group error.
      ESaveError ret = ESaveError.NONE;
      if (CheckForSave())
      {
        // Built fresh from the controls. A limit box left empty leaves its Detail value unset.
        Trader trader = new Trader();
        trader.ID = this._TraderID;
        trader.Changeset = this.Changeset;
        trader.Detail = new TraderDetail();
        trader.ModuleMains = new System.Collections.Generic.List<short>();

        trader.Bez = Txt_Bez.Text.Trim();
        // CheckForSave has already rejected a null catalog.
        trader.CatalogID = (short)Drop_KID.Value;
        trader.Detail.AnsprP = Txt_AnsprP.Text.Trim();
        trader.Detail.EMail = Txt_EMail.Text.Trim();
        trader.ExpressCode = CB_ExpressCode.Checked;
        trader.Detail.Memo = Txt_Memo.Text.Trim();
        trader.Detail.Tel = Txt_Tel.Text.Trim();
        trader.Detail.CustomerUserUnique = CB_CustomerUserUnique.Checked;
        trader.MainClientMode = CB_MainClientMode.Checked;
        // Trims in place and converts only non-empty text. The designer's MaxLength of 9 for hits
        // keeps a digit string at most 999999999, below int.MaxValue 2147483647. The time boxes
        // allow 5 digits.
        if ((Txt_MaxHitsDay.Text = Txt_MaxHitsDay.Text.Trim()).Length > 0)
        {
          trader.Detail.MaxHitsDay = Convert.ToInt32(Txt_MaxHitsDay.Text);
        }
        if ((Txt_MaxHitsHour.Text = Txt_MaxHitsHour.Text.Trim()).Length > 0)
        {
          trader.Detail.MaxHitsHour = Convert.ToInt32(Txt_MaxHitsHour.Text);
        }
        if ((Txt_MaxHitsMinute.Text = Txt_MaxHitsMinute.Text.Trim()).Length > 0)
        {
          trader.Detail.MaxHitsMinute = Convert.ToInt32(Txt_MaxHitsMinute.Text);
        }
        if ((Txt_MaxTimeIdle.Text = Txt_MaxTimeIdle.Text.Trim()).Length > 0)
        {
          trader.Detail.MaxTimeIdle = Convert.ToInt32(Txt_MaxTimeIdle.Text);
        }
        if ((Txt_MaxTimeSession.Text = Txt_MaxTimeSession.Text.Trim()).Length > 0)
        {
          trader.Detail.MaxTimeSession = Convert.ToInt32(Txt_MaxTimeSession.Text);
        }
        #region Adr
        // Every selected key and type needs an entry in its EditModeValues dictionary, otherwise
        // the indexer below throws KeyNotFoundException.
        System.Collections.Generic.List<short> values = Grid_AdrKeys.SelectedValues_Short;
        System.Collections.Generic.List<short> values2 = Grid_AdrKeys.Selected2Values_Short;
        System.Collections.Generic.Dictionary<short, EEditMode> valuesE = Grid_AdrKeys.EditModeValues;
        trader.Detail.AdrKeys = new System.Collections.Generic.List<TraderAdrKey>();
        foreach (short key in values)
        {
          trader.Detail.AdrKeys.Add(new TraderAdrKey()
          {
            Key = key,
            Required = values2.Contains(key),
            EditMode = valuesE[key]
          });
        }

        System.Collections.Generic.List<short> valuesT = Grid_AdrTypes.SelectedValues_Short;
        System.Collections.Generic.List<short> valuesT2 = Grid_AdrTypes.Selected2Values_Short;
        System.Collections.Generic.Dictionary<short, EEditMode> valuesTE = Grid_AdrTypes.EditModeValues;
        trader.Detail.AdrTypes = new System.Collections.Generic.List<TraderAdrType>();
        foreach (short key in valuesT)
        {
          trader.Detail.AdrTypes.Add(new TraderAdrType()
          {
            Type = key,
            Required = valuesT2.Contains(key),
            EditMode = valuesTE[key]
          });
        }
        #endregion
        // The remaining parts come straight from the sub-controls.
        trader.Detail.Customers = Ctl_Users.Value;
        trader.Detail.ModuleMains = Ctl_Systems.TraderModuleMains;
        trader.Detail.ModuleSubs = Ctl_Systems.TraderModuleSubs;
        trader.Detail.WebServices = GetWebSvcs();
        CtlAdminTrader_TraderDetailIPFilter.IPFilterInfoItem filter = Ctl_IPFilter.IPFilterInfo;
        trader.Detail.DisableExternAdminAddressFilter = filter.DisableExternAdminAddressFilter;
        trader.Detail.ExternAdminAddresses = filter.ExternAdminAddresses;

        trader.Detail.Roles = this.Ctl_Roles.Roles;

        // For each main module from Ctl_Systems, add-on, extern system and key settings are copied
        // from that module's tab control, and the module ID is added to trader.ModuleMains.
        foreach (TraderModuleMain tmm in trader.Detail.ModuleMains)
        {
          var control = ((CtlAdminTrader_TraderDetailSystem)this._ModuleMainTabs[tmm.Module].Tag).TraderModuleMain;
          tmm.AddOns = control.AddOns;
          tmm.AddOnSettings = control.AddOnSettings;
          tmm.ExternSystems = control.ExternSystems;
          tmm.ExternSystemSettings = control.ExternSystemSettings;
          tmm.KeyDefinitions = control.KeyDefinitions;
          tmm.KeySettings = control.KeySettings;
          trader.ModuleMains.Add(tmm.Module);
        }

        // On success, ID and Changeset are read back from the Trader object passed to Save, and
        // the dirty flag is cleared.
        Result<SetTraderResponse_V1> ret_ = this.DataModule.Functions.Kundenverwaltung.Trader.Save(trader);
        if (ret_.Code == EError.None)
        {//Speichern war erfolgreich
          this._TraderID = trader.ID;
          this.Changeset = trader.Changeset;
          this._MustSave = false;
          if (!fromCheckSave && this.ValueChanged != null)
          {
            this.ValueChanged(this, new EventArgs());
          }
          if (this.DataSaved != null)
          {
            this.DataSaved(this, new EventArgs());
          }
        }
        else
        {
          ret = ESaveError.Save;

          // A missing AAD group is always reported, with text 909, even when called from a save
          // check, and returns at once.
          if (ret_.Code == EError.AADGROUPNOTEXISTENT)
          {
            ErrorMessages.ShowError(_lManager, this, ret_ as LANVOLIA.V2.Datatypes.Interfaces.IResult, this.DataModule.Arguments.ShowErrMsg, 909);
            return ret;
          }

          // Other server errors are shown with text 595 only when the save was not triggered by a
          // save check.
          if (!fromCheckSave)
          {
            ErrorMessages.ShowError(_lManager, this, ret_ as LANVOLIA.V2.Datatypes.Interfaces.IResult,
              this.DataModule.Arguments.ShowErrMsg, 595);
          }
        }
      }
      else
      {
        // Validation failed, and CheckForSave has already shown its message.
        ret = ESaveError.Check;
      }
      return ret;
    }
    #endregion
    #region Events
    /// <summary>
    /// Tritt ein wenn ein NEUER Datensatz geladen wird.
    /// </summary>
    public event EventHandler ValueChanged;
    /// <summary>
    /// Tritt ein wenn ein Datensatz gespeichert wird.
    /// </summary>
    public event EventHandler DataSaved;
    #endregion
  }
  #endregion
}
