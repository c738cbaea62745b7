// Stands in for the product's server: the SOAP contract of CatalogService (the operations the
// DataModule's proxy of the same name calls), generated from the operation list. Each web method
// runs its implementation (the partial class beside, same name without the "Contract") and
// wraps the value or the error into a Result.
using System.Web.Services;
using System.Web.Services.Protocols;

namespace LanvoliaServer.Services
{
  [WebService(Namespace = ServiceBase.Namespace)]
  [WebServiceBinding(Name = "CatalogService", Namespace = ServiceBase.Namespace)]
  public partial class CatalogService : ServiceBase
  {
    [WebMethod, SoapHeader("_Header")]
    public LANVOLIA.V2.Datatypes.Response.Result<System.Collections.Generic.List<LANVOLIA.V2.Datatypes.Intern.Licensee>> GetLIDs()
    {
      return Run(() => DoGetLIDs());
    }

    [WebMethod, SoapHeader("_Header")]
    public LANVOLIA.V2.Datatypes.Response.Result<System.Collections.Generic.List<LANVOLIA.V2.Datatypes.Intern.Catalog>> GetKIDs()
    {
      return Run(() => DoGetKIDs());
    }

    [WebMethod, SoapHeader("_Header")]
    public LANVOLIA.V2.Datatypes.Response.Result<System.Collections.Generic.List<short>> GetSprs(short kid)
    {
      return Run(() => DoGetSprs(kid));
    }

    [WebMethod, SoapHeader("_Header")]
    public LANVOLIA.V2.Datatypes.Response.Result<System.Collections.Generic.List<short>> GetTrees(short kid)
    {
      return Run(() => DoGetTrees(kid));
    }

    [WebMethod, SoapHeader("_Header")]
    public LANVOLIA.V2.Datatypes.Response.Result<System.Collections.Generic.List<LANVOLIA.Datatypes.AssignEinspeiser>> GetEinspsAssigned(short version, short kid)
    {
      return Run(() => DoGetEinspsAssigned(version, kid));
    }

    [WebMethod, SoapHeader("_Header")]
    public LANVOLIA.V2.Datatypes.Response.Result<System.Collections.Generic.List<LANVOLIA.Datatypes.AssignEinspeiser>> GetEinspsExclude(short kid)
    {
      return Run(() => DoGetEinspsExclude(kid));
    }

    [WebMethod, SoapHeader("_Header")]
    public LANVOLIA.V2.Datatypes.Response.Result<bool> SetTrees(short kid, System.Collections.Generic.List<short> trees)
    {
      return Run(() => DoSetTrees(kid, trees));
    }

    [WebMethod, SoapHeader("_Header")]
    public LANVOLIA.V2.Datatypes.Response.Result<bool> SetSprs(short kid, System.Collections.Generic.List<short> languages)
    {
      return Run(() => DoSetSprs(kid, languages));
    }

    [WebMethod, SoapHeader("_Header")]
    public LANVOLIA.V2.Datatypes.Response.Result<bool> SetEinsps(short kid, System.Collections.Generic.List<LANVOLIA.Datatypes.AssignEinspeiser> assigned, System.Collections.Generic.List<LANVOLIA.Datatypes.AssignEinspeiser> excluded)
    {
      return Run(() => DoSetEinsps(kid, assigned, excluded));
    }

    [WebMethod, SoapHeader("_Header")]
    public LANVOLIA.V2.Datatypes.Response.Result<bool> SaveKID(LANVOLIA.V2.Datatypes.Intern.Catalog catalog)
    {
      return Run(() => DoSaveKID(catalog));
    }

    [WebMethod, SoapHeader("_Header")]
    public LANVOLIA.V2.Datatypes.Response.Result<bool> SaveKIDParams(LANVOLIA.V2.Datatypes.Intern.Catalog catalog)
    {
      return Run(() => DoSaveKIDParams(catalog));
    }

    [WebMethod, SoapHeader("_Header")]
    public LANVOLIA.V2.Datatypes.Response.Result<bool> SaveLID(LANVOLIA.V2.Datatypes.Intern.Licensee licensee)
    {
      return Run(() => DoSaveLID(licensee));
    }

    [WebMethod, SoapHeader("_Header")]
    public LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.V2.Datatypes.Response.MasterData.GetLIDTecDocClientIDDetailsResponse> GetLIDTecDocClientIDDetails(LANVOLIA.V2.Datatypes.Request.MasterData.GetLIDTecDocClientIDDetailsRequest request)
    {
      return Run(() => DoGetLIDTecDocClientIDDetails(request));
    }

    [WebMethod, SoapHeader("_Header")]
    public LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.Datatypes.Stammdaten.EinspeiserInfo> GetEinspInfo(short lid, int id)
    {
      return Run(() => DoGetEinspInfo(lid, id));
    }

    [WebMethod, SoapHeader("_Header")]
    public LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.Datatypes.Stammdaten.EinspeiserExtraData> GetEinspExtraData(short lid, int id)
    {
      return Run(() => DoGetEinspExtraData(lid, id));
    }

    [WebMethod, SoapHeader("_Header")]
    public LANVOLIA.V2.Datatypes.Response.Result<int> SaveEinspInfo(LANVOLIA.Datatypes.Stammdaten.EinspeiserInfo info)
    {
      return Run(() => DoSaveEinspInfo(info));
    }

    [WebMethod, SoapHeader("_Header")]
    public LANVOLIA.V2.Datatypes.Response.Result<int> SaveEinspExtraData(short lid, int id, LANVOLIA.Datatypes.Stammdaten.EinspeiserExtraData extraData)
    {
      return Run(() => DoSaveEinspExtraData(lid, id, extraData));
    }

