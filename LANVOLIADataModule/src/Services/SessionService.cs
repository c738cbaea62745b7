// Generated from the operation list of the DataModule services; one method per operation.
using System.Web.Services;
using System.Web.Services.Protocols;

namespace LANVOLIA.DataModule.Services
{
  /// <summary>SOAP proxy of SessionService (services/session.asmx).</summary>
  [WebServiceBinding(Name = "SessionService", Namespace = Namespace)]
  public class SessionService : ServiceProxy
  {
    public const string Asmx = "services/session.asmx";

    [SoapHeader("ManagedSoapHeaderValue")]
    [SoapDocumentMethod(Namespace + "LoginCustomerUser", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
    public LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.KndVerw.V3.Extern.Datatypes.Response.Customer.LoginCustomerUser.LoginCustomerUser_V2> LoginCustomerUser(LANVOLIA.KndVerw.V3.Extern.Datatypes.Request.Customer.LoginCustomerUser.LoginCustomerUserRequest_V1 request)
    {
      return (LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.KndVerw.V3.Extern.Datatypes.Response.Customer.LoginCustomerUser.LoginCustomerUser_V2>)Invoke("LoginCustomerUser", new object[] { request })[0];
    }

    [SoapHeader("ManagedSoapHeaderValue")]
    [SoapDocumentMethod(Namespace + "LogoutCustomerUser", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
    public LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.KndVerw.V3.Extern.Datatypes.Response.Customer.LogoutCustomerUser.LogoutCustomerUser_V1> LogoutCustomerUser(LANVOLIA.KndVerw.V3.Extern.Datatypes.Request.Customer.LogoutCustomerUser.LogoutCustomerUser_V1 request)
    {
      return (LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.KndVerw.V3.Extern.Datatypes.Response.Customer.LogoutCustomerUser.LogoutCustomerUser_V1>)Invoke("LogoutCustomerUser", new object[] { request })[0];
    }

    [SoapHeader("ManagedSoapHeaderValue")]
    [SoapDocumentMethod(Namespace + "Check", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
    public LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.KndVerw.V3.Extern.Datatypes.Response.Session.Check.Check_V1> Check(LANVOLIA.KndVerw.V3.Extern.Datatypes.Request.Session.Check.Check_V1 request)
    {
      return (LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.KndVerw.V3.Extern.Datatypes.Response.Session.Check.Check_V1>)Invoke("Check", new object[] { request })[0];
    }

    [SoapHeader("ManagedSoapHeaderValue")]
    [SoapDocumentMethod(Namespace + "SetParameters", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
    public LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.KndVerw.V3.Extern.Datatypes.Response.Session.SetParameters.SetParameters_V1> SetParameters(LANVOLIA.KndVerw.V3.Extern.Datatypes.Request.Session.SetParameters.SetParameters_V1 request)
    {
      return (LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.KndVerw.V3.Extern.Datatypes.Response.Session.SetParameters.SetParameters_V1>)Invoke("SetParameters", new object[] { request })[0];
    }

    [SoapHeader("ManagedSoapHeaderValue")]
    [SoapDocumentMethod(Namespace + "SendCustomerUserLoginData", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
    public LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.KndVerw.V3.Extern.Datatypes.Response.Customer.SendCustomerUserLoginData.SendCustomerUserLoginData_V1> SendCustomerUserLoginData(LANVOLIA.KndVerw.V3.Extern.Datatypes.Request.Customer.SendCustomerUserLoginData.SendCustomerUserLoginData_V1 request)
    {
      return (LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.KndVerw.V3.Extern.Datatypes.Response.Customer.SendCustomerUserLoginData.SendCustomerUserLoginData_V1>)Invoke("SendCustomerUserLoginData", new object[] { request })[0];
    }

    [SoapHeader("ManagedSoapHeaderValue")]
    [SoapDocumentMethod(Namespace + "SetStatistic", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
    public LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.KndVerw.V3.Extern.Datatypes.Response.Session.SetStatistic.SetStatistic_V2> SetStatistic(LANVOLIA.KndVerw.V3.Extern.Datatypes.Request.Session.SetStatistic.SetStatistic_V2 request)
    {
      return (LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.KndVerw.V3.Extern.Datatypes.Response.Session.SetStatistic.SetStatistic_V2>)Invoke("SetStatistic", new object[] { request })[0];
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
      return (LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.V2.Datatypes.Response.Intern.SendError.SendErrorResponse_V1>)Invoke("SendError", new object[] { request })[0];
    }
  }
}
