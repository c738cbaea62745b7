using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace LANVOLIA.Tests.LanvoliaServer
{
    /// <summary>
    /// Starts the stand-in server's host on a free port of 127.0.0.1 for a test class
    /// (IClassFixture) and ends it afterwards. BaseUrl ends with '/'. A test may start it itself over
    /// another application folder (a copy of ApplicationFolder with other seed files).
    /// </summary>
    public sealed class ServerFixture : IDisposable
    {
        private readonly Process process;
        private bool disposed;

        public string BaseUrl { get; private set; }

        public ServerFixture() : this(null)
        {
        }

        internal ServerFixture(string applicationFolder)
        {
            string exe = FindHost();
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            bool mono = Type.GetType("Mono.Runtime") != null;
            ProcessStartInfo start = new ProcessStartInfo(mono ? "mono" : exe, (mono ? "\"" + exe + "\" " : "") + port + (applicationFolder == null ? "" : " \"" + applicationFolder + "\""))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            process = Process.Start(start);
            process.ErrorDataReceived += (s, e) => { if (e.Data != null) Console.Error.WriteLine("server: " + e.Data); };
            process.BeginErrorReadLine();
            // The host prints its address once it listens.
            Thread reader = new Thread(() => process.StandardOutput.ReadLine()) { IsBackground = true };
            reader.Start();
            if (!reader.Join(CallTimeout) || process.HasExited)
            {
                Dispose();
                throw new InvalidOperationException("the stand-in server did not start");
            }
            BaseUrl = "http://127.0.0.1:" + port + "/";
            // A fixture whose constructor throws is not disposed: the host ends with the tests.
            AppDomain.CurrentDomain.ProcessExit += (s, e) => Dispose();
            // The first request starts the application (seed, services), which under load takes
            // long: the tests' first call waits until the server answers.
            try
            {
                HttpWebRequest request = WebRequest.CreateHttp(BaseUrl + "Services/Session.asmx?wsdl");
                request.Timeout = CallTimeout;
                request.GetResponse().Close();
            }
            catch
            {
                Dispose();
                throw;
            }
        }

        /// <summary>The time a test waits for the server's start and for each call (ms).</summary>
        public const int CallTimeout = 300000;

        /// <summary>The application folder the host serves by default (its www/).</summary>
        public static string ApplicationFolder
        {
            get { return Path.Combine(Path.GetDirectoryName(FindHost()), "www"); }
        }

        private static string FindHost()
        {
            // tests/LANVOLIA.Tests/bin/<Configuration>/net48 → the host's output of the same
            // configuration (its build lays out www/ beside it).
            DirectoryInfo dir = new FileInfo(typeof(ServerFixture).Assembly.Location).Directory;
            string configuration = dir.Parent.Name;
            for (DirectoryInfo d = dir; d != null; d = d.Parent)
            {
                string exe = Path.Combine(d.FullName, "stubs", "LanvoliaServer", "Host", "bin", configuration, "net48", "LanvoliaServer.Host.exe");
                if (File.Exists(exe))
                {
                    return exe;
                }
            }
            throw new FileNotFoundException("LanvoliaServer.Host.exe not found above " + dir.FullName);
        }

        public void Dispose()
        {
            if (disposed)
            {
                return;
            }
            disposed = true;
            try
            {
                if (!process.HasExited)
                {
                    process.Kill();
                    process.WaitForExit(10000);
                }
            }
            catch (InvalidOperationException)
            {
            }
            process.Dispose();
        }
    }
}
