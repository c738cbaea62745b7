/*
 * Caches the customer-management reference tables that one GetMasterData call returns, and hands
 * them out as dictionaries keyed by ID. Each table property calls LoadIfMissing, so the first read
 * after construction or after Clear fetches everything again. A null _MasterData is the only sign
 * that nothing is loaded. LoadAllData queues the master data, the database parameters, the
 * GEO-statistic trader IDs and the trader list as steps for Progress.Run. CheckMissingMasterData
 * tells callers beforehand whether that load is needed. The remaining methods are direct service
 * calls whose results are not cached.
 */
using System;
using System.Collections.Generic;
using Infragistics.Win.UltraWinProgressBar;
using LANVOLIA.DataModule.Functions.CatalogData;
using LANVOLIA.KndVerw.V3.Datatypes.MasterData;
using LANVOLIA.KndVerw.V3.Datatypes.MasterData.Enums;
using LANVOLIA.KndVerw.V3.Datatypes.Request.GEOStatistic.GetTraders;
using LANVOLIA.KndVerw.V3.Datatypes.Request.MasterData;
using LANVOLIA.KndVerw.V3.Datatypes.Request.MasterData.GetDynamicValues;
using GetMasterDataData = LANVOLIA.KndVerw.V3.Datatypes.Response.MasterData.GetMasterData.GetMasterData;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums;
using LANVOLIA.V2.Datatypes.Enums;
using LANVOLIA.V2.Datatypes.Request.MasterData;

namespace LANVOLIA.DataModule.Functions.Kundenverwaltung
{
  /// <summary>
  /// The customer-management reference tables, loaded together by LoadAllData (GetMasterData in
  /// the user's language) and kept until Clear.
  /// </summary>
  public class MasterDataFunctions
  {
    private readonly DataModule _DataModule;
    /// <summary>
    /// Holds the last GetMasterData response, and null means not loaded; LoadIfMissing and
    /// CheckMissingMasterData test it, and Clear sets it back to null.
    /// </summary>
    private GetMasterDataData _MasterData;

    internal MasterDataFunctions(DataModule dataModule)
    {
      _DataModule = dataModule;
    }

    /// <summary>
    /// Each read goes through KundenverwaltungFunctions.Service, which first opens the
    /// customer-management session when there is none, so any call below can be the first one of a
    /// session.
    /// </summary>
    private Services.KndVerwService Service
    {
      get { return KundenverwaltungFunctions.Service(_DataModule); }
    }

