using LANVOLIA.DataModule.Services;
using LANVOLIA.V2.Datatypes.Response;
using MILATIA.Enums;

namespace LANVOLIA.DataModule.Functions
{
  /// <summary>
  /// The service proxies, made on first use with the DataModule's connection values and the
  /// session id of their login. Reset drops them after the connection values changed.
  /// </summary>
  public class Connection
  {
    private readonly DataModule _DataModule;
    private SessionService _Session;
    private UserService _User;
    private SessionService _KndVerwSession;
    private CatalogService _Catalog;
    private CatalogDataService _CatalogData;
    private KndVerwService _KndVerw;

    internal Connection(DataModule dataModule)
    {
      _DataModule = dataModule;
    }

    public void Reset()
    {
      _Session = null;
      _User = null;
      _KndVerwSession = null;
      _Catalog = null;
      _CatalogData = null;
      _KndVerw = null;
    }

    /// <summary>Login and session calls at the base URL.</summary>
    public SessionService Session
    {
      get { return Prepare(_Session ?? (_Session = Create(new SessionService(), SessionService.Asmx, _DataModule.WebServicesBaseUrl)), _DataModule.SessionID); }
    }

    public UserService User
    {
      get { return Prepare(_User ?? (_User = Create(new UserService(), UserService.Asmx, _DataModule.WebServicesBaseUrl)), _DataModule.SessionID); }
    }

    /// <summary>Login and logout of the customer-management session at KndVerwWebServiceUrl.</summary>
    public SessionService KndVerwSession
    {
      get { return Prepare(_KndVerwSession ?? (_KndVerwSession = Create(new SessionService(), SessionService.Asmx, _DataModule.KndVerwWebServiceUrl)), _DataModule.CustomerManagementSID); }
    }

    public CatalogService Catalog
    {
      get { return Prepare(_Catalog ?? (_Catalog = Create(new CatalogService(), CatalogService.Asmx, _DataModule.WebServicesBaseUrl)), _DataModule.SessionID); }
    }

    public CatalogDataService CatalogData
    {
      get { return Prepare(_CatalogData ?? (_CatalogData = Create(new CatalogDataService(), CatalogDataService.Asmx, _DataModule.WebServicesBaseUrl)), _DataModule.SessionID); }
    }

    /// <summary>Customer management at KndVerwWebServiceUrl, with its own session.</summary>
    public KndVerwService KndVerw
    {
      get { return Prepare(_KndVerw ?? (_KndVerw = Create(new KndVerwService(), KndVerwService.Asmx, _DataModule.KndVerwWebServiceUrl)), _DataModule.CustomerManagementSID); }
    }

    private T Create<T>(T proxy, string asmx, string baseUrl) where T : ServiceProxy
    {
      proxy.Configure(baseUrl, asmx, _DataModule.WebServicesProxy, _DataModule.WebServiceKeepAlive, _DataModule.WebServiceExpect100Continue);
      return proxy;
    }

    private static T Prepare<T>(T proxy, string sessionID) where T : ServiceProxy
    {
      proxy.ManagedSoapHeaderValue._SID = sessionID;
      return proxy;
    }

    /// <summary>For the calls answered yes or no: true only when the result has no error and is true.</summary>
    public static bool Success(Result<bool> result)
    {
      return result.Code == EError.None && result.Value;
    }

    /// <summary>The value of a result, or ErrorException when it carries an error code.</summary>
    public static T Value<T>(Result<T> result)
    {
      if (result.Code != EError.None)
        throw new ErrorException(result);
      return result.Value;
    }
  }
}
