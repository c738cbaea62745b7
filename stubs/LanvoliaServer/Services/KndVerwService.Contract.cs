// Stands in for the product's server: the SOAP contract of KndVerwService (the operations the
// DataModule's proxy of the same name calls), generated from the operation list. Each web method
// runs its implementation (the partial class beside, same name without the "Contract") and
// wraps the value or the error into a Result.
using System.Web.Services;
using System.Web.Services.Protocols;

namespace LanvoliaServer.Services
{
  [WebService(Namespace = ServiceBase.Namespace)]
  [WebServiceBinding(Name = "KndVerwService", Namespace = ServiceBase.Namespace)]
  public partial class KndVerwService : ServiceBase
  {
    [WebMethod, SoapHeader("_Header")]
    public LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.KndVerw.V3.Datatypes.Response.MasterData.GetMasterData.GetMasterData> GetMasterData(LANVOLIA.KndVerw.V3.Datatypes.Request.MasterData.GetMasterDataRequest request)
    {
      return Run(() => DoGetMasterData(request));
    }

    [WebMethod, SoapHeader("_Header")]
    public LANVOLIA.V2.Datatypes.Response.Result<System.DateTime> GetSystemTime(LANVOLIA.V2.Datatypes.Request.MasterData.GetSystemTimeRequest request)
    {
      return Run(() => DoGetSystemTime(request));
    }

    [WebMethod, SoapHeader("_Header")]
    public LANVOLIA.V2.Datatypes.Response.Result<System.Collections.Generic.List<LANVOLIA.KndVerw.V3.Datatypes.MasterData.DynamicFunctionValue>> GetDynamicValues(LANVOLIA.KndVerw.V3.Datatypes.Request.MasterData.GetDynamicValues.GetDynamicValuesRequest_V1 request)
    {
      return Run(() => DoGetDynamicValues(request));
    }

    [WebMethod, SoapHeader("_Header")]
    public LANVOLIA.V2.Datatypes.Response.Result<System.Collections.Generic.List<LANVOLIA.KndVerw.V3.Datatypes.Trader.Trader>> GetTraders(LANVOLIA.KndVerw.V3.Extern.Datatypes.Request.Trader.GetTraders.GetTraders_V1 request)
    {
      return Run(() => DoGetTraders(request));
    }

    [WebMethod, SoapHeader("_Header")]
    public LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.KndVerw.V3.Datatypes.Trader.TraderDetail> GetTraderDetail(LANVOLIA.KndVerw.V3.Datatypes.Request.Trader.GetTraderDetail.GetTraderDetailRequest_V1 request)
    {
      return Run(() => DoGetTraderDetail(request));
    }

    [WebMethod, SoapHeader("_Header")]
    public LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.KndVerw.V3.Datatypes.Response.Trader.SetTrader.SetTraderResponse_V1> SetTrader(LANVOLIA.KndVerw.V3.Datatypes.Request.Trader.SetTrader.SetTraderRequest_V1 request)
    {
      return Run(() => DoSetTrader(request));
    }

    [WebMethod, SoapHeader("_Header")]
    public LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.KndVerw.V3.Datatypes.Response.Trader.CreateSubsystemTrader.CreateSubsystemTraderResponse_V1> CreateSubsystemTrader(LANVOLIA.KndVerw.V3.Datatypes.Request.Trader.CreateSubsystemTrader.CreateSubsystemTraderRequest_V1 request)
    {
      return Run(() => DoCreateSubsystemTrader(request));
    }

    [WebMethod, SoapHeader("_Header")]
    public LANVOLIA.V2.Datatypes.Response.Result<System.Collections.Generic.List<LANVOLIA.KndVerw.V3.Datatypes.MasterData.Hit>> GetTraderHits(LANVOLIA.KndVerw.V3.Datatypes.Request.Trader.GetTraderHits.GetTraderHitsRequest_V1 request)
    {
      return Run(() => DoGetTraderHits(request));
    }

