<%@ WebService Language="C#" Class="MILATIA.Example.ExampleService" %>
// Example service on ManagedWebService: the configuration loaded by ManagedHttpApplication, the
// session header check and SOAP compression.
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using MILATIA.Web.Services;
using MILATIA.Web.Services.BackTypes;

namespace MILATIA.Example
{
  [WebService(Namespace = "http://milatia.example/")]
  public class ExampleService : ManagedWebService
  {
    /// <summary>
    /// BRUNO_APP_NAME of config.xml.
    /// </summary>
    [WebMethod]
    public string GetAppName()
    {
      return AppName;
    }

    /// <summary>
    /// A call without a session id in the header is rejected.
    /// </summary>
    [WebMethod, SoapHeader("_Header"), ManagedSoapExtension]
    public string GetSessionId()
    {
      return _Header._SID;
    }

    /// <summary>
    /// Request and answer travel compressed; the request element is named apart from the method.
    /// </summary>
    [WebMethod, CompressionExtension, SoapDocumentMethod(RequestElementName = "TextToReverse")]
    public string Reverse(string text)
    {
      char[] chars = text.ToCharArray();
      Array.Reverse(chars);
      return new string(chars);
    }

    /// <summary>
    /// Answers with an error code when the name is not this application's.
    /// </summary>
    [WebMethod]
    public GetBack CheckAppName(string appName)
    {
      GetBack back = new GetBack();
      back.Item = appName == AppName;
      if (!back.Item)
      {
        back.ErrorCode = (int)EApplicationError.Data;
      }
      return back;
    }
  }
}
