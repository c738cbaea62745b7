// Generated from the operation list of the DataModule services; one method per operation.
using System.Web.Services;
using System.Web.Services.Protocols;

namespace LANVOLIA.DataModule.Services
{
  /// <summary>SOAP proxy of UserService (Services/UserService.asmx).</summary>
  [WebServiceBinding(Name = "UserService", Namespace = Namespace)]
  public class UserService : ServiceProxy
  {
    /// <summary>
    /// Sends login data, records a statistic, reads an internal parameter and reports an error,
    /// each as a single request object passed through ServiceProxy.Invoke with the shared header. A
    /// WebException comes back as a Result with Code set to ConnectionError instead of being
    /// thrown.
    /// </summary>
    public const string Asmx = "Services/UserService.asmx";

    [SoapHeader("ManagedSoapHeaderValue")]
    [SoapDocumentMethod(Namespace + "SendCustomerUserLoginData", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
    public LANVOLIA.V2.Datatypes.Response.Result<bool> SendCustomerUserLoginData(LANVOLIA.KndVerw.V3.Extern.Datatypes.Request.Customer.SendCustomerUserLoginData.SendCustomerUserLoginData_V1 request)
    {
      // Result<bool> payload; Code, not the bool alone, tells whether the server was reached.
      return (LANVOLIA.V2.Datatypes.Response.Result<bool>)Invoke("SendCustomerUserLoginData", new object[] { request })[0];
    }

    [SoapHeader("ManagedSoapHeaderValue")]
    [SoapDocumentMethod(Namespace + "SetStatistic", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
    public LANVOLIA.V2.Datatypes.Response.Result<string> SetStatistic(LANVOLIA.KndVerw.V3.Extern.Datatypes.Request.Session.SetStatistic.SetStatistic_V2 request)
    {
      // SetStatistic returns a string payload; on the connection-error path that payload holds
      // whatever Result's constructor leaves.
      return (LANVOLIA.V2.Datatypes.Response.Result<string>)Invoke("SetStatistic", new object[] { request })[0];
    }

    [SoapHeader("ManagedSoapHeaderValue")]
    [SoapDocumentMethod(Namespace + "GetInternalParameter", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
    public LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.V2.Datatypes.Response.Intern.GetInternalParameterResponse> GetInternalParameter(LANVOLIA.V2.Datatypes.Request.Intern.GetInternalParameterRequest request)
    {
      return (LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.V2.Datatypes.Response.Intern.GetInternalParameterResponse>)Invoke("GetInternalParameter", new object[] { request })[0];
    }

    [SoapHeader("ManagedSoapHeaderValue")]
    [SoapDocumentMethod(Namespace + "SendError", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
    public LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.V2.Datatypes.Response.Intern.SendError.SendErrorResponse_V1> SendError(LANVOLIA.V2.Datatypes.Request.Intern.SendError.SendErrorRequest_V1 request)
    {
      // If the server is unreachable, SendError itself returns ConnectionError with the
      // WebException text. An error report can therefore fail without throwing, and callers must
      // check Code to know it was delivered.
      return (LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.V2.Datatypes.Response.Intern.SendError.SendErrorResponse_V1>)Invoke("SendError", new object[] { request })[0];
    }
  }
}
