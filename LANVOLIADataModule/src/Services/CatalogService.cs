// Generated from the operation list of the DataModule services; one method per operation.
using System.Web.Services;
using System.Web.Services.Protocols;

namespace LANVOLIA.DataModule.Services
{
  /// <summary>SOAP proxy of CatalogService (Services/CatalogService.asmx).</summary>
  [WebServiceBinding(Name = "CatalogService", Namespace = Namespace)]
  public class CatalogService : ServiceProxy
  {
    /// <summary>
    /// Relative path of the .asmx endpoint that belongs to the CatalogService binding above; it is
    /// not an absolute URL.
    /// </summary>
    public const string Asmx = "Services/CatalogService.asmx";

    /// <summary>
    /// As everywhere in this proxy, the header from ManagedSoapHeaderValue is attached and element
    /// 0 of the reply array is cast to the declared Result type. Parameterless operations such as
    /// this one pass an empty object array, so the request carries only the operation element.
    /// </summary>
    [SoapHeader("ManagedSoapHeaderValue")]
    [SoapDocumentMethod(Namespace + "GetLIDs", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
    public LANVOLIA.V2.Datatypes.Response.Result<System.Collections.Generic.List<LANVOLIA.V2.Datatypes.Intern.Licensee>> GetLIDs()
    {
      return (LANVOLIA.V2.Datatypes.Response.Result<System.Collections.Generic.List<LANVOLIA.V2.Datatypes.Intern.Licensee>>)Invoke("GetLIDs", new object[] {  })[0];
    }

    [SoapHeader("ManagedSoapHeaderValue")]
    [SoapDocumentMethod(Namespace + "GetKIDs", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
    public LANVOLIA.V2.Datatypes.Response.Result<System.Collections.Generic.List<LANVOLIA.V2.Datatypes.Intern.Catalog>> GetKIDs()
    {
      return (LANVOLIA.V2.Datatypes.Response.Result<System.Collections.Generic.List<LANVOLIA.V2.Datatypes.Intern.Catalog>>)Invoke("GetKIDs", new object[] {  })[0];
    }

    /// <summary>
    /// Takes one kid and returns a plain list of short values; the proxy passes the numbers on
    /// without interpreting them.
    /// </summary>
    [SoapHeader("ManagedSoapHeaderValue")]
    [SoapDocumentMethod(Namespace + "GetSprs", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
    public LANVOLIA.V2.Datatypes.Response.Result<System.Collections.Generic.List<short>> GetSprs(short kid)
    {
      return (LANVOLIA.V2.Datatypes.Response.Result<System.Collections.Generic.List<short>>)Invoke("GetSprs", new object[] { kid })[0];
    }

    /// <summary>
    /// Same shape as GetSprs, one kid in and a list of short out; SetTrees is the matching write
    /// call.
    /// </summary>
    [SoapHeader("ManagedSoapHeaderValue")]
    [SoapDocumentMethod(Namespace + "GetTrees", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
    public LANVOLIA.V2.Datatypes.Response.Result<System.Collections.Generic.List<short>> GetTrees(short kid)
    {
      return (LANVOLIA.V2.Datatypes.Response.Result<System.Collections.Generic.List<short>>)Invoke("GetTrees", new object[] { kid })[0];
    }

    /// <summary>
    /// Takes version before kid. Both are short, so swapping them in the Invoke array would still
    /// compile but would send each value under the other parameter's name; the array must follow
    /// the signature.
    /// </summary>
    [SoapHeader("ManagedSoapHeaderValue")]
    [SoapDocumentMethod(Namespace + "GetEinspsAssigned", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
    public LANVOLIA.V2.Datatypes.Response.Result<System.Collections.Generic.List<LANVOLIA.Datatypes.AssignEinspeiser>> GetEinspsAssigned(short version, short kid)
    {
      return (LANVOLIA.V2.Datatypes.Response.Result<System.Collections.Generic.List<LANVOLIA.Datatypes.AssignEinspeiser>>)Invoke("GetEinspsAssigned", new object[] { version, kid })[0];
    }

    /// <summary>
    /// Takes only kid, unlike GetEinspsAssigned, which also needs a version.
    /// </summary>
    [SoapHeader("ManagedSoapHeaderValue")]
    [SoapDocumentMethod(Namespace + "GetEinspsExclude", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
    public LANVOLIA.V2.Datatypes.Response.Result<System.Collections.Generic.List<LANVOLIA.Datatypes.AssignEinspeiser>> GetEinspsExclude(short kid)
    {
      return (LANVOLIA.V2.Datatypes.Response.Result<System.Collections.Generic.List<LANVOLIA.Datatypes.AssignEinspeiser>>)Invoke("GetEinspsExclude", new object[] { kid })[0];
    }

    /// <summary>
    /// Sends the whole list for one kid in a single call, handing it to Invoke as it is, and
    /// returns a bool Result.
    /// </summary>
    [SoapHeader("ManagedSoapHeaderValue")]
    [SoapDocumentMethod(Namespace + "SetTrees", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
    public LANVOLIA.V2.Datatypes.Response.Result<bool> SetTrees(short kid, System.Collections.Generic.List<short> trees)
    {
      return (LANVOLIA.V2.Datatypes.Response.Result<bool>)Invoke("SetTrees", new object[] { kid, trees })[0];
    }

    /// <summary>
    /// Mirrors SetTrees, but the list holds the languages of the kid.
    /// </summary>
    [SoapHeader("ManagedSoapHeaderValue")]
    [SoapDocumentMethod(Namespace + "SetSprs", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
    public LANVOLIA.V2.Datatypes.Response.Result<bool> SetSprs(short kid, System.Collections.Generic.List<short> languages)
    {
      return (LANVOLIA.V2.Datatypes.Response.Result<bool>)Invoke("SetSprs", new object[] { kid, languages })[0];
    }

    /// <summary>
    /// Two lists of the same element type: assigned must come before excluded in the array,
    /// matching the signature, or the server would receive them reversed without any compile-time
    /// error.
    /// </summary>
    [SoapHeader("ManagedSoapHeaderValue")]
    [SoapDocumentMethod(Namespace + "SetEinsps", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
    public LANVOLIA.V2.Datatypes.Response.Result<bool> SetEinsps(short kid, System.Collections.Generic.List<LANVOLIA.Datatypes.AssignEinspeiser> assigned, System.Collections.Generic.List<LANVOLIA.Datatypes.AssignEinspeiser> excluded)
    {
      return (LANVOLIA.V2.Datatypes.Response.Result<bool>)Invoke("SetEinsps", new object[] { kid, assigned, excluded })[0];
    }

    /// <summary>
    /// SaveKID and SaveKIDParams take the same Catalog object but are separate operations; nothing
    /// in this proxy decides which fields each one stores.
    /// </summary>
    [SoapHeader("ManagedSoapHeaderValue")]
    [SoapDocumentMethod(Namespace + "SaveKID", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
    public LANVOLIA.V2.Datatypes.Response.Result<bool> SaveKID(LANVOLIA.V2.Datatypes.Intern.Catalog catalog)
    {
      return (LANVOLIA.V2.Datatypes.Response.Result<bool>)Invoke("SaveKID", new object[] { catalog })[0];
    }

    [SoapHeader("ManagedSoapHeaderValue")]
    [SoapDocumentMethod(Namespace + "SaveKIDParams", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
    public LANVOLIA.V2.Datatypes.Response.Result<bool> SaveKIDParams(LANVOLIA.V2.Datatypes.Intern.Catalog catalog)
    {
      return (LANVOLIA.V2.Datatypes.Response.Result<bool>)Invoke("SaveKIDParams", new object[] { catalog })[0];
    }

    /// <summary>
    /// Sends one Licensee object and returns only a bool Result, not the saved record.
    /// </summary>
    [SoapHeader("ManagedSoapHeaderValue")]
    [SoapDocumentMethod(Namespace + "SaveLID", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
    public LANVOLIA.V2.Datatypes.Response.Result<bool> SaveLID(LANVOLIA.V2.Datatypes.Intern.Licensee licensee)
    {
      return (LANVOLIA.V2.Datatypes.Response.Result<bool>)Invoke("SaveLID", new object[] { licensee })[0];
    }

    /// <summary>
    /// Uses request and response types from the MasterData namespace, although the operation
    /// belongs to CatalogService.
    /// </summary>
    [SoapHeader("ManagedSoapHeaderValue")]
    [SoapDocumentMethod(Namespace + "GetLIDTecDocClientIDDetails", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
    public LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.V2.Datatypes.Response.MasterData.GetLIDTecDocClientIDDetailsResponse> GetLIDTecDocClientIDDetails(LANVOLIA.V2.Datatypes.Request.MasterData.GetLIDTecDocClientIDDetailsRequest request)
    {
      return (LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.V2.Datatypes.Response.MasterData.GetLIDTecDocClientIDDetailsResponse>)Invoke("GetLIDTecDocClientIDDetails", new object[] { request })[0];
    }

    /// <summary>
    /// Addressed by a short lid and an int id; the same pair of arguments is also passed to
    /// GetEinspExtraData, SaveEinspExtraData, SaveEinspKID and AssignEinspToKID.
    /// </summary>
    [SoapHeader("ManagedSoapHeaderValue")]
    [SoapDocumentMethod(Namespace + "GetEinspInfo", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
    public LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.Datatypes.Stammdaten.EinspeiserInfo> GetEinspInfo(short lid, int id)
    {
      return (LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.Datatypes.Stammdaten.EinspeiserInfo>)Invoke("GetEinspInfo", new object[] { lid, id })[0];
    }

    [SoapHeader("ManagedSoapHeaderValue")]
    [SoapDocumentMethod(Namespace + "GetEinspExtraData", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
    public LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.Datatypes.Stammdaten.EinspeiserExtraData> GetEinspExtraData(short lid, int id)
    {
      return (LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.Datatypes.Stammdaten.EinspeiserExtraData>)Invoke("GetEinspExtraData", new object[] { lid, id })[0];
    }

    /// <summary>
    /// Sends the whole EinspeiserInfo and returns an int Result. SaveEinspExtraData, by contrast,
    /// needs lid and id passed separately alongside its data.
    /// </summary>
    [SoapHeader("ManagedSoapHeaderValue")]
    [SoapDocumentMethod(Namespace + "SaveEinspInfo", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
    public LANVOLIA.V2.Datatypes.Response.Result<int> SaveEinspInfo(LANVOLIA.Datatypes.Stammdaten.EinspeiserInfo info)
    {
      return (LANVOLIA.V2.Datatypes.Response.Result<int>)Invoke("SaveEinspInfo", new object[] { info })[0];
    }

    [SoapHeader("ManagedSoapHeaderValue")]
    [SoapDocumentMethod(Namespace + "SaveEinspExtraData", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
    public LANVOLIA.V2.Datatypes.Response.Result<int> SaveEinspExtraData(short lid, int id, LANVOLIA.Datatypes.Stammdaten.EinspeiserExtraData extraData)
    {
      return (LANVOLIA.V2.Datatypes.Response.Result<int>)Invoke("SaveEinspExtraData", new object[] { lid, id, extraData })[0];
    }

    /// <summary>
    /// Passes a list of kids for one lid and id in one call, whereas AssignEinspToKID adds a single
    /// kid per call.
    /// </summary>
    [SoapHeader("ManagedSoapHeaderValue")]
    [SoapDocumentMethod(Namespace + "SaveEinspKID", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
    public LANVOLIA.V2.Datatypes.Response.Result<bool> SaveEinspKID(short lid, int id, System.Collections.Generic.List<short> kids)
    {
      return (LANVOLIA.V2.Datatypes.Response.Result<bool>)Invoke("SaveEinspKID", new object[] { lid, id, kids })[0];
    }

    /// <summary>
    /// herNr is nullable, so a call without a number puts null into the Invoke array. Unlike the
    /// other save calls, the Result here carries a short.
    /// </summary>
    [SoapHeader("ManagedSoapHeaderValue")]
    [SoapDocumentMethod(Namespace + "ImportEinsp", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
    public LANVOLIA.V2.Datatypes.Response.Result<short> ImportEinsp(LANVOLIA.Datatypes.Stammdaten.EinspeiserInfo info, int? herNr)
    {
      return (LANVOLIA.V2.Datatypes.Response.Result<short>)Invoke("ImportEinsp", new object[] { info, herNr })[0];
    }

    /// <summary>
    /// Three positional arguments, where lid and kid are both short; their order in the array must
    /// follow the signature, because the compiler cannot tell them apart.
    /// </summary>
    [SoapHeader("ManagedSoapHeaderValue")]
    [SoapDocumentMethod(Namespace + "AssignEinspToKID", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
    public LANVOLIA.V2.Datatypes.Response.Result<bool> AssignEinspToKID(short lid, int id, short kid)
    {
      return (LANVOLIA.V2.Datatypes.Response.Result<bool>)Invoke("AssignEinspToKID", new object[] { lid, id, kid })[0];
    }

    /// <summary>
    /// Takes only kid, while GetEinspsAssigned takes a version as well, although both return the
    /// same list type.
    /// </summary>
    [SoapHeader("ManagedSoapHeaderValue")]
    [SoapDocumentMethod(Namespace + "GetKIDEinsps", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
    public LANVOLIA.V2.Datatypes.Response.Result<System.Collections.Generic.List<LANVOLIA.Datatypes.AssignEinspeiser>> GetKIDEinsps(short kid)
    {
      return (LANVOLIA.V2.Datatypes.Response.Result<System.Collections.Generic.List<LANVOLIA.Datatypes.AssignEinspeiser>>)Invoke("GetKIDEinsps", new object[] { kid })[0];
    }

    /// <summary>
    /// Parameterless; returns the key definitions as a list of OldKndVerwKeyDefinition.
    /// </summary>
    [SoapHeader("ManagedSoapHeaderValue")]
    [SoapDocumentMethod(Namespace + "GetExtraDataKeys", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
    public LANVOLIA.V2.Datatypes.Response.Result<System.Collections.Generic.List<LANVOLIA.Datatypes.KndVerw.OldKndVerwKeyDefinition>> GetExtraDataKeys()
    {
      return (LANVOLIA.V2.Datatypes.Response.Result<System.Collections.Generic.List<LANVOLIA.Datatypes.KndVerw.OldKndVerwKeyDefinition>>)Invoke("GetExtraDataKeys", new object[] {  })[0];
    }

    [SoapHeader("ManagedSoapHeaderValue")]
    [SoapDocumentMethod(Namespace + "GetDataSupplierGenericArticles", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
    public LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.V2.Datatypes.Response.MasterData.GetDataSupplierGenericArticlesResponse> GetDataSupplierGenericArticles(LANVOLIA.V2.Datatypes.Request.MasterData.GetDataSupplierGenericArticlesRequest request)
    {
      return (LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.V2.Datatypes.Response.MasterData.GetDataSupplierGenericArticlesResponse>)Invoke("GetDataSupplierGenericArticles", new object[] { request })[0];
    }

    /// <summary>
    /// Parameterless; returns the versions as a plain list rather than inside a response object.
    /// </summary>
    [SoapHeader("ManagedSoapHeaderValue")]
    [SoapDocumentMethod(Namespace + "GetVersions", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
    public LANVOLIA.V2.Datatypes.Response.Result<System.Collections.Generic.List<LANVOLIA.V2.Datatypes.MasterData.MasterDataVersion>> GetVersions()
    {
      return (LANVOLIA.V2.Datatypes.Response.Result<System.Collections.Generic.List<LANVOLIA.V2.Datatypes.MasterData.MasterDataVersion>>)Invoke("GetVersions", new object[] {  })[0];
    }

    /// <summary>
    /// Uses a request and response object, unlike the parameterless GetVersions above.
    /// </summary>
    [SoapHeader("ManagedSoapHeaderValue")]
    [SoapDocumentMethod(Namespace + "GetAllDataVersionsV2", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
    public LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.V2.Datatypes.Response.CatalogData.GetAllDataVersionsV2Response> GetAllDataVersionsV2(LANVOLIA.V2.Datatypes.Request.CatalogData.GetAllDataVersionsV2Request request)
    {
      return (LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.V2.Datatypes.Response.CatalogData.GetAllDataVersionsV2Response>)Invoke("GetAllDataVersionsV2", new object[] { request })[0];
    }

    /// <summary>
    /// Takes a short versionID and returns a list of MILATIA Language values.
    /// </summary>
    [SoapHeader("ManagedSoapHeaderValue")]
    [SoapDocumentMethod(Namespace + "GetTecDocDataLanguages", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
    public LANVOLIA.V2.Datatypes.Response.Result<System.Collections.Generic.List<MILATIA.Globalization.Language>> GetTecDocDataLanguages(short versionID)
    {
      return (LANVOLIA.V2.Datatypes.Response.Result<System.Collections.Generic.List<MILATIA.Globalization.Language>>)Invoke("GetTecDocDataLanguages", new object[] { versionID })[0];
    }

    /// <summary>
    /// The request type is the versioned GetLicenseeTreesRequest_V1, but the reply is a plain list
    /// of SearchTree rather than a response object.
    /// </summary>
    [SoapHeader("ManagedSoapHeaderValue")]
    [SoapDocumentMethod(Namespace + "GetLicenseeTrees", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
    public LANVOLIA.V2.Datatypes.Response.Result<System.Collections.Generic.List<LANVOLIA.V2.Datatypes.MasterData.SearchTree>> GetLicenseeTrees(LANVOLIA.V2.Datatypes.Request.MasterData.Searchtree.GetLicenseeTrees.GetLicenseeTreesRequest_V1 request)
    {
      return (LANVOLIA.V2.Datatypes.Response.Result<System.Collections.Generic.List<LANVOLIA.V2.Datatypes.MasterData.SearchTree>>)Invoke("GetLicenseeTrees", new object[] { request })[0];
    }

    [SoapHeader("ManagedSoapHeaderValue")]
    [SoapDocumentMethod(Namespace + "GetMissingGenericArticles", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
    public LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.V2.Datatypes.Response.MasterData.GetMissingGenericArticlesResponse> GetMissingGenericArticles(LANVOLIA.V2.Datatypes.Request.MasterData.GetMissingGenericArticlesRequest request)
    {
      return (LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.V2.Datatypes.Response.MasterData.GetMissingGenericArticlesResponse>)Invoke("GetMissingGenericArticles", new object[] { request })[0];
    }

    [SoapHeader("ManagedSoapHeaderValue")]
    [SoapDocumentMethod(Namespace + "GetSearchTreeForExport", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
    public LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.V2.Datatypes.Response.MasterData.GetSearchTreeForExportResponse> GetSearchTreeForExport(LANVOLIA.V2.Datatypes.Request.MasterData.GetSearchTreeForExportRequest request)
    {
      return (LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.V2.Datatypes.Response.MasterData.GetSearchTreeForExportResponse>)Invoke("GetSearchTreeForExport", new object[] { request })[0];
    }

    /// <summary>
    /// Sends a request object and gets a response object back; nothing here holds the current state
    /// between calls.
    /// </summary>
    [SoapHeader("ManagedSoapHeaderValue")]
    [SoapDocumentMethod(Namespace + "ToggleHasGraphicalChildren", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
    public LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.V2.Datatypes.Response.MasterData.ToggleHasGraphicalChildrenResponse> ToggleHasGraphicalChildren(LANVOLIA.V2.Datatypes.Request.MasterData.ToggleHasGraphicalChildrenRequest request)
    {
      return (LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.V2.Datatypes.Response.MasterData.ToggleHasGraphicalChildrenResponse>)Invoke("ToggleHasGraphicalChildren", new object[] { request })[0];
    }

    /// <summary>
    /// This operation and the two after it use request and response types from the TradeFilter
    /// namespace rather than MasterData or CatalogData.
    /// </summary>
    [SoapHeader("ManagedSoapHeaderValue")]
    [SoapDocumentMethod(Namespace + "GetTradeFilterVersions", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
    public LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.V2.Datatypes.Response.TradeFilter.GetTradeFilterVersionsResponse> GetTradeFilterVersions(LANVOLIA.V2.Datatypes.Request.TradeFilter.GetTradeFilterVersionsRequest request)
    {
      return (LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.V2.Datatypes.Response.TradeFilter.GetTradeFilterVersionsResponse>)Invoke("GetTradeFilterVersions", new object[] { request })[0];
    }

    [SoapHeader("ManagedSoapHeaderValue")]
    [SoapDocumentMethod(Namespace + "CopyTradeFilter", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
    public LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.V2.Datatypes.Response.TradeFilter.CopyTradeFilterResponse> CopyTradeFilter(LANVOLIA.V2.Datatypes.Request.TradeFilter.CopyTradeFilterRequest request)
    {
      return (LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.V2.Datatypes.Response.TradeFilter.CopyTradeFilterResponse>)Invoke("CopyTradeFilter", new object[] { request })[0];
    }

    [SoapHeader("ManagedSoapHeaderValue")]
    [SoapDocumentMethod(Namespace + "GetTradeFilterExport", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
    public LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.V2.Datatypes.Response.TradeFilter.GetTradeFilterExportResponse> GetTradeFilterExport(LANVOLIA.V2.Datatypes.Request.TradeFilter.GetTradeFilterExportRequest request)
    {
      // Last operation of the proxy; like the others it casts element 0 of the reply directly, so
      // a reply of another type throws instead of yielding null.
      return (LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.V2.Datatypes.Response.TradeFilter.GetTradeFilterExportResponse>)Invoke("GetTradeFilterExport", new object[] { request })[0];
    }
  }
}
