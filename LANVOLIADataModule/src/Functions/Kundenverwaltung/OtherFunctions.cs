/*
 * Three small wrappers over the customer-management service: the database's sync schema type,
 * cached until cleared; the GEO-statistic location queries; and the DVD reseller codes and price
 * groups. Each gets the service proxy through KundenverwaltungFunctions.Service, which first opens
 * the session when needed, and unwraps the result with Connection.Value.
 */
using System;
using System.Collections.Generic;
using LANVOLIA.KndVerw.V3.Datatypes.GEOStatistic;
using LANVOLIA.KndVerw.V3.Datatypes.MasterData.Enums;
using LANVOLIA.KndVerw.V3.Datatypes.Request.GEOStatistic;
using LANVOLIA.KndVerw.V3.Datatypes.Request.TMDvd;
using LANVOLIA.KndVerw.V3.Datatypes.Request.Trader.GetDbParams;
using LANVOLIA.KndVerw.V3.Datatypes.TMDvd;

namespace LANVOLIA.DataModule.Functions.Kundenverwaltung
{
  /// <summary>Database parameters of the customer-management service.</summary>
  public class DbParameterFunctions
  {
    private readonly DataModule _DataModule;
    /// <summary>
    /// Null means not loaded. Load fills it and Clear empties it, so SyncSchemaType fetches from
    /// the server on its first read after construction or after Clear.
    /// </summary>
    private ESyncType? _SyncSchemaType;

    internal DbParameterFunctions(DataModule dataModule)
    {
      _DataModule = dataModule;
    }

    /// <summary>How this database takes part in the synchronisation, loaded on first use.</summary>
    public ESyncType SyncSchemaType
    {
      get
      {
        if (!_SyncSchemaType.HasValue)
          Load();
        return _SyncSchemaType.Value;
      }
    }

    /// <summary>
    /// MasterDataFunctions.LoadAllData also calls this as one of its steps, so after a full load
    /// the getter needs no further server call.
    /// </summary>
    internal void Load()
    {
      _SyncSchemaType = Connection.Value(KundenverwaltungFunctions.Service(_DataModule).GetSyncSchemaType(new GetSyncSchemaTypeRequest()));
    }

    internal void Clear()
    {
      _SyncSchemaType = null;
    }
  }

  /// <summary>Where the users of a customer called functions from.</summary>
  public class GEOStatisticFunctions
  {
    private readonly DataModule _DataModule;

    internal GEOStatisticFunctions(DataModule dataModule)
    {
      _DataModule = dataModule;
    }

    /// <summary>
    /// The GEO-statistic data lives in MasterDataFunctions as the TraderGEOStatistic set; this
    /// drops only that set and leaves the master data loaded.
    /// </summary>
    public void Clear()
    {
      _DataModule.Functions.Kundenverwaltung.MasterData.ClearGEOStatistic();
    }

    /// <summary>
    /// Works like GetCustomerUserFunctionEntries, except that the request also carries a latitude
    /// and a longitude to the server.
    /// </summary>
    public List<CustomerUserLocationEntry> GetFunctionCallLocationCustomerUsers(int traderID, string guid, short moduleMainID, int functionID, DateTime dateFrom, DateTime dateTo, string customerNo, float latitude, float longitude)
    {
      GetFunctionCallLocationCustomerUsersRequest request = new GetFunctionCallLocationCustomerUsersRequest
      {
        TraderID = traderID, Guid = guid, ModuleMainID = moduleMainID, FunctionID = functionID, DateFrom = dateFrom, DateTo = dateTo,
        CustomerNo = customerNo, Latitude = latitude, Longitude = longitude
      };
      return Connection.Value(KundenverwaltungFunctions.Service(_DataModule).GetFunctionCallLocationCustomerUsers(request));
    }

    /// <summary>Where the users of the trader (or of one customer) called functions of a module in the period: one entry per user and place.</summary>
    public List<CustomerUserLocationEntry> GetCustomerUserFunctionEntries(int traderID, string guid, short moduleMain, int function, DateTime dateFrom, DateTime dateTo, string customerNo)
    {
      var request = new LANVOLIA.KndVerw.V3.Datatypes.Request.GEOStatistic.GetCustomerUserFunctionEntries.GetCustomerUserFunctionEntriesRequest_V1
      {
        Trader = traderID, Guid = guid, ModuleMain = moduleMain, Function = function, DateFrom = dateFrom, DateTo = dateTo, CustomerNo = customerNo
      };
      return Connection.Value(KundenverwaltungFunctions.Service(_DataModule).GetCustomerUserFunctionEntries(request));
    }
  }

  /// <summary>Reseller codes of the DVD product.</summary>
  public class TMDvdFunctions
  {
    private readonly DataModule _DataModule;

    internal TMDvdFunctions(DataModule dataModule)
    {
      _DataModule = dataModule;
    }

    public IEnumerable<ResellerCode> GetResellerCodesV1(int traderID, short module, short version)
    {
      return Connection.Value(KundenverwaltungFunctions.Service(_DataModule).GetResellerCodesV1(new GetResellerCodesV1Request { TraderID = traderID, Module = module, Version = version }));
    }

    public List<PriceGroup> GetPriceGroupsV1(int traderID)
    {
      // The price-group texts use the application language from the settings, not the language
      // manager's current language.
      return Connection.Value(KundenverwaltungFunctions.Service(_DataModule).GetPriceGroupsV1(new GetPriceGroupsV1Request { TraderID = traderID, Language = _DataModule.Settings.SprNrApp }));
    }

    /// <summary>Makes amount new codes; gives how many were made.</summary>
    public int GenerateResellerCodesV1(int traderID, short moduleMain, DateTime licenseFrom, DateTime licenseTo, short version, short priceGroupID, short amount)
    {
      GenerateResellerCodesV1Request request = new GenerateResellerCodesV1Request
      {
        TraderID = traderID, ModuleMain = moduleMain, LicenseFrom = licenseFrom, LicenseTo = licenseTo, Version = version, PriceGroupID = priceGroupID, Amount = amount
      };
      return Connection.Value(KundenverwaltungFunctions.Service(_DataModule).GenerateResellerCodesV1(request));
    }
  }
}
