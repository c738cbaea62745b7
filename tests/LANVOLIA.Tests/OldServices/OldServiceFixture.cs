/*
 * Starts the server fixture, logs in once through the session service as admin and keeps the
 * session ID. Open builds a proxy of any ManagedSoapHttpClientProtocol type for a service under
 * the old/ path and puts that ID into its SOAP header; Dispose disposes the server fixture.
 */
using System;
using LANVOLIA.Tests.LanvoliaServer;
using MILATIA.Web.Services;
using MILATIA.Web.Services.Protocols;

namespace LANVOLIA.Tests.OldServices
{
    /// <summary>The stand-in server, logged in as the seed user; Open points a proxy of 002 at an old service.</summary>
    public sealed class OldServiceFixture : IDisposable
    {
        private readonly ServerFixture server = new ServerFixture();

        public string SID { get; private set; }

        public OldServiceFixture()
        {
            SessionProxy session = new SessionProxy { Url = server.BaseUrl + "Services/Session.asmx", ManagedSoapHeaderValue = new ManagedSoapHeader() };
            SID = session.LoginCustomerUser("admin", "admin", null).Value.SessionID;
        }

        public T Open<T>(string asmx) where T : ManagedSoapHttpClientProtocol, new()
        {
            // Each call creates a new proxy and a new header, so a test that changes one proxy's
            // _SID leaves other proxies alone.
            T proxy = new T { Url = server.BaseUrl + "old/" + asmx, ManagedSoapHeaderValue = new ManagedSoapHeader { _SID = SID } };
            return proxy;
        }

        public void Dispose()
        {
            server.Dispose();
        }
    }
}
