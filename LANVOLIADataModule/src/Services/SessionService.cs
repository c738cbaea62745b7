// Generated from the operation list of the DataModule services; one method per operation.
using System.Web.Services;
using System.Web.Services.Protocols;

namespace LANVOLIA.DataModule.Services
{
  /// <summary>SOAP proxy of SessionService (Services/Session.asmx).</summary>
  [WebServiceBinding(Name = "SessionService", Namespace = Namespace)]
  public class SessionService : ServiceProxy
  {
    /// <summary>
    /// Sends a login with plain arguments, a check, a logout and a parameter setter through
    /// ServiceProxy.Invoke, each with the shared header and each unwrapped from element 0. Asmx is
    /// the relative path Configure appends to the base URL; it is Session.asmx, not
    /// SessionService.asmx.
    /// </summary>
    public const string Asmx = "Services/Session.asmx";

    [SoapHeader("ManagedSoapHeaderValue")]
    [SoapDocumentMethod(Namespace + "LoginCustomerUser", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
    public LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.KndVerw.V3.Extern.Datatypes.Response.Customer.LoginCustomerUser.LoginCustomerUser_V2> LoginCustomerUser(string username, string password, short? catalogID)
    {
      // The three arguments go into the array in signature order: username, password, catalogID.
      // Because catalogID is nullable, the array may hold null in that position.
      return (LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.KndVerw.V3.Extern.Datatypes.Response.Customer.LoginCustomerUser.LoginCustomerUser_V2>)Invoke("LoginCustomerUser", new object[] { username, password, catalogID })[0];
    }

    [SoapHeader("ManagedSoapHeaderValue")]
    [SoapDocumentMethod(Namespace + "Check", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
    public LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.KndVerw.V3.Extern.Datatypes.Response.Session.Check.Check_V1> Check()
    {
      // Check has no parameters, so an empty array is passed; the shared header is the only thing
      // this code attaches to the call.
      return (LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.KndVerw.V3.Extern.Datatypes.Response.Session.Check.Check_V1>)Invoke("Check", new object[] {  })[0];
    }

    [SoapHeader("ManagedSoapHeaderValue")]
    [SoapDocumentMethod(Namespace + "LogoutCustomerUser", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
    public LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.KndVerw.V3.Extern.Datatypes.Response.Customer.LogoutCustomerUser.LogoutCustomerUser_V1> LogoutCustomerUser()
    {
      return (LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.KndVerw.V3.Extern.Datatypes.Response.Customer.LogoutCustomerUser.LogoutCustomerUser_V1>)Invoke("LogoutCustomerUser", new object[] {  })[0];
    }

    [SoapHeader("ManagedSoapHeaderValue")]
    [SoapDocumentMethod(Namespace + "SetParameters", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
    public LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.KndVerw.V3.Extern.Datatypes.Response.Session.SetParameters.SetParameters_V1> SetParameters(LANVOLIA.KndVerw.V3.Extern.Datatypes.Session.SessionParameter.SessionParameter_V1[] parameters)
    {
      // The parameter array is wrapped as one element of a new object array. Passing it directly
      // could let array covariance treat its items as separate arguments.
      return (LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.KndVerw.V3.Extern.Datatypes.Response.Session.SetParameters.SetParameters_V1>)Invoke("SetParameters", new object[] { parameters })[0];
    }
  }
}
