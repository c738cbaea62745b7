using System;
using System.Collections.Generic;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserModuleAddOnKey;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums.AddOn;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Request.Customer.SendCustomerUserLoginData;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Response.Customer.LoginCustomerUser;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Session.SessionParameter;
using LANVOLIA.V2.Datatypes.Response;
using MILATIA;
using MILATIA.Enums;
using SendLoginDataResponse = LANVOLIA.KndVerw.V3.Extern.Datatypes.Response.Customer.SendCustomerUserLoginData.SendCustomerUserLoginData_V1;

namespace LANVOLIA.DataModule.Functions
{
  /// <summary>Login, logout and the session of the user.</summary>
  public class UserFunctions
  {
    /// <summary>Key of the add-on key value that holds a customer-management URL.</summary>
    public const short KeyWebServiceUrl = 89;

    private readonly DataModule _DataModule;
    private string _Username;
    private string _Password;
    private short? _CatalogID;

    internal UserFunctions(DataModule dataModule)
    {
      _DataModule = dataModule;
    }

    /// <summary>Raised with the new session id after every login (also the silent one of CheckSession).</summary>
    public event NormGenericDelegate<string> SessionIDChanged;

    private Connection Connection
    {
      get { return _DataModule.Functions.Connection; }
    }

    /// <summary>
    /// Logs the user in at the base URL. When that service cannot be reached, the login goes to the
    /// customer-management fallback URL instead and the DataModule runs in restricted mode.
    /// </summary>
    public Result<LoginCustomerUser_V2> LoginCustomerUser(string username, string password, short? catalogID)
    {
      string fallbackUrl = _DataModule.Settings.WebServices.KndVerwFallbackUrl;
      Result<LoginCustomerUser_V2> result = Connection.Session.LoginCustomerUser(username, password, catalogID);
      bool restricted = false;
      if (result.Code == EError.ConnectionError && !string.IsNullOrEmpty(fallbackUrl) && fallbackUrl.Trim() != (_DataModule.WebServicesBaseUrl ?? "").Trim())
      {
        _DataModule.KndVerwWebServiceUrl = fallbackUrl;
        result = Connection.KndVerwSession.LoginCustomerUser(username, password, catalogID);
        restricted = true;
      }

      if (result.Code != EError.None)
        return result;

      _Username = username;
      _Password = password;
      _CatalogID = catalogID;
      _DataModule.IsRestrictedMode = restricted;
      _DataModule.CurrentUser = result.Value.CustomerUser;
      _DataModule.SetRights();
      if (restricted)
      {
        _DataModule.CustomerManagementSID = result.Value.SessionID;
      }
      else
      {
        SetSessionID(result.Value.SessionID);
        _DataModule.KndVerwWebServiceUrl = GetKndVerwUrl();
        _DataModule.CustomerManagementSID = null;
      }
      return result;
    }

    /// <summary>
    /// The customer-management URL of the user: the add-on URL chosen in the settings
    /// (KndVerwUrlID, 0 = the first), else the fallback URL of the settings.
    /// </summary>
    internal string GetKndVerwUrl()
    {
      int urlID = _DataModule.Settings.WebServices.KndVerwUrlID != 0 ? _DataModule.Settings.WebServices.KndVerwUrlID : 1;
      CustomerUserModuleAddOnKey_V1 addOnKey = _DataModule.CurrentUser != null ? _DataModule.CurrentUser.GetAddOnKey(EAddOn.CustomerWebServiceUrls3, urlID) : null;
      if (addOnKey != null && addOnKey.KeyValues != null && addOnKey.KeyValues.ContainsKey(KeyWebServiceUrl) && !string.IsNullOrEmpty(addOnKey.KeyValues[KeyWebServiceUrl].Value))
        return addOnKey.KeyValues[KeyWebServiceUrl].Value;
      return _DataModule.Settings.WebServices.KndVerwFallbackUrl;
    }

    /// <summary>
    /// The session id for the customer-management service: logs in there with the user's
    /// credentials when there is no session yet.
    /// </summary>
    internal void EnsureCustomerManagementSession()
    {
      if (_DataModule.CustomerManagementSID != null || _Username == null)
        return;
      Result<LoginCustomerUser_V2> result = Connection.KndVerwSession.LoginCustomerUser(_Username, _Password, _CatalogID);
      _DataModule.CustomerManagementSID = Connection.Value(result).SessionID;
    }

    public void LogoutCustomerUser()
    {
      if (_DataModule.SessionID != null)
        Connection.Session.LogoutCustomerUser();
      _Username = null;
      _Password = null;
      SetSessionID(null);
    }

    /// <summary>
    /// Asks the server whether the session is still valid; an expired one is replaced by a new
    /// login with the same credentials.
    /// </summary>
    public void CheckSession()
    {
      if (_Username == null || _DataModule.IsRestrictedMode)
        return;
      Result<KndVerw.V3.Extern.Datatypes.Response.Session.Check.Check_V1> result = Connection.Session.Check();
      if (result.Code == EError.None && result.Value.Valid)
        return;

      Result<LoginCustomerUser_V2> login = Connection.Session.LoginCustomerUser(_Username, _Password, _CatalogID);
      SetSessionID(Connection.Value(login).SessionID);
    }

    public void SetSessionParameters(Dictionary<string, SessionParameter_V1> parameters)
    {
      Connection.Value(Connection.Session.SetParameters(new List<SessionParameter_V1>(parameters.Values).ToArray()));
    }

    /// <summary>Asks the server to mail the login data of username (the lost-password dialog).</summary>
    public Result<SendLoginDataResponse> SendCustomerUserLoginData(string username)
    {
      SendCustomerUserLoginData_V1 request = new SendCustomerUserLoginData_V1
      {
        Username = username,
        MailSubject = _DataModule.LanguageManager.GetText(10008),
        CatalogID = _DataModule.Settings.LoginInfo.CatalogID ?? 0,
      };
      // The server answers with the success flag alone (request and response share one XML type name).
      Result<bool> result = Connection.User.SendCustomerUserLoginData(request);
      return new Result<SendLoginDataResponse> { Code = result.Code, LogId = result.LogId, ErrorMessage = result.ErrorMessage, Value = new SendLoginDataResponse { Success = result.Value } };
    }

    private void SetSessionID(string sessionID)
    {
      _DataModule.SessionID = sessionID;
      NormGenericDelegate<string> handler = SessionIDChanged;
      if (handler != null)
        handler(sessionID);
    }
  }
}
