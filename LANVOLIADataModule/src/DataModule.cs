using System;
using System.Collections.Generic;
using LANVOLIA.DataModule.Functions;
using LANVOLIA.DataModule.Settings;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserInfo;
using MILATIA.Globalization;
using MILATIA.Security;

namespace LANVOLIA.DataModule
{
  /// <summary>
  /// The client core: arguments, settings, texts, rights, the logged-in user, the connection
  /// values and the functions that reach the services.
  /// </summary>
  public partial class DataModule
  {
    private string _WebServicesBaseUrl;
    private MILATIA.Net.Proxy _WebServicesProxy;
    private bool _WebServiceKeepAlive = true;
    private bool _WebServiceExpect100Continue = true;
    private string _KndVerwWebServiceUrl;

    public DataModule(Arguments arguments, bool runConsole)
    {
      Arguments = arguments ?? new Arguments();
      RunConsole = runConsole;

      Settings = SettingsRoot.Load(this);

      // Texts and rights are needed before the login: every form reads them in its constructor.
      LanguageManager = new LanguageManager();
      // The language of the settings, if the program has texts for it; else the program's first.
      Language language = LanguageManager.GetLanguageBySprNr(Settings.SprNrApp);
      if (language != null)
        LanguageManager.Language = language;
      else if (LanguageManager.Language != null)
        Settings.SprNrApp = LanguageManager.Language.SprachNr;
      RightsManager = new RightsManager();

      _WebServicesBaseUrl = Settings.WebServices.BaseUrl;
      _WebServicesProxy = Settings.WebServices.Proxy;
      _WebServiceKeepAlive = Settings.WebServices.KeepAlive;
      _WebServiceExpect100Continue = Settings.WebServices.Expect100Continue;
      _KndVerwWebServiceUrl = Settings.WebServices.KndVerwFallbackUrl;

      Functions = new FunctionsRoot(this);
      InitUpdater();
    }

    #region State

    public Arguments Arguments { get; private set; }

    /// <summary>Headless export mode (the constructor flag).</summary>
    public bool RunConsole { get; private set; }

    public bool DevMode
    {
      get { return Arguments.DevMode; }
    }

    public SettingsRoot Settings { get; private set; }

    public FunctionsRoot Functions { get; private set; }

    public LanguageManager LanguageManager { get; private set; }

    public RightsManager RightsManager { get; private set; }

    /// <summary>The logged-in user; null before the login.</summary>
    public CustomerUserInfo_V2 CurrentUser { get; internal set; }

    /// <summary>Session id of the main login.</summary>
    public string SessionID { get; internal set; }

    /// <summary>Session id of the customer-management login.</summary>
    public string CustomerManagementSID { get; internal set; }

    public bool IsCustomerMainClient { get; set; }

    /// <summary>
    /// Set when only the customer-management service could be reached at login (through the
    /// fallback URL); all catalogue services are skipped then.
    /// </summary>
    public bool IsRestrictedMode { get; internal set; }

    /// <summary>
    /// The current catalogue hands its master data over to an APOLLO project, so the
    /// master-data editors stay read only.
    /// </summary>
    public bool IsAPOLLOWriteProtectionEnabled
    {
      get
      {
        if (IsRestrictedMode || Functions.Katalog.KIDs == null)
          return false;
        V2.Datatypes.Intern.Catalog catalog;
        return Functions.Katalog.KIDs.TryGetValue(Settings.KID, out catalog)
          && catalog.APOLLOTransferMasterData && catalog.APOLLOProjectID.HasValue;
      }
    }

    public Language CurrentDataLanguage
    {
      get
      {
        Language language;
        Dictionary<short, Language> languages = Functions.DataCache.CurrentTecDocDataLanguages;
        return languages != null && languages.TryGetValue(Settings.SprNrData, out language) ? language : null;
      }
    }

    #endregion

    #region Connection

    public string WebServicesBaseUrl
    {
      get { return _WebServicesBaseUrl; }
      set { _WebServicesBaseUrl = value; Functions.Connection.Reset(); }
    }

    public MILATIA.Net.Proxy WebServicesProxy
    {
      get { return _WebServicesProxy; }
      set { _WebServicesProxy = value; Functions.Connection.Reset(); }
    }

    public bool WebServiceKeepAlive
    {
      get { return _WebServiceKeepAlive; }
      set { _WebServiceKeepAlive = value; Functions.Connection.Reset(); }
    }

    public bool WebServiceExpect100Continue
    {
      get { return _WebServiceExpect100Continue; }
      set { _WebServiceExpect100Continue = value; Functions.Connection.Reset(); }
    }

    /// <summary>
    /// URL of the customer-management service (all of Functions.Kundenverwaltung). Its session
    /// belongs to the service: another URL gets a new login on its first call.
    /// </summary>
    public string KndVerwWebServiceUrl
    {
      get { return _KndVerwWebServiceUrl; }
      set
      {
        if (value != _KndVerwWebServiceUrl && !IsRestrictedMode)
          CustomerManagementSID = null;
        _KndVerwWebServiceUrl = value;
        Functions.Connection.Reset();
      }
    }

    /// <summary>
    /// Sets up the catalogue services after the login: the licensees and catalogues are loaded and
    /// the current ones checked against the settings.
    /// </summary>
    public void InitWebServices(bool reload)
    {
      Functions.Katalog.LoadLIDs(reload);
      Functions.Katalog.LoadKIDs(reload);

      // A catalogue that is not (or no longer) there falls back to the first one, with its
      // licensee; a licensee that is gone to the first one.
      if (Functions.Katalog.KIDs.Count > 0 && !Functions.Katalog.KIDs.ContainsKey(Settings.KID))
      {
        Settings.KID = new List<short>(Functions.Katalog.KIDs.Keys)[0];
        Settings.LID = Functions.Katalog.KIDs[Settings.KID].LID;
      }
      if (Functions.Katalog.LIDs.Count > 0 && !Functions.Katalog.LIDs.ContainsKey(Settings.LID))
        Settings.LID = new List<short>(Functions.Katalog.LIDs.Keys)[0];

      // Likewise the data language among those of the licensee's data version.
      Dictionary<short, Language> languages = Functions.DataCache.CurrentTecDocDataLanguages;
      if (languages.Count > 0 && !languages.ContainsKey(Settings.SprNrData))
        Settings.SprNrData = new List<short>(languages.Keys)[0];
    }

    #endregion

    partial void InitUpdater();

    /// <summary>Fills the rights from the module subs the user holds (their IDs are the right numbers).</summary>
    internal void SetRights()
    {
      List<int> rights = new List<int>(RightsManager.Rights);
      foreach (int right in rights)
        RightsManager.Rights.Remove(right);
      if (CurrentUser != null && CurrentUser.ModuleSubs != null)
        foreach (var moduleSub in CurrentUser.ModuleSubs)
          if (moduleSub.Value != null && moduleSub.Value.CustomerUserHasModuleSub)
            RightsManager.Rights.Add(moduleSub.Key);
    }
  }
}