    /// <summary>
    /// Every table follows the same pattern: the getter loads on demand and only LoadMasterData
    /// uses the private setter. Clear leaves the old dictionaries in the backing fields, but
    /// because it nulls _MasterData, the next getter call reloads and replaces them.
    /// </summary>
    private Dictionary<short, ModuleMain> _ModuleMains;
    public Dictionary<short, ModuleMain> ModuleMains { get { LoadIfMissing(); return _ModuleMains; } private set { _ModuleMains = value; } }
    private Dictionary<short, ModuleMain> _SortedModuleMains;
    public Dictionary<short, ModuleMain> SortedModuleMains { get { LoadIfMissing(); return _SortedModuleMains; } private set { _SortedModuleMains = value; } }
    private Dictionary<short, ModuleSub> _ModuleSubs;
    public Dictionary<short, ModuleSub> ModuleSubs { get { LoadIfMissing(); return _ModuleSubs; } private set { _ModuleSubs = value; } }
    private Dictionary<short, AddOn> _AddOns;
    public Dictionary<short, AddOn> AddOns { get { LoadIfMissing(); return _AddOns; } private set { _AddOns = value; } }
    private Dictionary<short, KeyDefinition> _AddressKeys;
    public Dictionary<short, KeyDefinition> AddressKeys { get { LoadIfMissing(); return _AddressKeys; } private set { _AddressKeys = value; } }
    private Dictionary<short, AdrType> _AddressTypes;
    public Dictionary<short, AdrType> AddressTypes { get { LoadIfMissing(); return _AddressTypes; } private set { _AddressTypes = value; } }
    private Dictionary<short, CodeVersion> _CodeVersions;
    public Dictionary<short, CodeVersion> CodeVersions { get { LoadIfMissing(); return _CodeVersions; } private set { _CodeVersions = value; } }
    private Dictionary<short, Code> _Codes;
    public Dictionary<short, Code> Codes { get { LoadIfMissing(); return _Codes; } private set { _Codes = value; } }
    private Dictionary<EDefaultType, DefaultType> _DefaultTypes;
    public Dictionary<EDefaultType, DefaultType> DefaultTypes { get { LoadIfMissing(); return _DefaultTypes; } private set { _DefaultTypes = value; } }
    private Dictionary<string, DynamicFunction> _DynamicFunctions;
    public Dictionary<string, DynamicFunction> DynamicFunctions { get { LoadIfMissing(); return _DynamicFunctions; } private set { _DynamicFunctions = value; } }
    private Dictionary<EEditMode, EditMode> _EditModes;
    public Dictionary<EEditMode, EditMode> EditModes { get { LoadIfMissing(); return _EditModes; } private set { _EditModes = value; } }
    private Dictionary<short, ExternSystemType> _ExternSystemTypes;
    public Dictionary<short, ExternSystemType> ExternSystemTypes { get { LoadIfMissing(); return _ExternSystemTypes; } private set { _ExternSystemTypes = value; } }
    private Dictionary<EKeyType, KeyType> _KeyTypes;
    public Dictionary<EKeyType, KeyType> KeyTypes { get { LoadIfMissing(); return _KeyTypes; } private set { _KeyTypes = value; } }
    private Dictionary<short, Key> _Keys;
    public Dictionary<short, Key> Keys { get { LoadIfMissing(); return _Keys; } private set { _Keys = value; } }
    private Dictionary<short, ResultColumn> _ResultColumns;
    public Dictionary<short, ResultColumn> ResultColumns { get { LoadIfMissing(); return _ResultColumns; } private set { _ResultColumns = value; } }
    private Dictionary<ERoleType, RoleType> _RoleTypes;
    public Dictionary<ERoleType, RoleType> RoleTypes { get { LoadIfMissing(); return _RoleTypes; } private set { _RoleTypes = value; } }
    private Dictionary<short, Search> _Searchs;
    public Dictionary<short, Search> Searchs { get { LoadIfMissing(); return _Searchs; } private set { _Searchs = value; } }
    private Dictionary<short, WebServiceUrl> _WebServiceUrls;
    public Dictionary<short, WebServiceUrl> WebServiceUrls { get { LoadIfMissing(); return _WebServiceUrls; } private set { _WebServiceUrls = value; } }
    private SessionDefaults _SessionDefaultValues;
    public SessionDefaults SessionDefaultValues { get { LoadIfMissing(); return _SessionDefaultValues; } private set { _SessionDefaultValues = value; } }

    /// <summary>
    /// Holds the server time of the last load and is not updated afterwards; GetCurrentSystemTime
    /// asks the server anew instead.
    /// </summary>
    private DateTime _SystemTime;
    /// <summary>The server time when the master data was loaded.</summary>
    public DateTime SystemTime { get { LoadIfMissing(); return _SystemTime; } private set { _SystemTime = value; } }

    /// <summary>The traders that have GEO statistic data, by ID.</summary>
    public Dictionary<int, int> TraderGEOStatistic { get; private set; }

    /// <summary>
    /// Forgets the master data and the GEO-statistic trader set. The next table read reloads the
    /// master data, while TraderGEOStatistic stays null until LoadAllData runs again.
    /// </summary>
    internal void Clear()
    {
      _MasterData = null;
      TraderGEOStatistic = null;
    }

    /// <summary>
    /// GEOStatisticFunctions.Clear uses this to drop only the GEO-statistic traders and keep the
    /// master data.
    /// </summary>
    internal void ClearGEOStatistic()
    {
      TraderGEOStatistic = null;
    }

    /// <summary>
    /// True when LoadAllData has to run for the mode: the trader list for TraderOnly, the master
    /// data and the traders for the others.
    /// </summary>
    public bool CheckMissingMasterData(ELoadMode loadMode)
    {
      // A missing trader list always means a load is needed. Otherwise only LoadTraderVerw ignores
      // the master data; for example, with traders loaded and _MasterData null this gives false
      // for LoadTraderVerw but true for any other mode.
      if (!_DataModule.Functions.Kundenverwaltung.Trader.Loaded)
        return true;
      return loadMode != ELoadMode.LoadTraderVerw && _MasterData == null;
    }

