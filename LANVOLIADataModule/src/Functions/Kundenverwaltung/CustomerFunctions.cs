/*
 * Passes customer-management calls to the KndVerw service, building each V1 request from the
 * arguments. Most methods hand the Result back unchanged, so the caller must check its Code.
 * IsCustomerMainClient and LANVOLIAUsers go through Connection.Value instead and throw
 * ErrorException on an error code. The user list is the only state and is kept until Clear.
 */
using System;
using System.Collections.Generic;
using LANVOLIA.KndVerw.V3.Datatypes;
using LANVOLIA.KndVerw.V3.Datatypes.Customer;
using LANVOLIA.KndVerw.V3.Datatypes.Customer.Enums;
using LANVOLIA.KndVerw.V3.Datatypes.MasterData;
using LANVOLIA.KndVerw.V3.Datatypes.Request.Customer.GetCustomer;
using LANVOLIA.KndVerw.V3.Datatypes.Request.Customer.GetCustomerActivations;
using LANVOLIA.KndVerw.V3.Datatypes.Request.Customer.GetCustomerFile;
using LANVOLIA.KndVerw.V3.Datatypes.Request.Customer.GetCustomerHits;
using LANVOLIA.KndVerw.V3.Datatypes.Request.Customer.GetCustomerSearchResults;
using LANVOLIA.KndVerw.V3.Datatypes.Request.Customer.GetCustomerUserCode;
using LANVOLIA.KndVerw.V3.Datatypes.Request.Customer.GetCustomerUserData;
using LANVOLIA.KndVerw.V3.Datatypes.Request.Customer.GetCustomerUserHits;
using LANVOLIA.KndVerw.V3.Datatypes.Request.Customer.GetCustomerUserModuleMainAddressLANVOLIA;
using LANVOLIA.KndVerw.V3.Datatypes.Request.Customer.GetLANVOLIAUsers;
using LANVOLIA.KndVerw.V3.Datatypes.Request.Customer.ResetCustomerDemo;
using LANVOLIA.KndVerw.V3.Datatypes.Request.Customer.SetCustomer;
using LANVOLIA.KndVerw.V3.Datatypes.Request.Customer.SetCustomerUser;
using LANVOLIA.KndVerw.V3.Datatypes.Request.Customer.SetCustomerUserLANVOLIA;
using LANVOLIA.KndVerw.V3.Datatypes.Request.MainClient.IsCustomerMainClient;
using LANVOLIA.KndVerw.V3.Datatypes.Response.Customer.GetCustomerActivations;
using LANVOLIA.KndVerw.V3.Datatypes.Response.Customer.GetCustomerUserCode;
using LANVOLIA.KndVerw.V3.Datatypes.Response.Customer.ResetCustomerDemo;
using LANVOLIA.KndVerw.V3.Datatypes.Response.Customer.SetCustomer;
using LANVOLIA.KndVerw.V3.Datatypes.Response.Customer.SetCustomerUser;
using LANVOLIA.V2.Datatypes.Interfaces;
using LANVOLIA.V2.Datatypes.Response;

namespace LANVOLIA.DataModule.Functions.Kundenverwaltung
{
  /// <summary>Customers, their users, codes, hits and files.</summary>
  public class CustomerFunctions
  {
    private readonly DataModule _DataModule;
    /// <summary>
    /// Null until first read and again after Clear.
    /// </summary>
    private List<LANVOLIAUser> _LANVOLIAUsers;

    internal CustomerFunctions(DataModule dataModule)
    {
      _DataModule = dataModule;
    }

    private Services.KndVerwService Service
    {
      // Looked up on every access rather than kept in a field.
      get { return KundenverwaltungFunctions.Service(_DataModule); }
    }

    internal void Clear()
    {
      _LANVOLIAUsers = null;
    }

    public Result<Customer> GetCustomer(int ikndnr)
    {
      return Service.GetCustomer(new GetCustomerRequest_V1 { IKndNr = ikndnr });
    }

    public Result<List<CustomerSearchResult>> GetCustomerSearchResults(short search, string searchString, int trader)
    {
      // The language sent is the application language (SprNrApp), not the data language used by
      // the catalogue calls.
      return Service.GetCustomerSearchResults(new GetCustomerSearchResultsRequest_V1 { Search = search, SearchString = searchString, Trader = trader, LanguageID = _DataModule.Settings.SprNrApp });
    }

    public Result<GetCustomerUserCodeResponse_V1> GetCustomerUserCode(ECodeMode mode, int trader, int? ikndnr, short? lfdnr, string kndNr, short moduleMain, List<short> moduleSubs, short? codeVersion, string pcCode, bool test, bool ignoreActivationCount)
    {
      GetCustomerUserCodeRequest_V1 request = new GetCustomerUserCodeRequest_V1
      {
        Mode = mode, Trader = trader, IKndNr = ikndnr, LfdNr = lfdnr, KndNr = kndNr, ModuleMain = moduleMain, ModuleSubs = moduleSubs,
        CodeVersion = codeVersion, PCCode = pcCode, Test = test, IgnoreActivationCount = ignoreActivationCount
      };
      // Every argument goes into the request as given; null values for the nullable customer, user
      // and code version are passed on as null.
      return Service.GetCustomerUserCode(request);
    }

