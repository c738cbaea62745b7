using System;
using System.Web.Services;
using MILATIA.Web.Services;
using MILATIA.Web.Services.Protocols;

namespace LANVOLIA.DataModule.Services
{
  /// <summary>
  /// Base of the SOAP proxies of the DataModule's services: the XML namespace they share with the
  /// server, the URL (base URL + the service's .asmx path) and the session-id header.
  /// </summary>
  public abstract class ServiceProxy : ManagedSoapHttpClientProtocol
  {
    public const string Namespace = "http://lanvolia.local/";

    protected ServiceProxy()
    {
      ManagedSoapHeaderValue = new ManagedSoapHeader();
    }

    /// <summary>Points the proxy at baseUrl + asmx with the connection values of the DataModule.</summary>
    internal void Configure(string baseUrl, string asmx, MILATIA.Net.Proxy proxy, bool keepAlive, bool expect100Continue)
    {
      if (string.IsNullOrEmpty(baseUrl))
        throw new InvalidOperationException("No service URL is set.");
      baseUrl = baseUrl.Trim();
      if (!baseUrl.EndsWith("/"))
        baseUrl += "/";
      Url = baseUrl + asmx;
      KeepAlive = keepAlive;
      Expect100Continue = expect100Continue;
      if (proxy != null)
        Proxy = proxy.GetWebProxy(Url);
    }

    /// <summary>
    /// Calls the operation. A server that cannot be reached (WebException) comes back as the
    /// operation's result with the code ConnectionError, which the callers show with its text.
    /// </summary>
    protected new object[] Invoke(string methodName, object[] parameters)
    {
      try
      {
        return base.Invoke(methodName, parameters);
      }
      catch (System.Net.WebException ex)
      {
        var result = (LANVOLIA.V2.Datatypes.Interfaces.IResult)Activator.CreateInstance(GetType().GetMethod(methodName).ReturnType);
        result.Code = MILATIA.Enums.EError.ConnectionError;
        result.ErrorMessage = ex.Message;
        return new object[] { result };
      }
    }
  }
}