    /// <summary>
    /// Loads what the mode needs: TraderOnly only the traders; Customer (and CatalogData) the master
    /// data, the traders, the sync schema type and the GEO statistic traders.
    /// </summary>
    public void LoadAllData(ELoadMode loadMode, UltraProgressBar progressBar)
    {
      // The steps run in this order: master data, sync schema type, GEO-statistic traders, then
      // the trader list. In LoadTraderVerw mode only the trader list is added.
      List<Action> steps = new List<Action>();
      if (loadMode != ELoadMode.LoadTraderVerw)
      {
        steps.Add(LoadMasterData);
        steps.Add(() => _DataModule.Functions.Kundenverwaltung.DbParameter.Load());
        // TraderGEOStatistic is filled only here, so it stays null in LoadTraderVerw mode, and
        // after Clear, until this step runs.
        steps.Add(() => TraderGEOStatistic = ToSet(Connection.Value(Service.GetTradersGEOStatistic(new GetTradersGEOStatisticRequest_V1()))));
      }
      steps.Add(() => _DataModule.Functions.Kundenverwaltung.Trader.Load());
      Progress.Run(progressBar, steps);
    }

    private void LoadMasterData()
    {
      // The language is the language manager's current language number when one is set, otherwise
      // the application language from the settings.
      GetMasterDataData masterData = Connection.Value(Service.GetMasterData(new GetMasterDataRequest { LanguageID = _DataModule.LanguageManager.Language != null ? _DataModule.LanguageManager.Language.SprachNr : _DataModule.Settings.SprNrApp }));
      // This must be set before any table property is read below, because those getters call
      // LoadIfMissing, which would call this method again while _MasterData were still null.
      _MasterData = masterData;

      ModuleMains = ToDictionary<short, ModuleMain>(masterData.ModuleMains);
      // Sorting a copy leaves masterData.ModuleMains in server order. SortedModuleMains has the
      // same keys as ModuleMains but is filled in culture-aware name order.
      List<ModuleMain> sorted = new List<ModuleMain>(masterData.ModuleMains);
      sorted.Sort((a, b) => string.Compare(a.Bez, b.Bez, StringComparison.CurrentCulture));
      SortedModuleMains = ToDictionary<short, ModuleMain>(sorted);
      ModuleSubs = ToDictionary<short, ModuleSub>(masterData.ModuleSubs);
      AddOns = ToDictionary<short, AddOn>(masterData.AddOns);
      AddressKeys = ToDictionary<short, KeyDefinition>(masterData.AddressKeys);
      AddressTypes = ToDictionary<short, AdrType>(masterData.AddressTypes);
      CodeVersions = ToDictionary<short, CodeVersion>(masterData.CodeVersions);
      Codes = ToDictionary<short, Code>(masterData.Codes);
      DefaultTypes = ToDictionary<EDefaultType, DefaultType>(masterData.DefaultTypes);
      DynamicFunctions = ToDictionary<string, DynamicFunction>(masterData.DynamicFunctions);
      EditModes = ToDictionary<EEditMode, EditMode>(masterData.EditModes);
      ExternSystemTypes = ToDictionary<short, ExternSystemType>(masterData.ExternSystemTypes);
      KeyTypes = ToDictionary<EKeyType, KeyType>(masterData.KeyTypes);
      Keys = ToDictionary<short, Key>(masterData.Keys);
      ResultColumns = ToDictionary<short, ResultColumn>(masterData.ResultColumns);
      RoleTypes = ToDictionary<ERoleType, RoleType>(masterData.RoleTypes);
      Searchs = ToDictionary<short, Search>(masterData.Searchs);
      WebServiceUrls = ToDictionary<short, WebServiceUrl>(masterData.WebServiceUrls);
      SessionDefaultValues = masterData.SessionDefaultValues;
      SystemTime = masterData.SystemTime;

      // The labels of the tables follow the user-interface language.
      SetLanguageManager(ModuleMains.Values);
      SetLanguageManager(ModuleSubs.Values);
      SetLanguageManager(AddOns.Values);
      SetLanguageManager(AddressKeys.Values);
      SetLanguageManager(AddressTypes.Values);
      SetLanguageManager(ExternSystemTypes.Values);
      SetLanguageManager(Keys.Values);
      SetLanguageManager(ResultColumns.Values);
      SetLanguageManager(RoleTypes.Values);
      SetLanguageManager(Searchs.Values);
      // Search columns carry labels of their own, so each search's column collection also gets the
      // language manager; searches without columns are skipped.
      foreach (Search search in Searchs.Values)
        if (search.Columns != null)
          SetLanguageManager(search.Columns.Values);
      SetLanguageManager(WebServiceUrls.Values);
    }

