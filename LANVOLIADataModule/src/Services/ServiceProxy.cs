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
  }
}
