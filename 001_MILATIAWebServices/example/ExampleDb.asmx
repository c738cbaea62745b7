<%@ WebService Language="C#" Class="MILATIA.Example.ExampleSessionService" %>
// Example service on ManagedWebServiceDb: the session named by the header is read from the session
// database (web.pk_sess), its parameters are changed and saved, and each call is logged.
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using MILATIA.Web.Services;

namespace MILATIA.Example
{
  [WebService(Namespace = "http://milatia.example/")]
  public class ExampleSessionService : ManagedWebServiceDb
  {
    /// <summary>
    /// Counts the calls of the session in its parameter CALLS and returns its user with the count.
    /// </summary>
    [WebMethod, SoapHeader("_Header"), ManagedSoapExtensionDb]
    public string CountCall()
    {
      int calls = ManagedSession.Params.ContainsKey("CALLS") ? (int)ManagedSession.Params["CALLS"] : 0;
      ManagedSession.Params.Add("CALLS", calls + 1);
      ManagedSession.Save();
      ManagedSession.Logs.SaveToLog(Context.Request.UserHostAddress, (string)_Config["BRUNO_APP_NAME"], "CountCall", 1);
      return ManagedSession.Items.USER_NAME + ": " + (calls + 1);
    }
  }
}