    public Result<CustomerUser> GetCustomerUserData(int ikndnr, int lfdnr)
    {
      // The user number arrives as int but the request holds a short; the cast does not check, so
      // 40000 becomes -25536.
      return Service.GetCustomerUserData(new GetCustomerUserDataRequest_V1 { IKndNr = ikndnr, LfdNr = (short)lfdnr });
    }

    public Result<GetCustomerActivationsResponse_V1> GetCustomerActivations(int traderID, int ikndnr, short module, short versionID)
    {
      return Service.GetCustomerActivations(new GetCustomerActivationsRequest_V1 { TraderID = traderID, IKndNr = ikndnr, Module = module, VersionID = versionID });
    }

    public Result<List<CustomerFileEntry>> GetCustomerFile(short catalogID)
    {
      return Service.GetCustomerFile(new GetCustomerFileRequest_V1 { CatalogID = catalogID });
    }

    /// <summary>Hits per customer; the fourth argument is not used by the server. Note the order: to, then from.</summary>
    public Result<List<CustomerHits>> GetCustomerHits(int? trader, short moduleMain, int? ikndnr, object unused, DateTime dateTo, DateTime dateFrom)
    {
      // The fourth argument is never put into the request. The dates are assigned by name, so a
      // caller passing from before to gets the range reversed: (…, 1 March, 31 March) sends
      // DateFrom 31 March and DateTo 1 March.
      return Service.GetCustomerHits(new GetCustomerHitsRequest_V1 { Trader = trader, ModuleMain = moduleMain, IKndNr = ikndnr, DateFrom = dateFrom, DateTo = dateTo });
    }

    /// <summary>Hits of a customer's users per day; note the order: to, then from.</summary>
    public Result<List<Hit>> GetCustomerUserHits(short moduleMain, int ikndnr, short? lfdnr, DateTime dateTo, DateTime dateFrom)
    {
      // A null user number is sent as null; the dates are assigned by name, as in GetCustomerHits.
      return Service.GetCustomerUserHits(new GetCustomerUserHitsRequest_V1 { ModuleMain = moduleMain, IKndNr = ikndnr, LfdNr = lfdnr, DateFrom = dateFrom, DateTo = dateTo });
    }

    /// <summary>The address settings of the logged-in user.</summary>
    public Result<List<KeyValue>> GetCustomerUserModuleMainAddressLANVOLIA()
    {
      // The request is sent empty; no customer or user number is passed from here.
      return Service.GetCustomerUserModuleMainAddressLANVOLIA(new GetCustomerUserModuleMainAddressLANVOLIARequest_V1());
    }

    /// <summary>Saves the address (and, when given, the new password) of the logged-in user.</summary>
    public Result<bool> SetCustomerUserLANVOLIA(List<KeyValue> address, string password)
    {
      // A null password is passed on as null.
      return Service.SetCustomerUserLANVOLIA(new SetCustomerUserLANVOLIARequest_V1 { Address = address, Password = password });
    }

    public Result<SetCustomerResponse_V1> SetCustomer(Customer customer)
    {
      return Service.SetCustomer(new SetCustomerRequest_V1 { Customer = customer });
    }

    public Result<SetCustomerUserResponse_V1> SetCustomerUser(int ikndnr, CustomerUser customerUser)
    {
      return Service.SetCustomerUser(new SetCustomerUserRequest_V1 { IKndNr = ikndnr, CustomerUser = customerUser });
    }

    public Result<ResetCustomerDemoResponse_V1> ResetCustomerDemo(int ikndnr)
    {
      return Service.ResetCustomerDemo(new ResetCustomerDemoRequest_V1 { IKndNr = ikndnr });
    }

    public bool IsCustomerMainClient(int ikndnr)
    {
      // Unlike the other calls here, an error code throws ErrorException instead of coming back in
      // a Result.
      return Connection.Value(Service.IsCustomerMainClient(new IsCustomerMainClientRequest_V1 { IKndNr = ikndnr }));
    }

    /// <summary>
    /// Whether the logged-in user may see a user of the customer being edited (asked only for
    /// users whose own rights are limited to themselves): only his own user number.
    /// </summary>
    public bool IsCustomerUserVisibleForCurrentUser(CustomerUser customerUser)
    {
      // Gives false when nobody is logged in, for example after ClearData has set CurrentUser to
      // null; with current user 3, only a customer user with LfdNr 3 is visible.
      return _DataModule.CurrentUser != null && customerUser.LfdNr == _DataModule.CurrentUser.LfdNr;
    }

    public List<LANVOLIAUser> LANVOLIAUsers
    {
      // If the call throws, the field stays null and the next read asks the server again.
      get { return _LANVOLIAUsers ?? (_LANVOLIAUsers = Connection.Value(Service.GetLANVOLIAUsers(new GetLANVOLIAUsersRequest_V1()))); }
    }
  }
}
