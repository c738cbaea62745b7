/*
 * Drives the session web service through SessionProxy, a hand-written SOAP client declared below
 * the tests. Each test builds a fresh proxy with an empty ManagedSoapHeader. A test copies the
 * session ID that LoginCustomerUser returns into that header's _SID, and every proxy method then
 * sends the header along. The tests cover login results, session checks, logout, and refusal of
 * calls that lack a valid session.
 */
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums.AddOn;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Response.Customer.LoginCustomerUser;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Response.Customer.LogoutCustomerUser;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Response.Session.Check;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Response.Session.SetParameters;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Session.SessionParameter;
using LANVOLIA.V2.Datatypes.Response;
using MILATIA.Enums;
using MILATIA.Web.Services;
using MILATIA.Web.Services.Protocols;
using Xunit;

namespace LANVOLIA.Tests.LanvoliaServer
{
    public class SessionServiceTests : IClassFixture<ServerFixture>
    {
        private readonly ServerFixture server;

        public SessionServiceTests(ServerFixture server)
        {
            this.server = server;
        }

        /// <summary>
        /// A new proxy per call keeps one test's session ID out of another. The header object is
        /// created here so tests can set _SID on it directly.
        /// </summary>
        private SessionProxy Proxy()
        {
            return new SessionProxy { Url = server.BaseUrl + "Services/Session.asmx", ManagedSoapHeaderValue = new ManagedSoapHeader(), Timeout = ServerFixture.CallTimeout };
        }

        [Fact]
        public void LoginOpensASessionThatLogoutEnds()
        {
            SessionProxy proxy = Proxy();
            // The catalogue argument is left null.
            Result<LoginCustomerUser_V2> login = proxy.LoginCustomerUser("admin", "admin", null);
            // Code0 is one of the names of value 0, the same as EError.None.
            Assert.Equal(EError.Code0, login.Code);
            // HasModule gives 1 here and -1 for a user whose trader lacks the module, as in the
            // next test.
            Assert.Equal(1, login.Value.CustomerUser.HasModule(EModules.Administration));
            // The add-on key returned with the login carries the server's own base URL, trailing
            // slash included.
            Assert.Equal(server.BaseUrl, login.Value.CustomerUser.GetAddOnKey(EAddOn.Kundenadressverwaltung_WebServiceUrl, 1).KeyValues[89].Value);

            // From here on, every call carries the session.
            proxy.ManagedSoapHeaderValue._SID = login.Value.SessionID;
            Assert.True(proxy.Check().Value.Valid);
            // Inside the session this succeeds; after logout, the same call throws further down.
            Assert.True(proxy.SetParameters(new[] { new SessionParameter_V1 { Parameter = "DATA_VERSION", Value = "2" } }).Value.Success);
            Assert.True(proxy.LogoutCustomerUser().Value.Success);
            // Check still answers after logout and reports the session invalid instead of failing.
            Assert.False(proxy.Check().Value.Valid);
            // With the ended session ID, even an empty parameter array is refused as a SOAP fault.
            Assert.Throws<SoapException>(() => proxy.SetParameters(new SessionParameter_V1[0]));
        }

        [Fact]
        public void WrongPasswordOrUnknownUserGetsNoSession()
        {
            SessionProxy proxy = Proxy();
            // The password differs from the right one only in case, so a case-sensitive check must
            // refuse it.
            Result<LoginCustomerUser_V2> wrong = proxy.LoginCustomerUser("admin", "Admin", null);
            Assert.Equal(EError.LOGIN_PASSWORT_WRONG_1, wrong.Code);
            // A failed login returns no value, hence no session ID.
            Assert.Null(wrong.Value);
            Assert.Equal(EError.LOGIN_USER_NOT_FOUND_1, proxy.LoginCustomerUser("nobody", "admin", null).Code);
            // The user with few modules: her trader lacks the administration module.
            Assert.Equal(-1, proxy.LoginCustomerUser("editor", "editor", null).Value.CustomerUser.HasModule(EModules.Administration));
        }

        [Fact]
        public void CallWithoutAnOpenSessionIsRefused()
        {
            SessionProxy proxy = Proxy();
            // With no _SID set at all, the fault message contains Unauthorized.
            SoapException none = Assert.Throws<SoapException>(() => proxy.SetParameters(new SessionParameter_V1[0]));
            Assert.Contains("Unauthorized", none.Message);
            // An invented session ID is refused the same way.
            proxy.ManagedSoapHeaderValue._SID = "0123456789abcdef";
            Assert.Throws<SoapException>(() => proxy.SetParameters(new SessionParameter_V1[0]));
        }
    }

    /// <summary>Client proxy of the stand-in's session service.</summary>
    [WebServiceBinding(Name = "SessionSoap", Namespace = Ns)]
    public class SessionProxy : ManagedSoapHttpClientProtocol
    {
        /// <summary>
        /// Serves as the namespace of the binding, the SOAP actions and the wrapped request and
        /// response elements, so it has to match the service's.
        /// </summary>
        private const string Ns = "http://lanvolia.local/";

        /// <summary>
        /// Every method sends the header held in ManagedSoapHeaderValue and uses document/literal
        /// wrapped style. The name passed to Invoke must be this method's own name, and the
        /// argument order becomes the element order.
        /// </summary>
        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "LoginCustomerUser", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public Result<LoginCustomerUser_V2> LoginCustomerUser(string username, string password, short? catalogID)
        {
            // Invoke returns the return value at index 0, ahead of any out values.
            return (Result<LoginCustomerUser_V2>)Invoke("LoginCustomerUser", new object[] { username, password, catalogID })[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "Check", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public Result<Check_V1> Check()
        {
            return (Result<Check_V1>)Invoke("Check", new object[0])[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "LogoutCustomerUser", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public Result<LogoutCustomerUser_V1> LogoutCustomerUser()
        {
            return (Result<LogoutCustomerUser_V1>)Invoke("LogoutCustomerUser", new object[0])[0];
        }

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "SetParameters", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public Result<SetParameters_V1> SetParameters(SessionParameter_V1[] parameters)
        {
            // The whole array travels as one wrapped parameter.
            return (Result<SetParameters_V1>)Invoke("SetParameters", new object[] { parameters })[0];
        }
    }
}