    [WebMethod, SoapHeader("_Header")]
    public LANVOLIA.V2.Datatypes.Response.Result<bool> SaveEinspKID(short lid, int id, System.Collections.Generic.List<short> kids)
    {
      return Run(() => DoSaveEinspKID(lid, id, kids));
    }

    [WebMethod, SoapHeader("_Header")]
    public LANVOLIA.V2.Datatypes.Response.Result<short> ImportEinsp(LANVOLIA.Datatypes.Stammdaten.EinspeiserInfo info, int? herNr)
    {
      return Run(() => DoImportEinsp(info, herNr));
    }

    [WebMethod, SoapHeader("_Header")]
    public LANVOLIA.V2.Datatypes.Response.Result<bool> AssignEinspToKID(short lid, int id, short kid)
    {
      return Run(() => DoAssignEinspToKID(lid, id, kid));
    }

    [WebMethod, SoapHeader("_Header")]
    public LANVOLIA.V2.Datatypes.Response.Result<System.Collections.Generic.List<LANVOLIA.Datatypes.AssignEinspeiser>> GetKIDEinsps(short kid)
    {
      return Run(() => DoGetKIDEinsps(kid));
    }

    [WebMethod, SoapHeader("_Header")]
    public LANVOLIA.V2.Datatypes.Response.Result<System.Collections.Generic.List<LANVOLIA.Datatypes.KndVerw.OldKndVerwKeyDefinition>> GetExtraDataKeys()
    {
      return Run(() => DoGetExtraDataKeys());
    }

    [WebMethod, SoapHeader("_Header")]
    public LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.V2.Datatypes.Response.MasterData.GetDataSupplierGenericArticlesResponse> GetDataSupplierGenericArticles(LANVOLIA.V2.Datatypes.Request.MasterData.GetDataSupplierGenericArticlesRequest request)
    {
      return Run(() => DoGetDataSupplierGenericArticles(request));
    }

    [WebMethod, SoapHeader("_Header")]
    public LANVOLIA.V2.Datatypes.Response.Result<System.Collections.Generic.List<LANVOLIA.V2.Datatypes.MasterData.MasterDataVersion>> GetVersions()
    {
      return Run(() => DoGetVersions());
    }

    [WebMethod, SoapHeader("_Header")]
    public LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.V2.Datatypes.Response.CatalogData.GetAllDataVersionsV2Response> GetAllDataVersionsV2(LANVOLIA.V2.Datatypes.Request.CatalogData.GetAllDataVersionsV2Request request)
    {
      return Run(() => DoGetAllDataVersionsV2(request));
    }

    [WebMethod, SoapHeader("_Header")]
    public LANVOLIA.V2.Datatypes.Response.Result<System.Collections.Generic.List<MILATIA.Globalization.Language>> GetTecDocDataLanguages(short versionID)
    {
      return Run(() => DoGetTecDocDataLanguages(versionID));
    }

    [WebMethod, SoapHeader("_Header")]
    public LANVOLIA.V2.Datatypes.Response.Result<System.Collections.Generic.List<LANVOLIA.V2.Datatypes.MasterData.SearchTree>> GetLicenseeTrees(LANVOLIA.V2.Datatypes.Request.MasterData.Searchtree.GetLicenseeTrees.GetLicenseeTreesRequest_V1 request)
    {
      return Run(() => DoGetLicenseeTrees(request));
    }

    [WebMethod, SoapHeader("_Header")]
    public LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.V2.Datatypes.Response.MasterData.GetMissingGenericArticlesResponse> GetMissingGenericArticles(LANVOLIA.V2.Datatypes.Request.MasterData.GetMissingGenericArticlesRequest request)
    {
      return Run(() => DoGetMissingGenericArticles(request));
    }

    [WebMethod, SoapHeader("_Header")]
    public LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.V2.Datatypes.Response.MasterData.GetSearchTreeForExportResponse> GetSearchTreeForExport(LANVOLIA.V2.Datatypes.Request.MasterData.GetSearchTreeForExportRequest request)
    {
      return Run(() => DoGetSearchTreeForExport(request));
    }

    [WebMethod, SoapHeader("_Header")]
    public LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.V2.Datatypes.Response.MasterData.ToggleHasGraphicalChildrenResponse> ToggleHasGraphicalChildren(LANVOLIA.V2.Datatypes.Request.MasterData.ToggleHasGraphicalChildrenRequest request)
    {
      return Run(() => DoToggleHasGraphicalChildren(request));
    }

    [WebMethod, SoapHeader("_Header")]
    public LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.V2.Datatypes.Response.TradeFilter.GetTradeFilterVersionsResponse> GetTradeFilterVersions(LANVOLIA.V2.Datatypes.Request.TradeFilter.GetTradeFilterVersionsRequest request)
    {
      return Run(() => DoGetTradeFilterVersions(request));
    }

    [WebMethod, SoapHeader("_Header")]
    public LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.V2.Datatypes.Response.TradeFilter.CopyTradeFilterResponse> CopyTradeFilter(LANVOLIA.V2.Datatypes.Request.TradeFilter.CopyTradeFilterRequest request)
    {
      return Run(() => DoCopyTradeFilter(request));
    }

    [WebMethod, SoapHeader("_Header")]
    public LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.V2.Datatypes.Response.TradeFilter.GetTradeFilterExportResponse> GetTradeFilterExport(LANVOLIA.V2.Datatypes.Request.TradeFilter.GetTradeFilterExportRequest request)
    {
      return Run(() => DoGetTradeFilterExport(request));
    }
  }
}
