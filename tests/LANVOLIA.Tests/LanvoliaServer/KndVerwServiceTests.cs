/*
 * Exercises the customer-management SOAP service against one host process that ServerFixture
 * starts for the whole class. xUnit builds a new instance of the class for each test. The
 * constructor therefore logs in as admin again every time, and most tests use that proxy. The
 * first test opens its own session as lake. All tests share one server and its seed data, so
 * users, customers, traders, reseller codes, a changed password and reset activations written by
 * one test are made on the same server the others query.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LANVOLIA.DataModule.Services;
using LANVOLIA.KndVerw.V3.Datatypes;
using LANVOLIA.KndVerw.V3.Datatypes.Customer;
using LANVOLIA.KndVerw.V3.Datatypes.Customer.Enums;
using LANVOLIA.KndVerw.V3.Datatypes.Request.Customer.GetCustomerActivations;
using LANVOLIA.KndVerw.V3.Datatypes.Request.Customer.GetCustomerUserCode;
using LANVOLIA.KndVerw.V3.Datatypes.Request.Customer.GetCustomerUserHits;
using LANVOLIA.KndVerw.V3.Datatypes.Request.Customer.GetCustomerUserModuleMainAddressLANVOLIA;
using LANVOLIA.KndVerw.V3.Datatypes.Request.Customer.ResetCustomerDemo;
using LANVOLIA.KndVerw.V3.Datatypes.Request.Customer.SetCustomer;
using LANVOLIA.KndVerw.V3.Datatypes.Request.Customer.SetCustomerUser;
using LANVOLIA.KndVerw.V3.Datatypes.Request.Customer.SetCustomerUserLANVOLIA;
using LANVOLIA.KndVerw.V3.Datatypes.Request.GEOStatistic.GetCustomerUserFunctionEntries;
using LANVOLIA.KndVerw.V3.Datatypes.Request.TMDvd;
using LANVOLIA.KndVerw.V3.Datatypes.Request.Trader.CreateSubsystemTrader;
using LANVOLIA.KndVerw.V3.Datatypes.Request.Trader.GetTraderDetail;
using LANVOLIA.KndVerw.V3.Datatypes.Request.Trader.GetTraderSearchResults;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Request.Trader.GetTraders;
using MILATIA.Enums;
using Xunit;
using Trader = LANVOLIA.KndVerw.V3.Datatypes.Trader.Trader;

namespace LANVOLIA.Tests.LanvoliaServer
{
    /// <summary>The stand-in's KndVerwService (customer management) through the DataModule's proxy.</summary>
    public class KndVerwServiceTests : IClassFixture<ServerFixture>
    {
        /// <summary>
        /// Kept so a test can open proxies for users other than admin.
        /// </summary>
        private readonly ServerFixture server;
        private readonly KndVerwService service;

        public KndVerwServiceTests(ServerFixture server)
        {
            this.server = server;
            // The helper logs in with the user name as the password.
            service = UserServiceTests.Proxy<KndVerwService>(server, KndVerwService.Asmx, "admin");
        }

        [Fact]
        public void UserDataChangesTheAddressAndThePassword()
        {
            // The test uses its own session, so the change applies to lake and not to admin. After
            // this test, lake's password on this server is newlake, and the helper could no longer
            // log lake in.
            KndVerwService own = UserServiceTests.Proxy<KndVerwService>(server, KndVerwService.Asmx, "lake");
            // Only the company entry is sent. The read-back below picks that key out with Single,
            // so it has to appear exactly once.
            List<KeyValue> address = new List<KeyValue> { new KeyValue { Key = (short)EAddressKey.Company, Value = "Garage Lake Ltd." } };
            // One call sets both the address and the new password.
            Assert.True(own.SetCustomerUserLANVOLIA(new SetCustomerUserLANVOLIARequest_V1 { Address = address, Password = "newlake" }).Value);
            Assert.Equal("Garage Lake Ltd.", own.GetCustomerUserModuleMainAddressLANVOLIA(new GetCustomerUserModuleMainAddressLANVOLIARequest_V1()).Value.Single(k => k.Key == (short)EAddressKey.Company).Value);
            // A session proxy without a session header is enough for login calls.
            SessionService session = new SessionService { Url = server.BaseUrl + SessionService.Asmx, Timeout = ServerFixture.CallTimeout };
            // The old password, which the helper used to log in a moment ago, is now refused.
            Assert.Equal(EError.LOGIN_PASSWORT_WRONG_1, session.LoginCustomerUser("lake", "lake", null).Code);
            Assert.Equal(EError.None, session.LoginCustomerUser("lake", "newlake", null).Code);
        }

        [Fact]
        public void UsersOfACustomerGetTheNextNumberAndUniqueNames()
        {
            // Customer 2 gets a new user with running number 2, the one after its existing user.
            Assert.Equal(2, service.SetCustomerUser(new SetCustomerUserRequest_V1 { IKndNr = 2, CustomerUser = new CustomerUser() }).Value.LfdNr);
            // The first new user was named after the customer number; the name is taken now.
            CustomerUser same = new CustomerUser
            {
                ModuleMains = new List<CustomerUserModuleMain> { new CustomerUserModuleMain { Module = 1, KeySettings = new List<KeyValue> { new KeyValue { Key = (short)EKey.Username, Value = "S-0100-2" } } } },
            };
            // Adding a user with that same name to a different customer (3) is refused, so names
            // must be unique across customers, not only within one.
            Assert.Equal(EError.DBDuplicateKey, service.SetCustomerUser(new SetCustomerUserRequest_V1 { IKndNr = 3, CustomerUser = same }).Code);
            // A customer is deleted with his users.
            int added = service.SetCustomer(new SetCustomerRequest_V1 { Customer = new Customer { Trader = 2000 } }).Value.IKndNr;
            service.SetCustomerUser(new SetCustomerUserRequest_V1 { IKndNr = added, CustomerUser = new CustomerUser() });
            // Deletion is a SetCustomer with Deleted set. It succeeds although the customer still
            // has the user just added.
            Assert.Equal(EError.None, service.SetCustomer(new SetCustomerRequest_V1 { Customer = new Customer { IKndNr = added, Deleted = true } }).Code);
        }

        [Fact]
        public void ResettingADemoDropsItsActivations()
        {
            GetCustomerUserCodeRequest_V1 activate = new GetCustomerUserCodeRequest_V1 { Mode = ECodeMode.ActivateFromServer, Trader = 2000, IKndNr = 3, LfdNr = 1, ModuleMain = 1, CodeVersion = 1, PCCode = "PC-LAKE" };
            // This call activates module 1 for user 1 of customer 3 on the PC code PC-LAKE.
            string code = service.GetCustomerUserCode(activate).Value.Code;
            activate.Test = true;
            // With Test set, the same request returns the same code. The Single check below runs
            // after both calls.
            Assert.Equal(code, service.GetCustomerUserCode(activate).Value.Code);
            GetCustomerActivationsRequest_V1 activations = new GetCustomerActivationsRequest_V1 { TraderID = 2000, IKndNr = 3, Module = 1, VersionID = 1 };
            Assert.Single(service.GetCustomerActivations(activations).Value.Activations);
            // The reset names only the customer, with no trader, module or user.
            Assert.True(service.ResetCustomerDemo(new ResetCustomerDemoRequest_V1 { IKndNr = 3 }).Value.Success);
            Assert.Empty(service.GetCustomerActivations(activations).Value.Activations);
        }

        [Fact]
        public void UserHitsCountOnlyTheDaysAsked()
        {
            // The result may hold entries with Count 0, which the assert filters out.
            var hits = service.GetCustomerUserHits(new GetCustomerUserHitsRequest_V1 { IKndNr = 2, LfdNr = 1, ModuleMain = 1, DateFrom = new DateTime(2026, 12, 2), DateTo = new DateTime(2026, 12, 31) }).Value;
            // Exactly one entry in the asked range has hits, 55 of them. Hits outside the range
            // must not be counted into it.
            Assert.Equal(new[] { 55 }, hits.Where(h => h.Count > 0).Select(h => h.Count).ToArray());
        }

        [Fact]
        public void SubsystemTradersInheritTheModulesOfTheirParent()
        {
            // The request names neither a catalogue nor a parent. The asserts below expect
            // catalogue 101 and the module list of trader 1000 anyway.
            int id = service.CreateSubsystemTrader(new CreateSubsystemTraderRequest_V1 { Trader = new Trader { Bez = "North branch" } }).Value.TraderID;
            // GetTraders filtered by catalogue 101 must contain the new trader exactly once,
            // carrying that catalogue.
            Assert.Equal(new short[] { 101 }, service.GetTraders(new GetTraders_V1 { CatalogID = 101 }).Value.Where(t => t.ID == id).Select(t => t.CatalogID).ToArray());
            int parentModules = service.GetTraderDetail(new GetTraderDetailRequest_V1 { Trader = 1000, Language = 4 }).Value.ModuleSubs.Count;
            // Only the module counts of parent and child are compared, both read in the same
            // language.
            Assert.Equal(parentModules, service.GetTraderDetail(new GetTraderDetailRequest_V1 { Trader = id, Language = 4 }).Value.ModuleSubs.Count);
        }

        [Fact]
        public void TraderLookupGivesEachMainModuleOfTheCatalogueNumberWithItsExternSystems()
        {
            var hits = service.GetTraderSearchResults(new GetTraderSearchResultsRequest_V1 { CatalogID = 201 }).Value;
            // The expected result is two hits, both for trader 2000, with main modules 1 and 2.
            // The second has an empty extern-system description, so the joined string keeps its
            // trailing space.
            Assert.Equal(new[] { "2000 1 Dealer system South", "2000 2 " }, hits.Select(h => h.TraderID + " " + h.ModuleMainID + " " + h.ExternalSystemDescription).ToArray());
        }

        [Fact]
        public void ResellerCodesAreNewAndNeedAPeriod()
        {
            // The list request calls the module Module, while the generate request below calls it
            // ModuleMain.
            GetResellerCodesV1Request list = new GetResellerCodesV1Request { TraderID = 1000, Module = 22, Version = 2 };
            GenerateResellerCodesV1Request generate = new GenerateResellerCodesV1Request { TraderID = 1000, ModuleMain = 22, Version = 2, PriceGroupID = 1, Amount = 3, LicenseFrom = new DateTime(2027, 1, 1), LicenseTo = new DateTime(2027, 12, 31) };
            // The returned value is the number of codes made: 3.
            Assert.Equal(3, service.GenerateResellerCodesV1(generate).Value);
            // Exactly three distinct codes are expected, which assumes no codes existed before for
            // this trader, module and version.
            Assert.Equal(3, service.GetResellerCodesV1(list).Value.Select(c => c.Code).Distinct().Count());
            // LicenseTo now lies before LicenseFrom. The call must answer with an error code
            // rather than throw.
            generate.LicenseTo = new DateTime(2026, 1, 1);
            Assert.NotEqual(EError.None, service.GenerateResellerCodesV1(generate).Code);
        }

        [Fact]
        public void FunctionEntriesAreThoseOfThePeriodAndCustomer()
        {
            // The period is one day up to its last second, for trader 2000 and module 1, with no
            // customer filter.
            GetCustomerUserFunctionEntriesRequest_V1 request = new GetCustomerUserFunctionEntriesRequest_V1 { Trader = 2000, ModuleMain = 1, DateFrom = new DateTime(2026, 12, 1), DateTo = new DateTime(2026, 12, 1, 23, 59, 59) };
            // Only customer 2 has entries on that day.
            Assert.Equal(new int?[] { 2 }, service.GetCustomerUserFunctionEntries(request).Value.Select(e => e.IKndNr).ToArray());
            request.DateTo = new DateTime(2026, 12, 31);
            // The period widens to the month while the customer number narrows the result.
            request.CustomerNo = "S-0200";
            var entries = service.GetCustomerUserFunctionEntries(request).Value;
            Assert.Equal(new int?[] { 3 }, entries.Select(e => e.IKndNr).ToArray());
            // The single entry for customer 3 has a Count of 4.
            Assert.Equal(4, entries[0].Count);
        }
    }
}
