// Stands in for the product's server: the SOAP contract of UserService (the operations the
// DataModule's proxy of the same name calls), generated from the operation list. Each web method
// runs its implementation (the partial class beside, same name without the "Contract") and
// wraps the value or the error into a Result.
using System.Web.Services;
using System.Web.Services.Protocols;

namespace LanvoliaServer.Services
{
  [WebService(Namespace = ServiceBase.Namespace)]
  [WebServiceBinding(Name = "UserService", Namespace = ServiceBase.Namespace)]
  public partial class UserService : ServiceBase
  {
    [WebMethod, SoapHeader("_Header"), NoSession]
    public LANVOLIA.V2.Datatypes.Response.Result<bool> SendCustomerUserLoginData(LANVOLIA.KndVerw.V3.Extern.Datatypes.Request.Customer.SendCustomerUserLoginData.SendCustomerUserLoginData_V1 request)
    {
      return Run(() => DoSendCustomerUserLoginData(request));
    }

    [WebMethod, SoapHeader("_Header")]
    public LANVOLIA.V2.Datatypes.Response.Result<string> SetStatistic(LANVOLIA.KndVerw.V3.Extern.Datatypes.Request.Session.SetStatistic.SetStatistic_V2 request)
    {
      return Run(() => DoSetStatistic(request));
    }

    [WebMethod, SoapHeader("_Header")]
    public LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.V2.Datatypes.Response.Intern.GetInternalParameterResponse> GetInternalParameter(LANVOLIA.V2.Datatypes.Request.Intern.GetInternalParameterRequest request)
    {
      return Run(() => DoGetInternalParameter(request));
    }

    [WebMethod, SoapHeader("_Header")]
    public LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.V2.Datatypes.Response.Intern.SendError.SendErrorResponse_V1> SendError(LANVOLIA.V2.Datatypes.Request.Intern.SendError.SendErrorRequest_V1 request)
    {
      return Run(() => DoSendError(request));
    }
  }
}