    [WebMethod, SoapHeader("_Header")]
    public LANVOLIA.V2.Datatypes.Response.Result<System.Collections.Generic.List<LANVOLIA.KndVerw.V3.Datatypes.Trader.TraderSearchResult>> GetTraderSearchResults(LANVOLIA.KndVerw.V3.Datatypes.Request.Trader.GetTraderSearchResults.GetTraderSearchResultsRequest_V1 request)
    {
      return Run(() => DoGetTraderSearchResults(request));
    }

    [WebMethod, SoapHeader("_Header")]
    public LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.KndVerw.V3.Datatypes.MasterData.Enums.ESyncType> GetSyncSchemaType(LANVOLIA.KndVerw.V3.Datatypes.Request.Trader.GetDbParams.GetSyncSchemaTypeRequest request)
    {
      return Run(() => DoGetSyncSchemaType(request));
    }

    [WebMethod, SoapHeader("_Header")]
    public LANVOLIA.V2.Datatypes.Response.Result<int> GetNextExternSystemID(LANVOLIA.KndVerw.V3.Datatypes.Request.Trader.GetNextExternSystemID.GetNextExternSystemIDRequest_V1 request)
    {
      return Run(() => DoGetNextExternSystemID(request));
    }

    [WebMethod, SoapHeader("_Header")]
    public LANVOLIA.V2.Datatypes.Response.Result<int> GetNextRoleID(LANVOLIA.KndVerw.V3.Datatypes.Request.Trader.GetNextRoleID.GetNextRoleIDRequest_V1 request)
    {
      return Run(() => DoGetNextRoleID(request));
    }

    [WebMethod, SoapHeader("_Header")]
    public LANVOLIA.V2.Datatypes.Response.Result<System.Collections.Generic.List<LANVOLIA.KndVerw.V3.Datatypes.Trader.TraderModuleMainExternSystemInfo>> GetTraderModuleMainExternSystemInfos(LANVOLIA.KndVerw.V3.Datatypes.Request.Trader.GetTraderModuleMainExternSystemInfos.GetTraderModuleMainExternSystemInfosRequest_V1 request)
    {
      return Run(() => DoGetTraderModuleMainExternSystemInfos(request));
    }

    [WebMethod, SoapHeader("_Header")]
    public LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.KndVerw.V3.Datatypes.Customer.Customer> GetCustomer(LANVOLIA.KndVerw.V3.Datatypes.Request.Customer.GetCustomer.GetCustomerRequest_V1 request)
    {
      return Run(() => DoGetCustomer(request));
    }

    [WebMethod, SoapHeader("_Header")]
    public LANVOLIA.V2.Datatypes.Response.Result<System.Collections.Generic.List<LANVOLIA.KndVerw.V3.Datatypes.Customer.CustomerSearchResult>> GetCustomerSearchResults(LANVOLIA.KndVerw.V3.Datatypes.Request.Customer.GetCustomerSearchResults.GetCustomerSearchResultsRequest_V1 request)
    {
      return Run(() => DoGetCustomerSearchResults(request));
    }

    [WebMethod, SoapHeader("_Header")]
    public LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.KndVerw.V3.Datatypes.Response.Customer.GetCustomerUserCode.GetCustomerUserCodeResponse_V1> GetCustomerUserCode(LANVOLIA.KndVerw.V3.Datatypes.Request.Customer.GetCustomerUserCode.GetCustomerUserCodeRequest_V1 request)
    {
      return Run(() => DoGetCustomerUserCode(request));
    }

    [WebMethod, SoapHeader("_Header")]
    public LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.KndVerw.V3.Datatypes.Customer.CustomerUser> GetCustomerUserData(LANVOLIA.KndVerw.V3.Datatypes.Request.Customer.GetCustomerUserData.GetCustomerUserDataRequest_V1 request)
    {
      return Run(() => DoGetCustomerUserData(request));
    }

