/*
 * Tests the user web service through the DataModule proxy classes. The file also provides Proxy,
 * the helper that KndVerwServiceTests uses to open a service proxy with or without a session.
 * Sending lost login data works without a session. The tests check that calls to the user,
 * catalogue and customer services are refused until one is opened.
 */
using System.Web.Services.Protocols;
using LANVOLIA.DataModule.Services;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Request.Customer.SendCustomerUserLoginData;
using LANVOLIA.V2.Datatypes.Request.Intern.SendError;
using MILATIA.Enums;
using Xunit;

namespace LANVOLIA.Tests.LanvoliaServer
{
    /// <summary>The stand-in's UserService through the DataModule's proxy.</summary>
    public class UserServiceTests : IClassFixture<ServerFixture>
    {
        private readonly ServerFixture server;

        public UserServiceTests(ServerFixture server)
        {
            this.server = server;
        }

        /// <summary>A proxy of the service at the stand-in, in a session of the user (none without).</summary>
        internal static T Proxy<T>(ServerFixture server, string asmx, string user) where T : ServiceProxy, new()
        {
            T proxy = new T { Url = server.BaseUrl + asmx, Timeout = ServerFixture.CallTimeout };
            if (user != null)
            {
                // The login uses the user name as the password. If it fails, Value is null, and
                // this line throws a NullReferenceException instead of returning a proxy.
                proxy.ManagedSoapHeaderValue._SID = new SessionService { Url = server.BaseUrl + SessionService.Asmx, Timeout = ServerFixture.CallTimeout }.LoginCustomerUser(user, user, null).Value.SessionID;
            }
            return proxy;
        }

        [Fact]
        public void LostPasswordMailsOnlyKnownUsersWithAnAddress()
        {
            // No session: the user has forgotten his password.
            UserService service = Proxy<UserService>(server, UserService.Asmx, null);
            // The name is sent in capitals while the same user logs in elsewhere as editor, so the
            // lookup here ignores case.
            Assert.True(service.SendCustomerUserLoginData(new SendCustomerUserLoginData_V1 { Username = "EDITOR", MailSubject = "Login" }).Value);
            Assert.Equal(EError.LOGIN_USER_NOT_FOUND_1, service.SendCustomerUserLoginData(new SendCustomerUserLoginData_V1 { Username = "nobody" }).Code);
            // lake is a known user, yet the call must fail; per the test's name, this is a known
            // user without an address.
            Assert.NotEqual(EError.None, service.SendCustomerUserLoginData(new SendCustomerUserLoginData_V1 { Username = "lake" }).Code);
        }

        [Fact]
        public void OtherCallsNeedASession()
        {
            // Without a session, each of the three services refuses with a SOAP fault.
            Assert.Throws<SoapException>(() => Proxy<UserService>(server, UserService.Asmx, null).SendError(new SendErrorRequest_V1 { ExceptionMessage = "x" }));
            Assert.Throws<SoapException>(() => Proxy<CatalogService>(server, CatalogService.Asmx, null).GetLIDs());
            Assert.Throws<SoapException>(() => Proxy<KndVerwService>(server, KndVerwService.Asmx, null).GetTraders(new LANVOLIA.KndVerw.V3.Extern.Datatypes.Request.Trader.GetTraders.GetTraders_V1()));
            // The same SendError succeeds once editor's session is attached.
            Assert.True(Proxy<UserService>(server, UserService.Asmx, "editor").SendError(new SendErrorRequest_V1 { ExceptionMessage = "x" }).Value.Success);
        }
    }
}
