// Generated from the operation list of the DataModule services; one method per operation.
using System.Web.Services;
using System.Web.Services.Protocols;

namespace LANVOLIA.DataModule.Services
{
  /// <summary>SOAP proxy of CatalogDataService (Services/CatalogDataService.asmx).</summary>
  [WebServiceBinding(Name = "CatalogDataService", Namespace = Namespace)]
  public class CatalogDataService : ServiceProxy
  {
    /// <summary>
    /// Relative path of the .asmx endpoint, not an absolute URL.
    /// </summary>
    public const string Asmx = "Services/CatalogDataService.asmx";

    /// <summary>
    /// Every operation here follows one pattern. The SoapHeader attribute sends the value held in
    /// the member named ManagedSoapHeaderValue with the request. The SOAP action is Namespace plus
    /// the operation name, and the request and response elements both use Namespace. The arguments
    /// go to Invoke as an object array in parameter order, and element 0 of the returned array is
    /// the operation's result.
    /// </summary>
    [SoapHeader("ManagedSoapHeaderValue")]
    [SoapDocumentMethod(Namespace + "GetDataVersions", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
    public LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.V2.Datatypes.Response.CatalogData.GetDataVersionsResponse> GetDataVersions(LANVOLIA.V2.Datatypes.Request.CatalogData.GetDataVersionsRequest request)
    {
      // The cast is a direct one, so a reply that deserialises to another type throws
      // InvalidCastException instead of yielding null.
      return (LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.V2.Datatypes.Response.CatalogData.GetDataVersionsResponse>)Invoke("GetDataVersions", new object[] { request })[0];
    }

    [SoapHeader("ManagedSoapHeaderValue")]
    [SoapDocumentMethod(Namespace + "GetDateFormats", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
    public LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.V2.Datatypes.Response.CatalogData.GetDateFormatsResponse> GetDateFormats(LANVOLIA.V2.Datatypes.Request.CatalogData.GetDateFormatsRequest request)
    {
      return (LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.V2.Datatypes.Response.CatalogData.GetDateFormatsResponse>)Invoke("GetDateFormats", new object[] { request })[0];
    }

    [SoapHeader("ManagedSoapHeaderValue")]
    [SoapDocumentMethod(Namespace + "GetJobStatus", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
    public LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.V2.Datatypes.Response.CatalogData.GetJobStatusResponse> GetJobStatus(LANVOLIA.V2.Datatypes.Request.CatalogData.GetJobStatusRequest request)
    {
      // The operation name passed to Invoke is a plain string that the compiler does not check
      // against the method or its attribute, so the two have to be kept equal by hand.
      return (LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.V2.Datatypes.Response.CatalogData.GetJobStatusResponse>)Invoke("GetJobStatus", new object[] { request })[0];
    }

    [SoapHeader("ManagedSoapHeaderValue")]
    [SoapDocumentMethod(Namespace + "GetJobTypes", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
    public LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.V2.Datatypes.Response.CatalogData.GetJobTypesResponse> GetJobTypes(LANVOLIA.V2.Datatypes.Request.CatalogData.GetJobTypesRequest request)
    {
      return (LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.V2.Datatypes.Response.CatalogData.GetJobTypesResponse>)Invoke("GetJobTypes", new object[] { request })[0];
    }

    [SoapHeader("ManagedSoapHeaderValue")]
    [SoapDocumentMethod(Namespace + "GetTradeReferences", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
    public LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.V2.Datatypes.Response.CatalogData.GetTradeReferencesResponse> GetTradeReferences(LANVOLIA.V2.Datatypes.Request.CatalogData.GetTradeReferencesRequest request)
    {
      return (LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.V2.Datatypes.Response.CatalogData.GetTradeReferencesResponse>)Invoke("GetTradeReferences", new object[] { request })[0];
    }

    [SoapHeader("ManagedSoapHeaderValue")]
    [SoapDocumentMethod(Namespace + "GetTraderInformations", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
    public LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.V2.Datatypes.Response.CatalogData.GetTraderInformationsResponse> GetTraderInformations(LANVOLIA.V2.Datatypes.Request.CatalogData.GetTraderInformationsRequest request)
    {
      return (LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.V2.Datatypes.Response.CatalogData.GetTraderInformationsResponse>)Invoke("GetTraderInformations", new object[] { request })[0];
    }

    /// <summary>
    /// Invoke hands back the result array directly, so each call blocks until the reply arrives,
    /// and nothing is kept between calls: every GetImportJobs call goes to the server again.
    /// </summary>
    [SoapHeader("ManagedSoapHeaderValue")]
    [SoapDocumentMethod(Namespace + "GetImportJobs", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
    public LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.V2.Datatypes.Response.CatalogData.GetImportJobsResponse> GetImportJobs(LANVOLIA.V2.Datatypes.Request.CatalogData.GetImportJobsRequest request)
    {
      return (LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.V2.Datatypes.Response.CatalogData.GetImportJobsResponse>)Invoke("GetImportJobs", new object[] { request })[0];
    }

    [SoapHeader("ManagedSoapHeaderValue")]
    [SoapDocumentMethod(Namespace + "GetTradeFilterOnlineSystems", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
    public LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.V2.Datatypes.Response.CatalogData.GetTradeFilterOnlineSystemsResponse> GetTradeFilterOnlineSystems(LANVOLIA.V2.Datatypes.Request.CatalogData.GetTradeFilterOnlineSystemsRequest request)
    {
      return (LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.V2.Datatypes.Response.CatalogData.GetTradeFilterOnlineSystemsResponse>)Invoke("GetTradeFilterOnlineSystems", new object[] { request })[0];
    }

    /// <summary>
    /// Operations that take a request object send it as the only element of the argument array, so
    /// all their inputs travel inside that one object.
    /// </summary>
    [SoapHeader("ManagedSoapHeaderValue")]
    [SoapDocumentMethod(Namespace + "CreateImportJob", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
    public LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.V2.Datatypes.Response.CatalogData.CreateImportJobResponse> CreateImportJob(LANVOLIA.V2.Datatypes.Request.CatalogData.CreateImportJobRequest request)
    {
      return (LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.V2.Datatypes.Response.CatalogData.CreateImportJobResponse>)Invoke("CreateImportJob", new object[] { request })[0];
    }

    [SoapHeader("ManagedSoapHeaderValue")]
    [SoapDocumentMethod(Namespace + "ChangeImportJobTime", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
    public LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.V2.Datatypes.Response.CatalogData.ChangeImportJobTimeResponse> ChangeImportJobTime(LANVOLIA.V2.Datatypes.Request.CatalogData.ChangeImportJobTimeRequest request)
    {
      return (LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.V2.Datatypes.Response.CatalogData.ChangeImportJobTimeResponse>)Invoke("ChangeImportJobTime", new object[] { request })[0];
    }

    [SoapHeader("ManagedSoapHeaderValue")]
    [SoapDocumentMethod(Namespace + "RevokeImportJob", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
    public LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.V2.Datatypes.Response.CatalogData.RevokeImportJobResponse> RevokeImportJob(LANVOLIA.V2.Datatypes.Request.CatalogData.RevokeImportJobRequest request)
    {
      return (LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.V2.Datatypes.Response.CatalogData.RevokeImportJobResponse>)Invoke("RevokeImportJob", new object[] { request })[0];
    }

    [SoapHeader("ManagedSoapHeaderValue")]
    [SoapDocumentMethod(Namespace + "SetTradeReference", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
    public LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.V2.Datatypes.Response.CatalogData.SetTradeReferenceResponse> SetTradeReference(LANVOLIA.V2.Datatypes.Request.CatalogData.SetTradeReferenceRequest request)
    {
      return (LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.V2.Datatypes.Response.CatalogData.SetTradeReferenceResponse>)Invoke("SetTradeReference", new object[] { request })[0];
    }

    /// <summary>
    /// Takes a request type from the MasterData namespace rather than CatalogData, and its Result
    /// wraps a plain DateTime rather than a response object.
    /// </summary>
    [SoapHeader("ManagedSoapHeaderValue")]
    [SoapDocumentMethod(Namespace + "GetSystemTime", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
    public LANVOLIA.V2.Datatypes.Response.Result<System.DateTime> GetSystemTime(LANVOLIA.V2.Datatypes.Request.MasterData.GetSystemTimeRequest request)
    {
      return (LANVOLIA.V2.Datatypes.Response.Result<System.DateTime>)Invoke("GetSystemTime", new object[] { request })[0];
    }

    /// <summary>
    /// Unlike the other operations here, this one takes its inputs as four separate arguments. The
    /// array passed to Invoke lists them in the same order as the signature, and each value is
    /// matched to a parameter by its position.
    /// </summary>
    [SoapHeader("ManagedSoapHeaderValue")]
    [SoapDocumentMethod(Namespace + "UploadImportFile", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
    public LANVOLIA.V2.Datatypes.Response.Result<string> UploadImportFile(string fileName, int tradeFilterID, short versionID, byte[] data)
    {
      // XML serialisation writes the byte array as base64 inside the SOAP body, so the whole file
      // is held in memory and grows by about a third on the wire; for example, a 3 MB file becomes
      // about 4 MB of text. The string in the Result is returned as the server gives it.
      return (LANVOLIA.V2.Datatypes.Response.Result<string>)Invoke("UploadImportFile", new object[] { fileName, tradeFilterID, versionID, data })[0];
    }
  }
}