    [WebMethod, SoapHeader("_Header")]
    public LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.KndVerw.V3.Datatypes.Response.Customer.GetCustomerActivations.GetCustomerActivationsResponse_V1> GetCustomerActivations(LANVOLIA.KndVerw.V3.Datatypes.Request.Customer.GetCustomerActivations.GetCustomerActivationsRequest_V1 request)
    {
      return Run(() => DoGetCustomerActivations(request));
    }

    [WebMethod, SoapHeader("_Header")]
    public LANVOLIA.V2.Datatypes.Response.Result<System.Collections.Generic.List<LANVOLIA.KndVerw.V3.Datatypes.Customer.CustomerFileEntry>> GetCustomerFile(LANVOLIA.KndVerw.V3.Datatypes.Request.Customer.GetCustomerFile.GetCustomerFileRequest_V1 request)
    {
      return Run(() => DoGetCustomerFile(request));
    }

    [WebMethod, SoapHeader("_Header")]
    public LANVOLIA.V2.Datatypes.Response.Result<System.Collections.Generic.List<LANVOLIA.KndVerw.V3.Datatypes.Customer.CustomerHits>> GetCustomerHits(LANVOLIA.KndVerw.V3.Datatypes.Request.Customer.GetCustomerHits.GetCustomerHitsRequest_V1 request)
    {
      return Run(() => DoGetCustomerHits(request));
    }

    [WebMethod, SoapHeader("_Header")]
    public LANVOLIA.V2.Datatypes.Response.Result<System.Collections.Generic.List<LANVOLIA.KndVerw.V3.Datatypes.MasterData.Hit>> GetCustomerUserHits(LANVOLIA.KndVerw.V3.Datatypes.Request.Customer.GetCustomerUserHits.GetCustomerUserHitsRequest_V1 request)
    {
      return Run(() => DoGetCustomerUserHits(request));
    }

    [WebMethod, SoapHeader("_Header")]
    public LANVOLIA.V2.Datatypes.Response.Result<System.Collections.Generic.List<LANVOLIA.KndVerw.V3.Datatypes.KeyValue>> GetCustomerUserModuleMainAddressLANVOLIA(LANVOLIA.KndVerw.V3.Datatypes.Request.Customer.GetCustomerUserModuleMainAddressLANVOLIA.GetCustomerUserModuleMainAddressLANVOLIARequest_V1 request)
    {
      return Run(() => DoGetCustomerUserModuleMainAddressLANVOLIA(request));
    }

    [WebMethod, SoapHeader("_Header")]
    public LANVOLIA.V2.Datatypes.Response.Result<bool> SetCustomerUserLANVOLIA(LANVOLIA.KndVerw.V3.Datatypes.Request.Customer.SetCustomerUserLANVOLIA.SetCustomerUserLANVOLIARequest_V1 request)
    {
      return Run(() => DoSetCustomerUserLANVOLIA(request));
    }

    [WebMethod, SoapHeader("_Header")]
    public LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.KndVerw.V3.Datatypes.Response.Customer.SetCustomer.SetCustomerResponse_V1> SetCustomer(LANVOLIA.KndVerw.V3.Datatypes.Request.Customer.SetCustomer.SetCustomerRequest_V1 request)
    {
      return Run(() => DoSetCustomer(request));
    }

    [WebMethod, SoapHeader("_Header")]
    public LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.KndVerw.V3.Datatypes.Response.Customer.SetCustomerUser.SetCustomerUserResponse_V1> SetCustomerUser(LANVOLIA.KndVerw.V3.Datatypes.Request.Customer.SetCustomerUser.SetCustomerUserRequest_V1 request)
    {
      return Run(() => DoSetCustomerUser(request));
    }

    [WebMethod, SoapHeader("_Header")]
    public LANVOLIA.V2.Datatypes.Response.Result<LANVOLIA.KndVerw.V3.Datatypes.Response.Customer.ResetCustomerDemo.ResetCustomerDemoResponse_V1> ResetCustomerDemo(LANVOLIA.KndVerw.V3.Datatypes.Request.Customer.ResetCustomerDemo.ResetCustomerDemoRequest_V1 request)
    {
      return Run(() => DoResetCustomerDemo(request));
    }

