/*
 * Holds one shared client for each of five SOAP services and keeps their address, proxy,
 * connection options and session header in step. Init must run first: it creates the clients and
 * their headers and subscribes to the user's session id changes. Each public property checks the
 * session before handing out its client, while the Set_ and Init_ methods apply one setting to the
 * fields directly. When the session id changes, the new id is copied into every header and the
 * data version is sent again.
 */
using System;
using Lanvolia.Client;

namespace Lanvolia.Client.Globals
{
  public class Services
  {
    public static LANVOLIA.Program.Service.Export.Service _Export;
    public static LANVOLIA.Program.Service.GenArt.Service _GenArt;
    public static LANVOLIA.Program.Service.HandFlt.Service _HandFlt;
    public static LANVOLIA.Program.Service.Krit.Service _Krit;
    public static LANVOLIA.Program.Service.Tree_Parts.Service _Tree_Parts;

    private static string ASMX_Export = "old/export.asmx";
    private static string ASMX_GenArt = "old/genart.asmx";
    private static string ASMX_HandFlt = "old/handflt.asmx";
    private static string ASMX_Krit = "old/krit.asmx";
    private static string ASMX_Tree_Parts = "old/tree_parts.asmx";

    /// <summary>
    /// Kept from Init so the properties can check the session and the version can be sent as a
    /// session parameter.
    /// </summary>
    private static LANVOLIA.DataModule.DataModule _DataModule;

    /// <summary>
    /// Calling it again would create new clients and subscribe the session handler a second time.
    /// </summary>
    public static void Init(LANVOLIA.DataModule.DataModule dataModule)
    {
      _Export = new LANVOLIA.Program.Service.Export.Service();
      _GenArt = new LANVOLIA.Program.Service.GenArt.Service();
      _HandFlt = new LANVOLIA.Program.Service.HandFlt.Service();
      _Krit = new LANVOLIA.Program.Service.Krit.Service();
      _Tree_Parts = new LANVOLIA.Program.Service.Tree_Parts.Service();

      _Export.Timeout = 3600000; // 1 hour

      _Export.ManagedSoapHeaderValue = new MILATIA.Web.Services.ManagedSoapHeader();
      _GenArt.ManagedSoapHeaderValue = new MILATIA.Web.Services.ManagedSoapHeader();
      _HandFlt.ManagedSoapHeaderValue = new MILATIA.Web.Services.ManagedSoapHeader();
      _Krit.ManagedSoapHeaderValue = new MILATIA.Web.Services.ManagedSoapHeader();
      _Tree_Parts.ManagedSoapHeaderValue = new MILATIA.Web.Services.ManagedSoapHeader();

      _DataModule = dataModule;
      _DataModule.Functions.User.SessionIDChanged += User_SessionIDChanged;
    }

    /// <summary>
    /// Reading this or any of the four sibling properties runs CheckSession first, so each use of a
    /// client goes through that check.
    /// </summary>
    public static LANVOLIA.Program.Service.Export.Service Export
    {
      get { _DataModule.Functions.User.CheckSession(); return _Export; }
    }

    public static LANVOLIA.Program.Service.GenArt.Service GenArt
    {
      get { _DataModule.Functions.User.CheckSession(); return _GenArt; }
    }

    public static LANVOLIA.Program.Service.HandFlt.Service HandFlt
    {
      get { _DataModule.Functions.User.CheckSession(); return _HandFlt; }
    }

    public static LANVOLIA.Program.Service.Krit.Service Krit
    {
      get { _DataModule.Functions.User.CheckSession(); return _Krit; }
    }

    public static LANVOLIA.Program.Service.Tree_Parts.Service Tree_Parts
    {
      get { _DataModule.Functions.User.CheckSession(); return _Tree_Parts; }
    }

    /// <summary>
    /// All five clients must carry the same id, so every header is updated together. The version is
    /// resent only once LIDs are loaded, and any exception from it is swallowed, so the header
    /// updates above stand regardless.
    /// </summary>
    private static void User_SessionIDChanged(string value)
    {
      _Export.ManagedSoapHeaderValue._SID = value;
      _GenArt.ManagedSoapHeaderValue._SID = value;
      _HandFlt.ManagedSoapHeaderValue._SID = value;
      _Krit.ManagedSoapHeaderValue._SID = value;
      _Tree_Parts.ManagedSoapHeaderValue._SID = value;

      try
      {
        if(_DataModule.Functions.Katalog.LIDs != null)
          Set_Version(_DataModule.Settings.CurrentLID.VersionData);
      }
      catch
      { }
    }

    /// <summary>
    /// Applied to all five clients, as is Set_Expect100Continue below.
    /// </summary>
    public static void Set_KeepAlive(bool value)
    {
      _Export.KeepAlive = value;
      _GenArt.KeepAlive = value;
      _HandFlt.KeepAlive = value;
      _Krit.KeepAlive = value;
      _Tree_Parts.KeepAlive = value;
    }
    public static void Set_Expect100Continue(bool value)
    {
      _Export.Expect100Continue = value;
      _GenArt.Expect100Continue = value;
      _HandFlt.Expect100Continue = value;
      _Krit.Expect100Continue = value;
      _Tree_Parts.Expect100Continue = value;
    }
    /// <summary>
    /// These forward to each client's own Init, one service at a time.
    /// </summary>
    public static void Init_Export() { _Export.Init(); }
    public static void Init_GenArt() { _GenArt.Init(); }
    public static void Init_HandFlt() { _HandFlt.Init(); }
    public static void Init_Krit() { _Krit.Init(); }
    public static void Init_Tree_Parts() { _Tree_Parts.Init(); }
    public static void Set_URL(string url, MILATIA.Net.Proxy proxy)
    {
      // url must be non-empty after trimming, or the index below throws. "srv/lanvolia " becomes
      // "srv/lanvolia/", and the Krit client then gets "srv/lanvolia/old/krit.asmx".
      url = url.Trim();
      if(url[url.Length - 1] != '/')
        url += "/";

      _Export.Url = url + ASMX_Export;
      _GenArt.Url = url + ASMX_GenArt;
      _HandFlt.Url = url + ASMX_HandFlt;
      _Krit.Url = url + ASMX_Krit;
      _Tree_Parts.Url = url + ASMX_Tree_Parts;

      // One proxy, chosen for the base address, is shared by all five clients.
      System.Net.IWebProxy Web_Proxy = proxy.GetWebProxy(url);
      _Export.Proxy = Web_Proxy;
      _GenArt.Proxy = Web_Proxy;
      _HandFlt.Proxy = Web_Proxy;
      _Krit.Proxy = Web_Proxy;
      _Tree_Parts.Proxy = Web_Proxy;
    }
    /// <summary>
    /// Sends the version as the DATA_VERSION session parameter; vid 5 is sent as the string "5".
    /// </summary>
    public static void Set_Version(short vid)
    {
      System.Collections.Generic.Dictionary<string, LANVOLIA.KndVerw.V3.Extern.Datatypes.Session.SessionParameter.SessionParameter_V1> sessionParameters = new System.Collections.Generic.Dictionary<string, LANVOLIA.KndVerw.V3.Extern.Datatypes.Session.SessionParameter.SessionParameter_V1>();
      sessionParameters["DATA_VERSION"] = new LANVOLIA.KndVerw.V3.Extern.Datatypes.Session.SessionParameter.SessionParameter_V1 { Parameter = "DATA_VERSION", Value = vid.ToString() };
      _DataModule.Functions.User.SetSessionParameters(sessionParameters);
    }
  }
}
