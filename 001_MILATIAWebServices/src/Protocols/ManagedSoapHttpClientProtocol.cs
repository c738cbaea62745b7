/*
 * Client proxy base that lets callers set HTTP keep-alive and Expect: 100-continue per proxy,
 * applying both to every outgoing request. It also holds a ManagedSoapHeader value for the session
 * id.
 */
using System;
using System.Web.Services.Protocols;
using System.Net;

namespace MILATIA.Web.Services.Protocols
{
  public class ManagedSoapHttpClientProtocol : SoapHttpClientProtocol
  {
    private ManagedSoapHeader managedSoapHeaderValueField;

    /// <summary>
    /// Both default to true.
    /// </summary>
    private bool _KeepAlive = true;
    private bool _Expect100Continue = true;

    public Boolean Expect100Continue
    {
      get { return _Expect100Continue; }
      set { _Expect100Continue = value; }
    }

    public Boolean KeepAlive
    {
      get { return _KeepAlive; }
      set { _KeepAlive = value; }
    }

    public ManagedSoapHeader ManagedSoapHeaderValue
    {
      get
      {
        return this.managedSoapHeaderValueField;
      }
      set
      {
        this.managedSoapHeaderValueField = value;
      }
    }

    protected override WebRequest GetWebRequest(Uri uri)
    {
      // The cast assumes an HTTP or HTTPS address, for which the base returns an HttpWebRequest.
      HttpWebRequest webRequest = (HttpWebRequest) base.GetWebRequest(uri);

      webRequest.KeepAlive = _KeepAlive;

      if (webRequest.ServicePoint != null)
      {
        // ServicePoint is shared per host, so this setting also affects other requests to the same
        // endpoint.
        webRequest.ServicePoint.Expect100Continue = _Expect100Continue;
      }

      return webRequest;
    }
  }
}
