// Generated from the operation list of the DataModule services; one method per operation.
using System.Web.Services;
using System.Web.Services.Protocols;

namespace LANVOLIA.DataModule.Services
{
  /// <summary>SOAP proxy of KndVerwService (Services/KndVerwService.asmx).</summary>
  [WebServiceBinding(Name = "KndVerwService", Namespace = Namespace)]
  public class KndVerwService : ServiceProxy
  {
    /// <summary>
    /// Each public method sends one document-style SOAP operation to this proxy's endpoint and
    /// returns the server's Result wrapper, cast to that operation's concrete type. All calls go
    /// through ServiceProxy.Invoke. On a WebException it looks the method up again by the name
    /// string and builds an empty Result of its return type, so the string, the method name and the
    /// declared return type must stay in step. Asmx is the relative path that
    /// ServiceProxy.Configure appends to the trimmed, slash-terminated base URL to form Url. Every
    /// method sends the one header object that the ServiceProxy constructor creates for the
    /// instance.
    /// </summary>
    public const string Asmx = "Services/KndVerwService.asmx";

    /// <summary>
    /// ManagedSoapHeaderValue is the header member filled in by the ServiceProxy constructor. With
    /// SoapHeader's default direction it is written into the request only and is not read back from
    /// the response. The action is the shared Namespace followed by the operation name, and the
    /// request and response elements use that same Namespace.
    /// </summary>
    [SoapHeader("ManagedSoapHeaderValue")]
    [SoapDocumentMethod(Namespace + "GetMasterData", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
    public LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.KndVerw.V3.Datatypes.Response.MasterData.GetMasterData.GetMasterData> GetMasterData(LANVOLIA.KndVerw.V3.Datatypes.Request.MasterData.GetMasterDataRequest request)
    {
      // Element 0 of the returned array is the return value. If the server can't be reached,
      // ServiceProxy.Invoke calls GetType().GetMethod("GetMasterData") to learn the return type.
      // Renaming or overloading this method without changing the string therefore breaks the
      // connection-error path: a missing name yields null there, and an overload makes the lookup
      // ambiguous.
      return (LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.KndVerw.V3.Datatypes.Response.MasterData.GetMasterData.GetMasterData>)Invoke("GetMasterData", new object[] { request })[0];
    }

    /// <summary>
    /// Callers should check the Result's Code before reading the DateTime. An unreachable server
    /// yields a Result&lt;DateTime&gt; object instead of an exception.
    /// </summary>
    [SoapHeader("ManagedSoapHeaderValue")]
    [SoapDocumentMethod(Namespace + "GetSystemTime", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
    public LANVOLIA.V2.Datatypes.Response.Result<System.DateTime> GetSystemTime(LANVOLIA.V2.Datatypes.Request.MasterData.GetSystemTimeRequest request)
    {
      // The cast also holds on the connection-error path, because that object is created from this
      // method's declared return type.
      return (LANVOLIA.V2.Datatypes.Response.Result<System.DateTime>)Invoke("GetSystemTime", new object[] { request })[0];
    }

    /// <summary>
    /// The request type carries a _V1 suffix while the operation name does not; only the operation
    /// name goes into the action and the reflection lookup.
    /// </summary>
    [SoapHeader("ManagedSoapHeaderValue")]
    [SoapDocumentMethod(Namespace + "GetDynamicValues", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
    public LANVOLIA.V2.Datatypes.Response.Result<System.Collections.Generic.List<LANVOLIA.KndVerw.V3.Datatypes.MasterData.DynamicFunctionValue>> GetDynamicValues(LANVOLIA.KndVerw.V3.Datatypes.Request.MasterData.GetDynamicValues.GetDynamicValuesRequest_V1 request)
    {
      // On a connection failure the Result is made by Activator.CreateInstance. Whether the list
      // inside is then null or empty depends on Result's constructor, not on this proxy.
      return (LANVOLIA.V2.Datatypes.Response.Result<System.Collections.Generic.List<LANVOLIA.KndVerw.V3.Datatypes.MasterData.DynamicFunctionValue>>)Invoke("GetDynamicValues", new object[] { request })[0];
    }

    /// <summary>
    /// ServiceProxy.Invoke catches only WebException; any other exception thrown by the base Invoke
    /// passes through this method unchanged and reaches the caller.
    /// </summary>
    [SoapHeader("ManagedSoapHeaderValue")]
    [SoapDocumentMethod(Namespace + "GetTraders", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
    public LANVOLIA.V2.Datatypes.Response.Result<System.Collections.Generic.List<LANVOLIA.KndVerw.V3.Datatypes.Trader.Trader>> GetTraders(LANVOLIA.KndVerw.V3.Extern.Datatypes.Request.Trader.GetTraders.GetTraders_V1 request)
    {
      // The request object is the single element of the argument array, in the position of the
      // method's only parameter.
      return (LANVOLIA.V2.Datatypes.Response.Result<System.Collections.Generic.List<LANVOLIA.KndVerw.V3.Datatypes.Trader.Trader>>)Invoke("GetTraders", new object[] { request })[0];
    }

    [SoapHeader("ManagedSoapHeaderValue")]
    [SoapDocumentMethod(Namespace + "GetTraderDetail", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
    public LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.KndVerw.V3.Datatypes.Trader.TraderDetail> GetTraderDetail(LANVOLIA.KndVerw.V3.Datatypes.Request.Trader.GetTraderDetail.GetTraderDetailRequest_V1 request)
    {
      // Returns one TraderDetail in the wrapper rather than a list; the rule of reading Code first
      // applies the same way.
      return (LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.KndVerw.V3.Datatypes.Trader.TraderDetail>)Invoke("GetTraderDetail", new object[] { request })[0];
    }

    /// <summary>
    /// Whether the server acted on the request before a WebException is not visible here. The proxy
    /// maps a failure before sending and one after to the same ConnectionError, so that code alone
    /// does not show the request went unprocessed.
    /// </summary>
    [SoapHeader("ManagedSoapHeaderValue")]
    [SoapDocumentMethod(Namespace + "SetTrader", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
    public LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.KndVerw.V3.Datatypes.Response.Trader.SetTrader.SetTraderResponse_V1> SetTrader(LANVOLIA.KndVerw.V3.Datatypes.Request.Trader.SetTrader.SetTraderRequest_V1 request)
    {
      // On that path ErrorMessage is the WebException's own Message text, not a message from the
      // server.
      return (LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.KndVerw.V3.Datatypes.Response.Trader.SetTrader.SetTraderResponse_V1>)Invoke("SetTrader", new object[] { request })[0];
    }

    /// <summary>
    /// The attribute values differ from the neighbouring methods only in the operation name.
    /// Copying a method block means changing that name in both the attribute and the Invoke string.
    /// </summary>
    [SoapHeader("ManagedSoapHeaderValue")]
    [SoapDocumentMethod(Namespace + "CreateSubsystemTrader", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
    public LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.KndVerw.V3.Datatypes.Response.Trader.CreateSubsystemTrader.CreateSubsystemTraderResponse_V1> CreateSubsystemTrader(LANVOLIA.KndVerw.V3.Datatypes.Request.Trader.CreateSubsystemTrader.CreateSubsystemTraderRequest_V1 request)
    {
      // Same mapping as above: a ConnectionError result here does not show whether the server
      // handled the request, so a retry should not assume it was never processed.
      return (LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.KndVerw.V3.Datatypes.Response.Trader.CreateSubsystemTrader.CreateSubsystemTraderResponse_V1>)Invoke("CreateSubsystemTrader", new object[] { request })[0];
    }

    [SoapHeader("ManagedSoapHeaderValue")]
    [SoapDocumentMethod(Namespace + "GetTraderHits", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
    public LANVOLIA.V2.Datatypes.Response.Result<System.Collections.Generic.List<LANVOLIA.KndVerw.V3.Datatypes.MasterData.Hit>> GetTraderHits(LANVOLIA.KndVerw.V3.Datatypes.Request.Trader.GetTraderHits.GetTraderHitsRequest_V1 request)
    {
      // Hit is the same MasterData type that GetCustomerUserHits returns, so both calls share one
      // result shape.
      return (LANVOLIA.V2.Datatypes.Response.Result<System.Collections.Generic.List<LANVOLIA.KndVerw.V3.Datatypes.MasterData.Hit>>)Invoke("GetTraderHits", new object[] { request })[0];
    }

    [SoapHeader("ManagedSoapHeaderValue")]
    [SoapDocumentMethod(Namespace + "GetTraderSearchResults", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
    public LANVOLIA.V2.Datatypes.Response.Result<System.Collections.Generic.List<LANVOLIA.KndVerw.V3.Datatypes.Trader.TraderSearchResult>> GetTraderSearchResults(LANVOLIA.KndVerw.V3.Datatypes.Request.Trader.GetTraderSearchResults.GetTraderSearchResultsRequest_V1 request)
    {
      // The search-result list comes back as the base Invoke returns it; this method neither
      // filters nor sorts it.
      return (LANVOLIA.V2.Datatypes.Response.Result<System.Collections.Generic.List<LANVOLIA.KndVerw.V3.Datatypes.Trader.TraderSearchResult>>)Invoke("GetTraderSearchResults", new object[] { request })[0];
    }

    [SoapHeader("ManagedSoapHeaderValue")]
    [SoapDocumentMethod(Namespace + "GetSyncSchemaType", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
    public LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.KndVerw.V3.Datatypes.MasterData.Enums.ESyncType> GetSyncSchemaType(LANVOLIA.KndVerw.V3.Datatypes.Request.Trader.GetDbParams.GetSyncSchemaTypeRequest request)
    {
      // The ESyncType payload is an enum. After a connection failure it holds whatever value
      // Result's constructor leaves, so it must not be read as a real schema type unless Code
      // shows the call reached the server.
      return (LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.KndVerw.V3.Datatypes.MasterData.Enums.ESyncType>)Invoke("GetSyncSchemaType", new object[] { request })[0];
    }

    [SoapHeader("ManagedSoapHeaderValue")]
    [SoapDocumentMethod(Namespace + "GetNextExternSystemID", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
    public LANVOLIA.V2.Datatypes.Response.Result<int> GetNextExternSystemID(LANVOLIA.KndVerw.V3.Datatypes.Request.Trader.GetNextExternSystemID.GetNextExternSystemIDRequest_V1 request)
    {
      // Trace for an unreachable server: base.Invoke throws a WebException, and
      // ServiceProxy.Invoke creates a new Result<int>. It sets Code to ConnectionError and
      // ErrorMessage to ex.Message, then returns a one-element array. Index 0 and this cast turn
      // that array back into the Result<int> handed to the caller.
      return (LANVOLIA.V2.Datatypes.Response.Result<int>)Invoke("GetNextExternSystemID", new object[] { request })[0];
    }

    [SoapHeader("ManagedSoapHeaderValue")]
    [SoapDocumentMethod(Namespace + "GetNextRoleID", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
    public LANVOLIA.V2.Datatypes.Response.Result<int> GetNextRoleID(LANVOLIA.KndVerw.V3.Datatypes.Request.Trader.GetNextRoleID.GetNextRoleIDRequest_V1 request)
    {
      // Same Result<int> shape as GetNextExternSystemID; the int payload is meaningful only when
      // the call actually reached the server.
      return (LANVOLIA.V2.Datatypes.Response.Result<int>)Invoke("GetNextRoleID", new object[] { request })[0];
    }

    [SoapHeader("ManagedSoapHeaderValue")]
    [SoapDocumentMethod(Namespace + "GetTraderModuleMainExternSystemInfos", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
    public LANVOLIA.V2.Datatypes.Response.Result<System.Collections.Generic.List<LANVOLIA.KndVerw.V3.Datatypes.Trader.TraderModuleMainExternSystemInfo>> GetTraderModuleMainExternSystemInfos(LANVOLIA.KndVerw.V3.Datatypes.Request.Trader.GetTraderModuleMainExternSystemInfos.GetTraderModuleMainExternSystemInfosRequest_V1 request)
    {
      // The operation name string is long and must match the C# method name character for
      // character, because the connection-error path finds the method by it.
      return (LANVOLIA.V2.Datatypes.Response.Result<System.Collections.Generic.List<LANVOLIA.KndVerw.V3.Datatypes.Trader.TraderModuleMainExternSystemInfo>>)Invoke("GetTraderModuleMainExternSystemInfos", new object[] { request })[0];
    }

    [SoapHeader("ManagedSoapHeaderValue")]
    [SoapDocumentMethod(Namespace + "GetCustomer", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
    public LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.KndVerw.V3.Datatypes.Customer.Customer> GetCustomer(LANVOLIA.KndVerw.V3.Datatypes.Request.Customer.GetCustomer.GetCustomerRequest_V1 request)
    {
      // Single Customer payload. On failure the proxy returns a Result<Customer> object rather
      // than null, so a null check on the return value does not detect errors.
      return (LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.KndVerw.V3.Datatypes.Customer.Customer>)Invoke("GetCustomer", new object[] { request })[0];
    }

    [SoapHeader("ManagedSoapHeaderValue")]
    [SoapDocumentMethod(Namespace + "GetCustomerSearchResults", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
    public LANVOLIA.V2.Datatypes.Response.Result<System.Collections.Generic.List<LANVOLIA.KndVerw.V3.Datatypes.Customer.CustomerSearchResult>> GetCustomerSearchResults(LANVOLIA.KndVerw.V3.Datatypes.Request.Customer.GetCustomerSearchResults.GetCustomerSearchResultsRequest_V1 request)
    {
      // Search results come as a list of CustomerSearchResult rather than full Customer objects;
      // GetCustomer is the call that returns a single Customer.
      return (LANVOLIA.V2.Datatypes.Response.Result<System.Collections.Generic.List<LANVOLIA.KndVerw.V3.Datatypes.Customer.CustomerSearchResult>>)Invoke("GetCustomerSearchResults", new object[] { request })[0];
    }

    [SoapHeader("ManagedSoapHeaderValue")]
    [SoapDocumentMethod(Namespace + "GetCustomerUserCode", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
    public LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.KndVerw.V3.Datatypes.Response.Customer.GetCustomerUserCode.GetCustomerUserCodeResponse_V1> GetCustomerUserCode(LANVOLIA.KndVerw.V3.Datatypes.Request.Customer.GetCustomerUserCode.GetCustomerUserCodeRequest_V1 request)
    {
      // The payload is a dedicated GetCustomerUserCodeResponse_V1 object inside the Result, so
      // callers unwrap twice: first the Result, then the response object.
      return (LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.KndVerw.V3.Datatypes.Response.Customer.GetCustomerUserCode.GetCustomerUserCodeResponse_V1>)Invoke("GetCustomerUserCode", new object[] { request })[0];
    }

    [SoapHeader("ManagedSoapHeaderValue")]
    [SoapDocumentMethod(Namespace + "GetCustomerUserData", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
    public LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.KndVerw.V3.Datatypes.Customer.CustomerUser> GetCustomerUserData(LANVOLIA.KndVerw.V3.Datatypes.Request.Customer.GetCustomerUserData.GetCustomerUserDataRequest_V1 request)
    {
      // Returns a CustomerUser, a different type from the LANVOLIAUser items returned by
      // GetLANVOLIAUsers.
      return (LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.KndVerw.V3.Datatypes.Customer.CustomerUser>)Invoke("GetCustomerUserData", new object[] { request })[0];
    }

    [SoapHeader("ManagedSoapHeaderValue")]
    [SoapDocumentMethod(Namespace + "GetCustomerActivations", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
    public LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.KndVerw.V3.Datatypes.Response.Customer.GetCustomerActivations.GetCustomerActivationsResponse_V1> GetCustomerActivations(LANVOLIA.KndVerw.V3.Datatypes.Request.Customer.GetCustomerActivations.GetCustomerActivationsRequest_V1 request)
    {
      // The activation data is wrapped in its own response object inside the Result, as with
      // GetCustomerUserCode.
      return (LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.KndVerw.V3.Datatypes.Response.Customer.GetCustomerActivations.GetCustomerActivationsResponse_V1>)Invoke("GetCustomerActivations", new object[] { request })[0];
    }

    [SoapHeader("ManagedSoapHeaderValue")]
    [SoapDocumentMethod(Namespace + "GetCustomerFile", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
    public LANVOLIA.V2.Datatypes.Response.Result<System.Collections.Generic.List<LANVOLIA.KndVerw.V3.Datatypes.Customer.CustomerFileEntry>> GetCustomerFile(LANVOLIA.KndVerw.V3.Datatypes.Request.Customer.GetCustomerFile.GetCustomerFileRequest_V1 request)
    {
      // The proxy hands the CustomerFileEntry list back as received and does not page or merge it.
      return (LANVOLIA.V2.Datatypes.Response.Result<System.Collections.Generic.List<LANVOLIA.KndVerw.V3.Datatypes.Customer.CustomerFileEntry>>)Invoke("GetCustomerFile", new object[] { request })[0];
    }

    [SoapHeader("ManagedSoapHeaderValue")]
    [SoapDocumentMethod(Namespace + "GetCustomerHits", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
    public LANVOLIA.V2.Datatypes.Response.Result<System.Collections.Generic.List<LANVOLIA.KndVerw.V3.Datatypes.Customer.CustomerHits>> GetCustomerHits(LANVOLIA.KndVerw.V3.Datatypes.Request.Customer.GetCustomerHits.GetCustomerHitsRequest_V1 request)
    {
      // CustomerHits is a Customer-namespace type, unlike the MasterData Hit used by the trader
      // and customer-user hit calls.
      return (LANVOLIA.V2.Datatypes.Response.Result<System.Collections.Generic.List<LANVOLIA.KndVerw.V3.Datatypes.Customer.CustomerHits>>)Invoke("GetCustomerHits", new object[] { request })[0];
    }

    [SoapHeader("ManagedSoapHeaderValue")]
    [SoapDocumentMethod(Namespace + "GetCustomerUserHits", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
    public LANVOLIA.V2.Datatypes.Response.Result<System.Collections.Generic.List<LANVOLIA.KndVerw.V3.Datatypes.MasterData.Hit>> GetCustomerUserHits(LANVOLIA.KndVerw.V3.Datatypes.Request.Customer.GetCustomerUserHits.GetCustomerUserHitsRequest_V1 request)
    {
      return (LANVOLIA.V2.Datatypes.Response.Result<System.Collections.Generic.List<LANVOLIA.KndVerw.V3.Datatypes.MasterData.Hit>>)Invoke("GetCustomerUserHits", new object[] { request })[0];
    }

    [SoapHeader("ManagedSoapHeaderValue")]
    [SoapDocumentMethod(Namespace + "GetCustomerUserModuleMainAddressLANVOLIA", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
    public LANVOLIA.V2.Datatypes.Response.Result<System.Collections.Generic.List<LANVOLIA.KndVerw.V3.Datatypes.KeyValue>> GetCustomerUserModuleMainAddressLANVOLIA(LANVOLIA.KndVerw.V3.Datatypes.Request.Customer.GetCustomerUserModuleMainAddressLANVOLIA.GetCustomerUserModuleMainAddressLANVOLIARequest_V1 request)
    {
      // The operation name ends in the literal suffix LANVOLIA. That suffix is part of both the
      // action string and the lookup name and cannot be dropped from just one of them.
      return (LANVOLIA.V2.Datatypes.Response.Result<System.Collections.Generic.List<LANVOLIA.KndVerw.V3.Datatypes.KeyValue>>)Invoke("GetCustomerUserModuleMainAddressLANVOLIA", new object[] { request })[0];
    }

    [SoapHeader("ManagedSoapHeaderValue")]
    [SoapDocumentMethod(Namespace + "SetCustomerUserLANVOLIA", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
    public LANVOLIA.V2.Datatypes.Response.Result<bool> SetCustomerUserLANVOLIA(LANVOLIA.KndVerw.V3.Datatypes.Request.Customer.SetCustomerUserLANVOLIA.SetCustomerUserLANVOLIARequest_V1 request)
    {
      // Result<bool>: a false payload and a failed call are different things, so read Code first.
      return (LANVOLIA.V2.Datatypes.Response.Result<bool>)Invoke("SetCustomerUserLANVOLIA", new object[] { request })[0];
    }

    [SoapHeader("ManagedSoapHeaderValue")]
    [SoapDocumentMethod(Namespace + "SetCustomer", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
    public LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.KndVerw.V3.Datatypes.Response.Customer.SetCustomer.SetCustomerResponse_V1> SetCustomer(LANVOLIA.KndVerw.V3.Datatypes.Request.Customer.SetCustomer.SetCustomerRequest_V1 request)
    {
      // As with SetTrader, a ConnectionError result does not show whether the server processed the
      // request.
      return (LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.KndVerw.V3.Datatypes.Response.Customer.SetCustomer.SetCustomerResponse_V1>)Invoke("SetCustomer", new object[] { request })[0];
    }

    [SoapHeader("ManagedSoapHeaderValue")]
    [SoapDocumentMethod(Namespace + "SetCustomerUser", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
    public LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.KndVerw.V3.Datatypes.Response.Customer.SetCustomerUser.SetCustomerUserResponse_V1> SetCustomerUser(LANVOLIA.KndVerw.V3.Datatypes.Request.Customer.SetCustomerUser.SetCustomerUserRequest_V1 request)
    {
      // SetCustomerUser is a separate operation from SetCustomerUserLANVOLIA above, with its own
      // request and response types.
      return (LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.KndVerw.V3.Datatypes.Response.Customer.SetCustomerUser.SetCustomerUserResponse_V1>)Invoke("SetCustomerUser", new object[] { request })[0];
    }

    [SoapHeader("ManagedSoapHeaderValue")]
    [SoapDocumentMethod(Namespace + "ResetCustomerDemo", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
    public LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.KndVerw.V3.Datatypes.Response.Customer.ResetCustomerDemo.ResetCustomerDemoResponse_V1> ResetCustomerDemo(LANVOLIA.KndVerw.V3.Datatypes.Request.Customer.ResetCustomerDemo.ResetCustomerDemoRequest_V1 request)
    {
      // The same reasoning about ConnectionError and retries applies: the proxy cannot tell
      // whether the request was processed before the failure.
      return (LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.KndVerw.V3.Datatypes.Response.Customer.ResetCustomerDemo.ResetCustomerDemoResponse_V1>)Invoke("ResetCustomerDemo", new object[] { request })[0];
    }

    [SoapHeader("ManagedSoapHeaderValue")]
    [SoapDocumentMethod(Namespace + "IsCustomerMainClient", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
    public LANVOLIA.V2.Datatypes.Response.Result<bool> IsCustomerMainClient(LANVOLIA.KndVerw.V3.Datatypes.Request.MainClient.IsCustomerMainClient.IsCustomerMainClientRequest_V1 request)
    {
      // When the server is unreachable the caller still gets a Result<bool>, so Code decides
      // whether the bool answers the question.
      return (LANVOLIA.V2.Datatypes.Response.Result<bool>)Invoke("IsCustomerMainClient", new object[] { request })[0];
    }

    [SoapHeader("ManagedSoapHeaderValue")]
    [SoapDocumentMethod(Namespace + "GetLANVOLIAUsers", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
    public LANVOLIA.V2.Datatypes.Response.Result<System.Collections.Generic.List<LANVOLIA.KndVerw.V3.Datatypes.Customer.LANVOLIAUser>> GetLANVOLIAUsers(LANVOLIA.KndVerw.V3.Datatypes.Request.Customer.GetLANVOLIAUsers.GetLANVOLIAUsersRequest_V1 request)
    {
      // Like the other list calls, this returns the list inside Result and never a bare list.
      return (LANVOLIA.V2.Datatypes.Response.Result<System.Collections.Generic.List<LANVOLIA.KndVerw.V3.Datatypes.Customer.LANVOLIAUser>>)Invoke("GetLANVOLIAUsers", new object[] { request })[0];
    }

    [SoapHeader("ManagedSoapHeaderValue")]
    [SoapDocumentMethod(Namespace + "GetFunctionCallLocationCustomerUsers", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
    public LANVOLIA.V2.Datatypes.Response.Result<System.Collections.Generic.List<LANVOLIA.KndVerw.V3.Datatypes.GEOStatistic.CustomerUserLocationEntry>> GetFunctionCallLocationCustomerUsers(LANVOLIA.KndVerw.V3.Datatypes.Request.GEOStatistic.GetFunctionCallLocationCustomerUsersRequest request)
    {
      // This call and GetCustomerUserFunctionEntries return the same CustomerUserLocationEntry
      // list type from different request types, so one code path can handle both results.
      return (LANVOLIA.V2.Datatypes.Response.Result<System.Collections.Generic.List<LANVOLIA.KndVerw.V3.Datatypes.GEOStatistic.CustomerUserLocationEntry>>)Invoke("GetFunctionCallLocationCustomerUsers", new object[] { request })[0];
    }

    [SoapHeader("ManagedSoapHeaderValue")]
    [SoapDocumentMethod(Namespace + "GetCustomerUserFunctionEntries", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
    public LANVOLIA.V2.Datatypes.Response.Result<System.Collections.Generic.List<LANVOLIA.KndVerw.V3.Datatypes.GEOStatistic.CustomerUserLocationEntry>> GetCustomerUserFunctionEntries(LANVOLIA.KndVerw.V3.Datatypes.Request.GEOStatistic.GetCustomerUserFunctionEntries.GetCustomerUserFunctionEntriesRequest_V1 request)
    {
      return (LANVOLIA.V2.Datatypes.Response.Result<System.Collections.Generic.List<LANVOLIA.KndVerw.V3.Datatypes.GEOStatistic.CustomerUserLocationEntry>>)Invoke("GetCustomerUserFunctionEntries", new object[] { request })[0];
    }

    [SoapHeader("ManagedSoapHeaderValue")]
    [SoapDocumentMethod(Namespace + "GetTradersGEOStatistic", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
    public LANVOLIA.V2.Datatypes.Response.Result<System.Collections.Generic.List<int>> GetTradersGEOStatistic(LANVOLIA.KndVerw.V3.Datatypes.Request.GEOStatistic.GetTraders.GetTradersGEOStatisticRequest_V1 request)
    {
      // The payload is a bare list of integers with no item type; this proxy attaches no meaning
      // to them.
      return (LANVOLIA.V2.Datatypes.Response.Result<System.Collections.Generic.List<int>>)Invoke("GetTradersGEOStatistic", new object[] { request })[0];
    }

    [SoapHeader("ManagedSoapHeaderValue")]
    [SoapDocumentMethod(Namespace + "GetResellerCodesV1", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
    public LANVOLIA.V2.Datatypes.Response.Result<System.Collections.Generic.List<LANVOLIA.KndVerw.V3.Datatypes.TMDvd.ResellerCode>> GetResellerCodesV1(LANVOLIA.KndVerw.V3.Datatypes.Request.TMDvd.GetResellerCodesV1Request request)
    {
      // This call and GetPriceGroupsV1 each return a list of their own TMDvd types inside the
      // Result.
      return (LANVOLIA.V2.Datatypes.Response.Result<System.Collections.Generic.List<LANVOLIA.KndVerw.V3.Datatypes.TMDvd.ResellerCode>>)Invoke("GetResellerCodesV1", new object[] { request })[0];
    }

    [SoapHeader("ManagedSoapHeaderValue")]
    [SoapDocumentMethod(Namespace + "GetPriceGroupsV1", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
    public LANVOLIA.V2.Datatypes.Response.Result<System.Collections.Generic.List<LANVOLIA.KndVerw.V3.Datatypes.TMDvd.PriceGroup>> GetPriceGroupsV1(LANVOLIA.KndVerw.V3.Datatypes.Request.TMDvd.GetPriceGroupsV1Request request)
    {
      return (LANVOLIA.V2.Datatypes.Response.Result<System.Collections.Generic.List<LANVOLIA.KndVerw.V3.Datatypes.TMDvd.PriceGroup>>)Invoke("GetPriceGroupsV1", new object[] { request })[0];
    }

    /// <summary>
    /// The V1 suffix is part of the operation name that the action and the lookup use, not a
    /// separate version argument.
    /// </summary>
    [SoapHeader("ManagedSoapHeaderValue")]
    [SoapDocumentMethod(Namespace + "GenerateResellerCodesV1", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
    public LANVOLIA.V2.Datatypes.Response.Result<int> GenerateResellerCodesV1(LANVOLIA.KndVerw.V3.Datatypes.Request.TMDvd.GenerateResellerCodesV1Request request)
    {
      // Returns an int in the Result. A ConnectionError result does not show whether the server
      // carried out the request.
      return (LANVOLIA.V2.Datatypes.Response.Result<int>)Invoke("GenerateResellerCodesV1", new object[] { request })[0];
    }
  }
}
