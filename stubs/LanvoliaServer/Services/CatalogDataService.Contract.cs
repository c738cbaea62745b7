// Stands in for the product's server: the SOAP contract of CatalogDataService (the operations the
// DataModule's proxy of the same name calls), generated from the operation list. Each web method
// runs its implementation (the partial class beside, same name without the "Contract") and
// wraps the value or the error into a Result.
using System.Web.Services;
using System.Web.Services.Protocols;

namespace LanvoliaServer.Services
{
  [WebService(Namespace = ServiceBase.Namespace)]
  [WebServiceBinding(Name = "CatalogDataService", Namespace = ServiceBase.Namespace)]
  public partial class CatalogDataService : ServiceBase
  {
    /// <summary>
    /// Each of the fourteen web methods hands its arguments to the Do method of the same name
    /// through Run and returns what Run gives, a Result of that operation's response type. The
    /// SoapHeader attribute has ASP.NET read the incoming SOAP header into the _Header member
    /// before the method runs. Most of them take one request object; UploadImportFile takes the
    /// file name, trade filter, version and bytes as separate parameters.
    /// </summary>
    [WebMethod, SoapHeader("_Header")]
    public LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.V2.Datatypes.Response.CatalogData.GetDataVersionsResponse> GetDataVersions(LANVOLIA.V2.Datatypes.Request.CatalogData.GetDataVersionsRequest request)
    {
      return Run(() => DoGetDataVersions(request));
    }

    [WebMethod, SoapHeader("_Header")]
    public LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.V2.Datatypes.Response.CatalogData.GetDateFormatsResponse> GetDateFormats(LANVOLIA.V2.Datatypes.Request.CatalogData.GetDateFormatsRequest request)
    {
      return Run(() => DoGetDateFormats(request));
    }

    [WebMethod, SoapHeader("_Header")]
    public LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.V2.Datatypes.Response.CatalogData.GetJobStatusResponse> GetJobStatus(LANVOLIA.V2.Datatypes.Request.CatalogData.GetJobStatusRequest request)
    {
      return Run(() => DoGetJobStatus(request));
    }

    [WebMethod, SoapHeader("_Header")]
    public LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.V2.Datatypes.Response.CatalogData.GetJobTypesResponse> GetJobTypes(LANVOLIA.V2.Datatypes.Request.CatalogData.GetJobTypesRequest request)
    {
      return Run(() => DoGetJobTypes(request));
    }

    [WebMethod, SoapHeader("_Header")]
    public LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.V2.Datatypes.Response.CatalogData.GetTradeReferencesResponse> GetTradeReferences(LANVOLIA.V2.Datatypes.Request.CatalogData.GetTradeReferencesRequest request)
    {
      return Run(() => DoGetTradeReferences(request));
    }

    [WebMethod, SoapHeader("_Header")]
    public LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.V2.Datatypes.Response.CatalogData.GetTraderInformationsResponse> GetTraderInformations(LANVOLIA.V2.Datatypes.Request.CatalogData.GetTraderInformationsRequest request)
    {
      return Run(() => DoGetTraderInformations(request));
    }

    [WebMethod, SoapHeader("_Header")]
    public LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.V2.Datatypes.Response.CatalogData.GetImportJobsResponse> GetImportJobs(LANVOLIA.V2.Datatypes.Request.CatalogData.GetImportJobsRequest request)
    {
      return Run(() => DoGetImportJobs(request));
    }

    [WebMethod, SoapHeader("_Header")]
    public LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.V2.Datatypes.Response.CatalogData.GetTradeFilterOnlineSystemsResponse> GetTradeFilterOnlineSystems(LANVOLIA.V2.Datatypes.Request.CatalogData.GetTradeFilterOnlineSystemsRequest request)
    {
      return Run(() => DoGetTradeFilterOnlineSystems(request));
    }

    [WebMethod, SoapHeader("_Header")]
    public LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.V2.Datatypes.Response.CatalogData.CreateImportJobResponse> CreateImportJob(LANVOLIA.V2.Datatypes.Request.CatalogData.CreateImportJobRequest request)
    {
      return Run(() => DoCreateImportJob(request));
    }

    [WebMethod, SoapHeader("_Header")]
    public LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.V2.Datatypes.Response.CatalogData.ChangeImportJobTimeResponse> ChangeImportJobTime(LANVOLIA.V2.Datatypes.Request.CatalogData.ChangeImportJobTimeRequest request)
    {
      return Run(() => DoChangeImportJobTime(request));
    }

    [WebMethod, SoapHeader("_Header")]
    public LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.V2.Datatypes.Response.CatalogData.RevokeImportJobResponse> RevokeImportJob(LANVOLIA.V2.Datatypes.Request.CatalogData.RevokeImportJobRequest request)
    {
      return Run(() => DoRevokeImportJob(request));
    }

    [WebMethod, SoapHeader("_Header")]
    public LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.V2.Datatypes.Response.CatalogData.SetTradeReferenceResponse> SetTradeReference(LANVOLIA.V2.Datatypes.Request.CatalogData.SetTradeReferenceRequest request)
    {
      return Run(() => DoSetTradeReference(request));
    }

    [WebMethod, SoapHeader("_Header")]
    public LANVOLIA.V2.Datatypes.Response.Result<System.DateTime> GetSystemTime(LANVOLIA.V2.Datatypes.Request.MasterData.GetSystemTimeRequest request)
    {
      return Run(() => DoGetSystemTime(request));
    }

    [WebMethod, SoapHeader("_Header")]
    public LANVOLIA.V2.Datatypes.Response.Result<string> UploadImportFile(string fileName, int tradeFilterID, short versionID, byte[] data)
    {
      return Run(() => DoUploadImportFile(fileName, tradeFilterID, versionID, data));
    }
  }
}
