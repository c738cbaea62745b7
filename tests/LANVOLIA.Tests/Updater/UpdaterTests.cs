/*
 * Runs the updater library and the separate UpdateUpdater program against the update service of a
 * ServerFixture. Each test gets a fresh temporary folder with an inst subfolder. Settings writes
 * an Updater.config there with the server address and install folder and points
 * MILATIA_UPDATER_SETTINGS at it. Dispose restores the variable's earlier value and deletes the
 * folder. The variable is process-wide, so the tests rely on running one after another.
 * Server-down cases use DeadServer, a loopback address on a port that was free a moment earlier,
 * so nothing answers there.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using LANVOLIA.Tests.LanvoliaServer;
using MILATIA.Net;
using MILATIA.Windows.Updater;
using Xunit;

namespace LANVOLIA.Tests.Updater
{
    /// <summary>
    /// The updater against the stand-in server's update service: each test writes its own
    /// updater settings file (server address, install folder) and names it through
    /// MILATIA_UPDATER_SETTINGS.
    /// </summary>
    [Collection("Updater")]
    public class UpdaterTests : IClassFixture<ServerFixture>, IDisposable
    {
        /// <summary>
        /// Client ID sent to the update service in the version and status queries and in
        /// ProgramInfo.
        /// </summary>
        private static readonly Guid ClientGuid = new Guid("9c4e2a71-5b3d-4f86-a0e2-7d18c6b4f253");
        private readonly ServerFixture server;
        private readonly string folder = Path.Combine(Path.GetTempPath(), "updater-test-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Read when the instance is created, before any Settings call, so Dispose can put it back;
        /// setting null removes the variable if it was unset.
        /// </summary>
        private readonly string previous = Environment.GetEnvironmentVariable("MILATIA_UPDATER_SETTINGS");

        public UpdaterTests(ServerFixture server)
        {
            this.server = server;
            Directory.CreateDirectory(Path.Combine(folder, "inst"));
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("MILATIA_UPDATER_SETTINGS", previous);
            Directory.Delete(folder, true);
        }

        /// <summary>Writes the settings file for a server address and returns its path.</summary>
        private string Settings(string serverUrl)
        {
            string file = Path.Combine(folder, "Updater.config");
            // InstallFolder is given as the relative name inst, the folder that InstallOldUpdater
            // fills.
            File.WriteAllText(file, "<configuration><appSettings><add key=\"ServerUrl\" value=\"" + serverUrl + "\" /><add key=\"InstallFolder\" value=\"inst\" /></appSettings></configuration>");
            // Set in this process too, so Updater calls made here read the same file as the
            // launched program.
            Environment.SetEnvironmentVariable("MILATIA_UPDATER_SETTINGS", file);
            return file;
        }

        private static string DeadServer()
        {
            // Port 0 lets the system pick a free port; the listener is stopped at once, so the
            // returned URL points at a port with nothing listening.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return "http://127.0.0.1:" + port + "/";
        }

        /// <summary>Runs 003 as a user does and returns its exit code.</summary>
        private static int RunUpdateUpdater(string settings)
        {
            string exe = Path.Combine(Path.GetDirectoryName(typeof(UpdaterTests).Assembly.Location), "MILATIA.WinApp.UpdateUpdater.exe");
            // UseShellExecute must be false for EnvironmentVariables to apply; the exe path is
            // quoted so a folder with spaces stays one argument.
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + exe + "\"") { UseShellExecute = false };
            start.EnvironmentVariables["MILATIA_UPDATER_SETTINGS"] = settings;
            using (Process process = Process.Start(start))
            {
                // A run longer than 60 seconds fails the test instead of hanging it; the exit code
                // is an EUpdaterStatus value.
                Assert.True(process.WaitForExit(60000));
                return process.ExitCode;
            }
        }

        private string InstallOldUpdater()
        {
            string exe = Path.Combine(folder, "inst", "MILATIA.Updater.exe");
            // The text old is not an assembly, so a successful GetAssemblyName on the same path
            // later proves the file was replaced.
            File.WriteAllText(exe, "old");
            File.WriteAllText(Path.Combine(folder, "inst", "Updater.version"), "1.0.0.0");
            return exe;
        }

        [Fact]
        public void UpdateUpdaterReplacesTheInstalledUpdaterWithTheServersNewerOne()
        {
            string exe = InstallOldUpdater();
            Assert.Equal((int)EUpdaterStatus.Success, RunUpdateUpdater(Settings(server.BaseUrl)));
            Assert.Equal("MILATIA.Updater", AssemblyName.GetAssemblyName(exe).Name);
            Assert.False(new MILATIA.Windows.Updater.Updater().IsUpdaterUpdate());
        }

        /// <summary>The updater's own update as the login runs it, in a domain based in the program's build folder.</summary>
        public class InProgram : MarshalByRefObject
        {
            /// <summary>
            /// The class derives from MarshalByRefObject, so a call from the test domain goes
            /// through a proxy and runs inside the domain that created the instance, with that
            /// domain's base folder.
            /// </summary>
            public int ExecuteUpdateUpdater()
            {
                return (int)new MILATIA.Windows.Updater.Updater().ExecuteUpdateUpdater();
            }
        }

        [Fact]
        public void ExecuteUpdateUpdaterFindsTheUpdateUpdaterBesideTheProgram()
        {
            InstallOldUpdater();
            Settings(server.BaseUrl);
            string root = Path.GetDirectoryName(typeof(UpdaterTests).Assembly.Location);
            // Walks up from the test assembly's folder until it reaches the folder holding
            // LANVOLIA.slnx.
            while (!File.Exists(Path.Combine(root, "LANVOLIA.slnx")))
                root = Path.GetDirectoryName(root);
            // The new domain's ApplicationBase is the client build folder, so ExecuteUpdateUpdater
            // looks for the UpdateUpdater beside the program rather than beside the tests.
            AppDomain program = AppDomain.CreateDomain("program", null, new AppDomainSetup { ApplicationBase = Path.Combine(root, "002_LanvoliaClient", "bin", "Debug", "net48") });
            try
            {
                // Loads the test assembly into the new domain by path and returns a proxy that
                // forwards calls there.
                InProgram updater = (InProgram)program.CreateInstanceFromAndUnwrap(typeof(InProgram).Assembly.Location, typeof(InProgram).FullName);
                Assert.Equal((int)EUpdaterStatus.Success, updater.ExecuteUpdateUpdater());
            }
            finally
            {
                // Unloaded in finally, so a failing assertion does not leave the domain loaded.
                AppDomain.Unload(program);
            }
            Assert.False(new MILATIA.Windows.Updater.Updater().IsUpdaterUpdate());
        }

        [Fact]
        public void UpdateUpdaterWithTheServerDownSaysConnectionFailedAndKeepsTheUpdater()
        {
            string exe = InstallOldUpdater();
            // The failure arrives as the exit code, and the file still reads old, so the installed
            // updater was kept.
            Assert.Equal((int)EUpdaterStatus.ConnectionFailed, RunUpdateUpdater(Settings(DeadServer())));
            Assert.Equal("old", File.ReadAllText(exe));
        }

        [Fact]
        public void GetUpdateStatusAnswersByVersion()
        {
            Settings(server.BaseUrl);
            string current = MILATIA.Windows.Updater.Updater.GetUpdateVersion(ClientGuid, "0.0.0.1", new Proxy(), true, true);
            Assert.Equal(EUpdaterStatus.UpdateAvailable, MILATIA.Windows.Updater.Updater.GetUpdateStatus(ClientGuid, "0.0.0.1", new Proxy(), true, false));
            Assert.Equal(EUpdaterStatus.Okay, MILATIA.Windows.Updater.Updater.GetUpdateStatus(ClientGuid, current, new Proxy(), false, true));
        }

        [Fact]
        public void RunUpdaterWithTheServerDownRaisesUpdaterExited()
        {
            // The stand-in updater as the server hands it out, installed by 003.
            Assert.Equal((int)EUpdaterStatus.Success, RunUpdateUpdater(Settings(server.BaseUrl)));
            // Rewrites the settings to a dead server, so the updater that RunUpdater starts cannot
            // reach it.
            Settings(DeadServer());
            MILATIA.Windows.Updater.Updater updater = new MILATIA.Windows.Updater.Updater();
            // Starts at Success, so the final assertion shows the handler really ran and reported
            // ConnectionFailed.
            EUpdaterStatus exited = EUpdaterStatus.Success;
            ManualResetEvent done = new ManualResetEvent(false);
            // The handler sets exited before signalling, so once WaitOne returns the test thread
            // can read the status.
            updater.UpdaterExited += status => { exited = status; done.Set(); };
            ProgramInfo info = new ProgramInfo(new Proxy(), ClientGuid, "0.0.0.1", "LANVOLIA.Program.exe", folder, "", 1, false, true);
            // RunUpdater returns Success once the updater is started; the connection failure comes
            // later, only through UpdaterExited.
            Assert.Equal(EUpdaterStatus.Success, updater.RunUpdater(info));
            Assert.True(done.WaitOne(60000));
            Assert.Equal(EUpdaterStatus.ConnectionFailed, exited);
        }
    }
}
