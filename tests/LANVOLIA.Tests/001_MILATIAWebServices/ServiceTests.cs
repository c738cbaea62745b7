/*
 * Calls the example services over HTTP through the proxies, against the host shared by the
 * ExampleHost collection. The tests cover reading config, header checks, compression with a
 * renamed request element, a database-backed session and WebServiceInvoker's error handling and
 * tracing.
 */
using System.IO;
using System.Web.Services.Protocols;
using MILATIA.Base.Exceptions;
using MILATIA.Base.Helper;
using MILATIA.Web.Dal;
using MILATIA.Web.Services;
using Xunit;

namespace LANVOLIA.Tests.WebServices
{
    /// <summary>
    /// The example services of 001, served over HTTP and called through proxies on
    /// ManagedSoapHttpClientProtocol.
    /// </summary>
    [Collection("ExampleHost")]
    public class ServiceTests
    {
        /// <summary>
        /// One instance is shared by the whole collection, so all tests talk to the same running
        /// host.
        /// </summary>
        private readonly ExampleHost host;

        public ServiceTests(ExampleHost host)
        {
            this.host = host;
        }

        private ExampleServiceProxy Proxy(string sid)
        {
            // A new proxy for each call; a null sid sends no header at all.
            return new ExampleServiceProxy
            {
                Url = host.BaseUrl + "Example.asmx",
                ManagedSoapHeaderValue = sid == null ? null : new ManagedSoapHeader { _SID = sid }
            };
        }

        [Fact]
        public void ServiceAnswersWithTheAppNameFromConfigXml()
        {
            Assert.Equal("MILATIA example", Proxy(null).GetAppName());
        }

        [Fact]
        public void HeaderCheckLetsACallWithASessionIdThroughAndRejectsOneWithout()
        {
            // A call that carries a header gets back the SID it sent; a call without one gets a
            // SOAP fault.
            Assert.Equal("SID-7", Proxy("SID-7").GetSessionId());
            SoapException fault = Assert.Throws<SoapException>(() => Proxy(null).GetSessionId());
            Assert.Contains("Unauthorized", fault.Message);
        }

        [Fact]
        public void CompressedCallRoundTripsTextUnderARenamedRequestElement()
        {
            // Non-ASCII characters check that the text keeps its encoding through compression both
            // ways.
            string text = "Preis 12,50 € – Größe";
            char[] chars = text.ToCharArray();
            System.Array.Reverse(chars);
            Assert.Equal(new string(chars), Proxy(null).Reverse(text));
        }

        [Fact]
        public void DbSessionFromTheHeaderIsLoadedSavedAndAnUnknownOneRejected()
        {
            var proxy = new ExampleSessionServiceProxy
            {
                Url = host.BaseUrl + "ExampleDb.asmx",
                ManagedSoapHeaderValue = new ManagedSoapHeader { _SID = "EXAMPLE-SESSION-1" }
            };
            string first = proxy.CountCall();
            string second = proxy.CountCall();
            Assert.StartsWith("example user: ", first);
            // Substring(14) drops "example user: " and leaves the count, which each call raises by
            // one.
            Assert.Equal(int.Parse(first.Substring(14)) + 1, int.Parse(second.Substring(14)));

            // Changes the SID on the same header object the proxy already sends.
            proxy.ManagedSoapHeaderValue._SID = "NO-SUCH-SESSION";
            Assert.Contains("Unauthorized", Assert.Throws<SoapException>(() => proxy.CountCall()).Message);
        }

        [Fact]
        public void InvokerTurnsAnErrorCodeIntoAnExceptionAndTracesItsCaller()
        {
            ExampleServiceProxy proxy = Proxy(null);
            // A matching name passes through, and Item holds the service's true.
            Assert.True(WebServiceInvoker.Instance.Invoke(() => proxy.CheckAppName("MILATIA example")).Item);
            WebServiceException e = Assert.Throws<WebServiceException>(() => WebServiceInvoker.Instance.Invoke(() => proxy.CheckAppName("other")));
            Assert.Equal((int)EApplicationError.Data, e.ErrorCode);
            // The invoker logs a start entry that names the calling test method.
            Assert.Contains("Start WebSvcCall ServiceTests.InvokerTurnsAnErrorCodeIntoAnExceptionAndTracesItsCaller", File.ReadAllText(LogHelper.LogFile));
        }
    }
}
