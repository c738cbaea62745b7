/*
 * Runs the built program as a separate mono process with /OnlyUpdate and checks its exit code.
 * Each test instance gets its own temporary folder holding an Updater.config that names only
 * ServerUrl. The process finds the config through the environment variable, and XDG_CONFIG_HOME
 * points at the same folder so per-user configuration lands there. Dispose deletes the folder. One
 * test points the program at the shared server, the other at a loopback port nothing listens on.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using LANVOLIA.Tests.LanvoliaServer;
using Xunit;

namespace LANVOLIA.Tests.LanvoliaClient
{
    /// <summary>
    /// The program started headless with /OnlyUpdate as a user starts it: it asks the update
    /// server (the updater settings' ServerUrl) and exits 0 when it runs the current version,
    /// -1 when the server cannot be reached.
    /// </summary>
    public class JobOnlyUpdateTests : IClassFixture<ServerFixture>, IDisposable
    {
        private readonly ServerFixture server;
        private readonly string folder = Path.Combine(Path.GetTempPath(), "lanvolia-onlyupdate-" + Guid.NewGuid().ToString("N"));

        public JobOnlyUpdateTests(ServerFixture server)
        {
            this.server = server;
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        private int RunOnlyUpdate(string serverUrl)
        {
            string settings = Path.Combine(folder, "Updater.config");
            File.WriteAllText(settings, "<configuration><appSettings><add key=\"ServerUrl\" value=\"" + serverUrl + "\" /></appSettings></configuration>");
            // The program's executable is expected beside the test assembly.
            string exe = Path.Combine(Path.GetDirectoryName(typeof(JobOnlyUpdateTests).Assembly.Location), "LANVOLIA.Program.exe");
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + exe + "\" /OnlyUpdate") { UseShellExecute = false };
            start.EnvironmentVariables["MILATIA_UPDATER_SETTINGS"] = settings;
            start.EnvironmentVariables["XDG_CONFIG_HOME"] = folder;
            // MONO_IOMAP=all has mono map file paths without regard to case or separator style.
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (Process process = Process.Start(start))
            {
                // The test fails if the process takes more than 60 seconds.
                Assert.True(process.WaitForExit(60000));
                return process.ExitCode;
            }
        }

        [Fact]
        public void TheCurrentVersionExitsZero()
        {
            Assert.Equal(0, RunOnlyUpdate(server.BaseUrl));
        }

        [Fact]
        public void AnUnreachableUpdateServerExitsMinusOne()
        {
            // Port 0 lets the system choose a free port. The listener is stopped at once, so the
            // url points at a port with nothing behind it.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            // On Unix a process exit status is one byte, so the program's -1 arrives as 255 (-1 &
            // 0xFF).
            Assert.Equal(255, RunOnlyUpdate("http://127.0.0.1:" + port + "/"));
        }
    }
}
