/*
 * Starts the example web application in a separate process for the service tests. A unique temp
 * folder gets the example's files, and its bin/ gets the host's assemblies plus 001's. A free
 * loopback port is picked, the host is started under mono, and the constructor waits for its
 * "Listening" line. After that a background thread drains the host's output, and Dispose kills the
 * process. The two proxy classes describe Example.asmx and ExampleDb.asmx for calls through
 * ManagedSoapHttpClientProtocol.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using MILATIA.Web.Services;
using MILATIA.Web.Services.BackTypes;
using MILATIA.Web.Services.Protocols;
using Xunit;

namespace LANVOLIA.Tests.WebServices
{
    /// <summary>
    /// Serves 001's example application (001_MILATIAWebServices/example) with the stand-in server's
    /// host on 127.0.0.1, from a folder laid out like the host's own www/.
    /// </summary>
    public sealed class ExampleHost : IDisposable
    {
        /// <summary>
        /// The host process started by the constructor; it is killed and disposed in Dispose.
        /// </summary>
        private readonly Process process;
        /// <summary>
        /// Ends with "/" so the proxies can append "Example.asmx" or "ExampleDb.asmx".
        /// </summary>
        public readonly string BaseUrl;

        public ExampleHost()
        {
            // The test output folder, taken from the location of the loaded MILATIA.Web.Services
            // assembly.
            string bin = Path.GetDirectoryName(typeof(ManagedWebService).Assembly.Location);
            string root = bin;
            // Climbs folder by folder to the one holding LANVOLIA.slnx; if no ancestor holds it,
            // GetDirectoryName returns null at the root and Path.Combine throws
            // ArgumentNullException.
            while (!File.Exists(Path.Combine(root, "LANVOLIA.slnx")))
            {
                root = Path.GetDirectoryName(root);
            }
            // Points at the Debug net48 build of the host, so that build must exist before the
            // tests run.
            string host = Path.Combine(root, "stubs", "LanvoliaServer", "Host", "bin", "Debug", "net48", "LanvoliaServer.Host.exe");
            string www = Path.Combine(Path.GetTempPath(), "milatia-example-" + Guid.NewGuid().ToString("N"));
            Copy(Path.Combine(root, "001_MILATIAWebServices", "example"), www);
            // bin/ holds the host's assemblies (its application host type is loaded from there) and 001's.
            Directory.CreateDirectory(Path.Combine(www, "bin"));
            // The host's DLLs plus the executable itself; overwrite is on in case the example
            // already ships a file of the same name.
            foreach (string file in Directory.GetFiles(Path.GetDirectoryName(host), "*.dll").Concat(new[] { host }))
            {
                File.Copy(file, Path.Combine(www, "bin", Path.GetFileName(file)), true);
            }
            // Copied after the host's files with overwrite on, so 001's builds from the test
            // output win where names clash.
            foreach (string file in new[] { "MILATIA.Web.Services.dll", "MILATIA.Framework.dll", "OracleSession.dll" })
            {
                File.Copy(Path.Combine(bin, file), Path.Combine(www, "bin", file), true);
            }

            // Port 0 lets the system choose a free port; the listener is stopped at once so the
            // host can bind that port.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            BaseUrl = "http://127.0.0.1:" + port + "/";

            // Arguments are the quoted host path, the port and the quoted www folder, which is
            // also the working directory.
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + host + "\" " + port + " \"" + www + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                WorkingDirectory = www
            };
            process = Process.Start(start);
            string line;
            // Skips start-up output until a line starts with "Listening"; if the host exits first,
            // ReadLine gives null, which the next assert reports.
            while ((line = process.StandardOutput.ReadLine()) != null && !line.StartsWith("Listening"))
            {
            }
            Assert.NotNull(line);
            // Keeps the host's output drained, so it never blocks on a full pipe.
            new Thread(() => process.StandardOutput.ReadToEnd()) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Recursive copy without overwrite, which works because the target folder is new for each
        /// fixture.
        /// </summary>
        private static void Copy(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (string file in Directory.GetFiles(from))
            {
                File.Copy(file, Path.Combine(to, Path.GetFileName(file)));
            }
            foreach (string dir in Directory.GetDirectories(from))
            {
                Copy(dir, Path.Combine(to, Path.GetFileName(dir)));
            }
        }

        public void Dispose()
        {
            // Kill is skipped for a host that has already ended, since Kill on an exited process
            // throws InvalidOperationException.
            if (!process.HasExited)
            {
                process.Kill();
            }
            process.Dispose();
        }
    }

    /// <summary>
    /// xUnit creates one ExampleHost for all test classes in the "ExampleHost" collection and
    /// disposes it after the last one.
    /// </summary>
    [CollectionDefinition("ExampleHost")]
    public class ExampleHostCollection : ICollectionFixture<ExampleHost>
    {
    }

    /// <summary>
    /// Client proxy of the example's Example.asmx, as generated proxies derive it.
    /// </summary>
    [WebServiceBinding(Name = "ExampleServiceSoap", Namespace = Ns)]
    public class ExampleServiceProxy : ManagedSoapHttpClientProtocol
    {
        /// <summary>
        /// Used for both the SOAP action and the request and response namespaces, so it must match
        /// what the services declare.
        /// </summary>
        public const string Ns = "http://milatia.example/";

        [SoapDocumentMethod(Ns + "GetAppName", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetAppName()
        {
            // Invoke returns the out values with the return value first, hence [0].
            return (string)Invoke("GetAppName", new object[0])[0];
        }

        /// <summary>
        /// Sends the ManagedSoapHeaderValue member as a SOAP header with this call.
        /// </summary>
        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "GetSessionId", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetSessionId()
        {
            return (string)Invoke("GetSessionId", new object[0])[0];
        }

        /// <summary>
        /// Runs the call through CompressionExtension, and RequestElementName renames the request
        /// wrapper to TextToReverse, which the service must accept.
        /// </summary>
        [CompressionExtension]
        [SoapDocumentMethod(Ns + "Reverse", RequestElementName = "TextToReverse", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string Reverse(string text)
        {
            return (string)Invoke("Reverse", new object[] { text })[0];
        }

        [SoapDocumentMethod(Ns + "CheckAppName", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public GetBack CheckAppName(string appName)
        {
            return (GetBack)Invoke("CheckAppName", new object[] { appName })[0];
        }
    }

    /// <summary>
    /// Client proxy of the example's ExampleDb.asmx.
    /// </summary>
    [WebServiceBinding(Name = "ExampleSessionServiceSoap", Namespace = ExampleServiceProxy.Ns)]
    public class ExampleSessionServiceProxy : ManagedSoapHttpClientProtocol
    {
        /// <summary>
        /// Shares the namespace of ExampleServiceProxy, so both services must declare the same one.
        /// </summary>
        private const string Ns = ExampleServiceProxy.Ns;

        [SoapHeader("ManagedSoapHeaderValue")]
        [SoapDocumentMethod(Ns + "CountCall", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string CountCall()
        {
            return (string)Invoke("CountCall", new object[0])[0];
        }
    }
}
