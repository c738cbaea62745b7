using System;
using System.Collections.Generic;
using LANVOLIA.KndVerw.V3.Datatypes.MasterData;
using LANVOLIA.KndVerw.V3.Datatypes.Request.Trader.CreateSubsystemTrader;
using LANVOLIA.KndVerw.V3.Datatypes.Request.Trader.GetTraderDetail;
using LANVOLIA.KndVerw.V3.Datatypes.Request.Trader.GetTraderHits;
using LANVOLIA.KndVerw.V3.Datatypes.Request.Trader.GetTraderModuleMainExternSystemInfos;
using LANVOLIA.KndVerw.V3.Datatypes.Request.Trader.GetTraderSearchResults;
using LANVOLIA.KndVerw.V3.Datatypes.Request.Trader.SetTrader;
using LANVOLIA.KndVerw.V3.Datatypes.Response.Trader.CreateSubsystemTrader;
using LANVOLIA.KndVerw.V3.Datatypes.Response.Trader.SetTrader;
using LANVOLIA.KndVerw.V3.Datatypes.Trader;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Request.Trader.GetTraders;
using LANVOLIA.V2.Datatypes.Response;
using MILATIA.Enums;

namespace LANVOLIA.DataModule.Functions.Kundenverwaltung
{
  /// <summary>The resellers (traders); their details are loaded when first read.</summary>
  public class TraderFunctions
  {
    private readonly DataModule _DataModule;
    private List<Trader> _AllTraders;
    private Dictionary<int, Trader> _Traders;
    private List<TraderModuleMainExternSystemInfo> _TraderModuleMainExternSystemInfos;

    internal TraderFunctions(DataModule dataModule)
    {
      _DataModule = dataModule;
    }

    private Services.KndVerwService Service
    {
      get { return KundenverwaltungFunctions.Service(_DataModule); }
    }

    /// <summary>The traders by ID (only those of the current catalogue when the settings say so); loaded on first use.</summary>
    public Dictionary<int, Trader> Traders
    {
      get
      {
        if (_Traders == null)
          Load();
        return _Traders;
      }
      private set { _Traders = value; }
    }

    internal bool Loaded
    {
      get { return _Traders != null; }
    }

    /// <summary>Every trader, whatever catalogue.</summary>
    public List<Trader> AllTraders
    {
      get
      {
        if (_AllTraders == null)
          _AllTraders = GetTraders(null);
        return _AllTraders;
      }
    }

    public IEnumerable<TraderModuleMainExternSystemInfo> TraderModuleMainExternSystemInfos
    {
      get
      {
        if (_TraderModuleMainExternSystemInfos == null)
          _TraderModuleMainExternSystemInfos = Connection.Value(Service.GetTraderModuleMainExternSystemInfos(new GetTraderModuleMainExternSystemInfosRequest_V1()));
        return _TraderModuleMainExternSystemInfos;
      }
    }

    public void Clear()
    {
      Traders = null;
      _AllTraders = null;
      _TraderModuleMainExternSystemInfos = null;
    }

    internal void Load()
    {
      short? catalogID = null;
      if (!_DataModule.IsRestrictedMode && _DataModule.Settings.Kundenverwaltung.LoadOnlyCatalogueTrader)
        catalogID = _DataModule.Settings.KID;
      Dictionary<int, Trader> traders = new Dictionary<int, Trader>();
      foreach (Trader trader in GetTraders(catalogID))
        traders[trader.ID] = trader;
      Traders = traders;
    }

    private List<Trader> GetTraders(short? catalogID)
    {
      List<Trader> traders = Connection.Value(Service.GetTraders(new GetTraders_V1 { CatalogID = catalogID }));
      foreach (Trader trader in traders)
        trader.LoadDetail = LoadDetail;
      return traders;
    }

    private TraderDetail LoadDetail(int traderID)
    {
      return Connection.Value(GetTraderDetail(traderID));
    }

    public Result<TraderDetail> GetTraderDetail(int traderID)
    {
      return Service.GetTraderDetail(new GetTraderDetailRequest_V1 { Trader = traderID, Language = _DataModule.Settings.SprNrApp });
    }

    /// <summary>
    /// Saves a trader (a new one when its ID is 0, a deletion when Deleted is set). The new ID and
    /// changeset are written back into the trader, and the trader list follows.
    /// </summary>
    public Result<SetTraderResponse_V1> Save(Trader trader)
    {
      Result<SetTraderResponse_V1> result = Service.SetTrader(new SetTraderRequest_V1 { Trader = trader });
      if (result.Code == EError.None)
      {
        trader.ID = result.Value.TraderID;
        trader.Changeset = result.Value.Changeset;
        Update(trader);
      }
      return result;
    }

    /// <summary>Creates a trader as a subsystem of another; ID and changeset come back into the trader.</summary>
    public Result<CreateSubsystemTraderResponse_V1> CreateSubsystemTrader(Trader trader)
    {
      Result<CreateSubsystemTraderResponse_V1> result = Service.CreateSubsystemTrader(new CreateSubsystemTraderRequest_V1 { Trader = trader });
      if (result.Code == EError.None)
      {
        trader.ID = result.Value.TraderID;
        trader.Changeset = result.Value.Changeset;
        Update(trader);
      }
      return result;
    }

    private void Update(Trader trader)
    {
      trader.LoadDetail = LoadDetail;
      // The editor's detail lacks what the server adds (the framework module's user keys): it is loaded anew on next use.
      trader.Detail = null;
      // The editor sends the catalogue number only; the list shows its name.
      if (trader.CatalogBez == null && _DataModule.Functions.Katalog.KIDs != null && _DataModule.Functions.Katalog.KIDs.ContainsKey(trader.CatalogID))
        trader.CatalogBez = _DataModule.Functions.Katalog.KIDs[trader.CatalogID].Bez;
      if (_Traders != null)
      {
        if (trader.Deleted)
          Traders.Remove(trader.ID);
        else
          Traders[trader.ID] = trader;
      }
      _AllTraders = null;
    }

    /// <summary>The hits of a trader's module per day; note the order: to, then from.</summary>
    public Result<List<Hit>> GetTraderHits(int traderID, short moduleMain, DateTime dateTo, DateTime dateFrom)
    {
      return Service.GetTraderHits(new GetTraderHitsRequest_V1 { Trader = traderID, ModuleMain = moduleMain, DateFom = dateFrom, DateTo = dateTo });
    }

    /// <summary>The traders that use a catalogue number (a grid data source).</summary>
    public List<TraderSearchResult> GetTraderSearchResults(short catalogID)
    {
      return Connection.Value(Service.GetTraderSearchResults(new GetTraderSearchResultsRequest_V1 { CatalogID = catalogID }));
    }
  }
}