    [WebMethod, SoapHeader("_Header")]
    public LANVOLIA.V2.Datatypes.Response.Result<bool> IsCustomerMainClient(LANVOLIA.KndVerw.V3.Datatypes.Request.MainClient.IsCustomerMainClient.IsCustomerMainClientRequest_V1 request)
    {
      return Run(() => DoIsCustomerMainClient(request));
    }

    [WebMethod, SoapHeader("_Header")]
    public LANVOLIA.V2.Datatypes.Response.Result<System.Collections.Generic.List<LANVOLIA.KndVerw.V3.Datatypes.Customer.LANVOLIAUser>> GetLANVOLIAUsers(LANVOLIA.KndVerw.V3.Datatypes.Request.Customer.GetLANVOLIAUsers.GetLANVOLIAUsersRequest_V1 request)
    {
      return Run(() => DoGetLANVOLIAUsers(request));
    }

    [WebMethod, SoapHeader("_Header")]
    public LANVOLIA.V2.Datatypes.Response.Result<System.Collections.Generic.List<LANVOLIA.KndVerw.V3.Datatypes.GEOStatistic.CustomerUserLocationEntry>> GetFunctionCallLocationCustomerUsers(LANVOLIA.KndVerw.V3.Datatypes.Request.GEOStatistic.GetFunctionCallLocationCustomerUsersRequest request)
    {
      return Run(() => DoGetFunctionCallLocationCustomerUsers(request));
    }

    [WebMethod, SoapHeader("_Header")]
    public LANVOLIA.V2.Datatypes.Response.Result<System.Collections.Generic.List<LANVOLIA.KndVerw.V3.Datatypes.GEOStatistic.CustomerUserLocationEntry>> GetCustomerUserFunctionEntries(LANVOLIA.KndVerw.V3.Datatypes.Request.GEOStatistic.GetCustomerUserFunctionEntries.GetCustomerUserFunctionEntriesRequest_V1 request)
    {
      return Run(() => DoGetCustomerUserFunctionEntries(request));
    }

    [WebMethod, SoapHeader("_Header")]
    public LANVOLIA.V2.Datatypes.Response.Result<System.Collections.Generic.List<int>> GetTradersGEOStatistic(LANVOLIA.KndVerw.V3.Datatypes.Request.GEOStatistic.GetTraders.GetTradersGEOStatisticRequest_V1 request)
    {
      return Run(() => DoGetTradersGEOStatistic(request));
    }

    [WebMethod, SoapHeader("_Header")]
    public LANVOLIA.V2.Datatypes.Response.Result<System.Collections.Generic.List<LANVOLIA.KndVerw.V3.Datatypes.TMDvd.ResellerCode>> GetResellerCodesV1(LANVOLIA.KndVerw.V3.Datatypes.Request.TMDvd.GetResellerCodesV1Request request)
    {
      return Run(() => DoGetResellerCodesV1(request));
    }

    [WebMethod, SoapHeader("_Header")]
    public LANVOLIA.V2.Datatypes.Response.Result<System.Collections.Generic.List<LANVOLIA.KndVerw.V3.Datatypes.TMDvd.PriceGroup>> GetPriceGroupsV1(LANVOLIA.KndVerw.V3.Datatypes.Request.TMDvd.GetPriceGroupsV1Request request)
    {
      return Run(() => DoGetPriceGroupsV1(request));
    }

    [WebMethod, SoapHeader("_Header")]
    public LANVOLIA.V2.Datatypes.Response.Result<int> GenerateResellerCodesV1(LANVOLIA.KndVerw.V3.Datatypes.Request.TMDvd.GenerateResellerCodesV1Request request)
    {
      return Run(() => DoGenerateResellerCodesV1(request));
    }
  }
}