    /// <summary>
    /// The tables are loaded on first use when LoadAllData has not run: the program opens some
    /// dialogs (user data, express release, TM-DVD codes) without loading them first.
    /// </summary>
    private void LoadIfMissing()
    {
      if (_MasterData == null)
        LoadMasterData();
    }

    /// <summary>
    /// Builds a lookup from each entry's ID. Null input gives an empty dictionary, and on a
    /// duplicate ID the later entry replaces the earlier one instead of throwing.
    /// </summary>
    private static Dictionary<TKey, TValue> ToDictionary<TKey, TValue>(IEnumerable<TValue> values) where TValue : MasterDataBase<TKey>
    {
      Dictionary<TKey, TValue> dictionary = new Dictionary<TKey, TValue>();
      if (values != null)
        foreach (TValue value in values)
          dictionary[value.ID] = value;
      return dictionary;
    }

    /// <summary>
    /// Takes the non-generic IEnumerable so that one method serves the value collections of every
    /// dictionary type; entries that don't implement ILanguageManager are left as they are.
    /// </summary>
    private void SetLanguageManager(System.Collections.IEnumerable values)
    {
      foreach (object value in values)
      {
        MILATIA.Globalization.ILanguageManager item = value as MILATIA.Globalization.ILanguageManager;
        if (item != null)
          item.LanguageManager = _DataModule.LanguageManager;
      }
    }

    /// <summary>
    /// Maps each ID to itself so the dictionary serves as a set for lookups; duplicate IDs collapse
    /// into one entry.
    /// </summary>
    private static Dictionary<int, int> ToSet(List<int> ids)
    {
      Dictionary<int, int> set = new Dictionary<int, int>();
      foreach (int id in ids)
        set[id] = id;
      return set;
    }

    /// <summary>The server's current time (in this client's time zone).</summary>
    public DateTime GetCurrentSystemTime()
    {
      // Asks the server on each call, with the local time zone attached; nothing is cached.
      return Connection.Value(Service.GetSystemTime(new GetSystemTimeRequest { ClientTimeZoneInfo = TimeZoneInfo.Local }));
    }

    /// <summary>The values a dynamic key offers for a trader's module (and extern system).</summary>
    public Dictionary<string, DynamicFunctionValue> GetDynamicValues(int traderID, short moduleID, int? externalSystemID, short languageID, string function)
    {
      GetDynamicValuesRequest_V1 request = new GetDynamicValuesRequest_V1
      {
        TraderID = traderID, ModuleID = moduleID, ExternalSystemID = externalSystemID, LanguageID = languageID, Function = function
      };
      // Keyed by each value's ID; a later value with the same ID overwrites an earlier one.
      Dictionary<string, DynamicFunctionValue> values = new Dictionary<string, DynamicFunctionValue>();
      foreach (DynamicFunctionValue value in Connection.Value(Service.GetDynamicValues(request)))
        values[value.ID] = value;
      return values;
    }

    /// <summary>
    /// Fresh key definitions for a module's available keys (grouped by key mode), in key order,
    /// each a copy so that the caller can change it.
    /// </summary>
    public List<KeyDefinition> GetGeneratedKeys(Dictionary<short, Dictionary<short, KeyDefinition>> availableKeys)
    {
      // Flattens all groups into one list. A null argument gives an empty list, and equal key IDs
      // from different groups are both kept.
      List<KeyDefinition> keys = new List<KeyDefinition>();
      if (availableKeys != null)
        foreach (Dictionary<short, KeyDefinition> group in availableKeys.Values)
          foreach (KeyDefinition keyDefinition in group.Values)
            keys.Add(_DataModule.Functions.Clone(keyDefinition));
      // Sorts ascending by key ID; for example, IDs 7, 2 and 5 from two groups come out as 2, 5,
      // 7.
      keys.Sort((a, b) => a.ID.CompareTo(b.ID));
      return keys;
    }
  }
}
