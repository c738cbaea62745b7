// Part of the MILATIA Windows framework: the updater's client side.

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using MILATIA.Net;

namespace MILATIA.Windows.Updater
{
    /// <summary>
    /// The client side of the MILATIA updater. A program asks the update server (its address is
    /// the ServerUrl of the updater's settings, see UpdaterSettings) whether its version is
    /// current, and hands an update to the installed updater program (MILATIA.Updater.exe in the
    /// settings' InstallFolder). The updater itself is a product at the update server too: when
    /// the server has a newer one, the UpdateUpdater program (MILATIA.WinApp.UpdateUpdater.exe,
    /// beside the running program) fetches its files into the install folder, and Updater.version
    /// there records the version installed.
    /// </summary>
    public class Updater
    {
        public const string UpdaterExeName = "MILATIA.Updater.exe";
        public const string UpdateUpdaterExeName = "MILATIA.WinApp.UpdateUpdater.exe";

        /// <summary>The updater's own product at the update server.</summary>
        protected static readonly Guid UpdaterGuid = new Guid("3f0b6c2e-8d4a-4e71-9a35-6b1d2c7e5f90");

        /// <summary>
        /// The installed updater asks the program to close by creating this file: the name of the
        /// program-info file it was started with, followed by CloseMarkerSuffix.
        /// </summary>
        protected const string CloseMarkerSuffix = ".close";

        private const string VersionFileName = "Updater.version";

        /// <summary>The installed updater asks the program to close (raised off the UI thread).</summary>
        public event NormDelegate CloseApplication;

        /// <summary>The installed updater ended without success (raised off the UI thread).</summary>
        public event NormGenericDelegate<EUpdaterStatus> UpdaterExited;

        public static bool IsUpdaterInstalled
        {
            get { return File.Exists(Path.Combine(UpdaterSettings.Load().InstallFolder, UpdaterExeName)); }
        }

        /// <summary>
        /// UpdateAvailable when the update server has a newer version of the product than
        /// version, Okay when not, ConnectionFailed when the server cannot be reached, Unknown
        /// when it does not know the product.
        /// </summary>
        public static EUpdaterStatus GetUpdateStatus(Guid guid, string version, Proxy proxy, bool keepAlive, bool expect100Continue)
        {
            string current;
            try
            {
                current = Client(proxy, keepAlive, expect100Continue).GetVersion(guid.ToString());
            }
            catch (WebException)
            {
                return EUpdaterStatus.ConnectionFailed;
            }
            return Compare(current, version);
        }

        /// <summary>The product's current version at the update server; null when it cannot be had.</summary>
        public static string GetUpdateVersion(Guid guid, string version, Proxy proxy, bool keepAlive, bool expect100Continue)
        {
            // The About box calls this without a try, so no failure leaves here.
            try
            {
                return Client(proxy, keepAlive, expect100Continue).GetVersion(guid.ToString());
            }
            catch
            {
                return null;
            }
        }

        /// <summary>Whether the update server has a newer updater than the one installed.</summary>
        public bool IsUpdaterUpdate()
        {
            return GetUpdateStatus(UpdaterGuid, InstalledVersion(UpdaterSettings.Load().InstallFolder), null, true, true) == EUpdaterStatus.UpdateAvailable;
        }

        /// <summary>Runs the UpdateUpdater program, waits for it and gives its exit code as status.</summary>
        public EUpdaterStatus ExecuteUpdateUpdater()
        {
            using (Process process = StartProgram(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, UpdateUpdaterExeName), ""))
            {
                process.WaitForExit();
                return ToStatus(process.ExitCode);
            }
        }

        /// <summary>
        /// Replaces the installed updater with the update server's newer one: Success when it did,
        /// Okay when the installed one is current, ConnectionFailed when the server cannot be
        /// reached (the installed updater then stays as it was), Unknown when the server does not
        /// know the updater or hands out no files for it.
        /// </summary>
        public virtual EUpdaterStatus UpdateUpdater()
        {
            string folder = UpdaterSettings.Load().InstallFolder;
            try
            {
                string current = Client(null, true, true).GetVersion(UpdaterGuid.ToString());
                EUpdaterStatus status = Compare(current, InstalledVersion(folder));
                if (status != EUpdaterStatus.UpdateAvailable)
                {
                    return status;
                }
                if (InstallFiles(UpdaterGuid, folder, null) == 0)
                {
                    // A server that hands out no updater files has nothing to replace it with.
                    return EUpdaterStatus.Unknown;
                }
                File.WriteAllText(Path.Combine(folder, VersionFileName), current);
                return EUpdaterStatus.Success;
            }
            catch (WebException)
            {
                return EUpdaterStatus.ConnectionFailed;
            }
        }

        /// <summary>
        /// Starts the installed updater for the program described by programInfo. Success means
        /// it runs: it raises CloseApplication when the program is to close for the update, and
        /// UpdaterExited when it ends without success.
        /// </summary>
        public EUpdaterStatus RunUpdater(ProgramInfo programInfo)
        {
            string exe = Path.Combine(UpdaterSettings.Load().InstallFolder, UpdaterExeName);
            if (!File.Exists(exe))
            {
                return EUpdaterStatus.Unknown;
            }
            string infoFile = Path.Combine(Path.GetTempPath(), "milatia-updater-" + Guid.NewGuid().ToString("N") + ".info");
            using (FileStream stream = File.Create(infoFile))
            {
                new BinaryFormatter().Serialize(stream, programInfo);
            }
            Process process = StartProgram(exe, Quote(infoFile) + " " + Process.GetCurrentProcess().Id);
            Thread watcher = new Thread(() => Watch(process, infoFile + CloseMarkerSuffix)) { IsBackground = true };
            watcher.Start();
            return EUpdaterStatus.Success;
        }

        private void Watch(Process process, string closeMarker)
        {
            bool closing = false;
            while (!process.WaitForExit(200))
            {
                if (!closing && File.Exists(closeMarker))
                {
                    closing = true;
                    if (CloseApplication != null)
                    {
                        CloseApplication();
                    }
                }
            }
            EUpdaterStatus status = ToStatus(process.ExitCode);
            process.Dispose();
            if (status != EUpdaterStatus.Success && status != EUpdaterStatus.Okay && UpdaterExited != null)
            {
                UpdaterExited(status);
            }
        }

        /// <summary>
        /// Fetches every file of the product from the update server into folder, replacing what is
        /// there. All files are fetched before the first is written, so a broken connection leaves
        /// the folder as it was. Gives the number of files written.
        /// </summary>
        protected static int InstallFiles(Guid product, string folder, Proxy proxy)
        {
            UpdateServiceClient client = Client(proxy, true, true);
            Dictionary<string, byte[]> files = new Dictionary<string, byte[]>();
            foreach (string name in client.GetFileNames(product.ToString()) ?? new string[0])
            {
                files[name] = client.GetFile(product.ToString(), name);
            }
            foreach (KeyValuePair<string, byte[]> file in files)
            {
                string path = Path.Combine(folder, file.Key.Replace('/', Path.DirectorySeparatorChar));
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                File.WriteAllBytes(path, file.Value);
            }
            return files.Count;
        }

        /// <summary>Starts a program (under Mono through the mono command) in its own folder.</summary>
        protected static Process StartProgram(string exe, string arguments)
        {
            ProcessStartInfo start = Type.GetType("Mono.Runtime") != null
                ? new ProcessStartInfo("mono", Quote(exe) + " " + arguments)
                : new ProcessStartInfo(exe, arguments);
            start.UseShellExecute = false;
            start.WorkingDirectory = Path.GetDirectoryName(exe);
            return Process.Start(start);
        }

        protected static EUpdaterStatus ToStatus(int exitCode)
        {
            return Enum.IsDefined(typeof(EUpdaterStatus), exitCode) ? (EUpdaterStatus)exitCode : EUpdaterStatus.Unknown;
        }

        private static UpdateServiceClient Client(Proxy proxy, bool keepAlive, bool expect100Continue)
        {
            return new UpdateServiceClient(UpdaterSettings.Load().ServerUrl, proxy, keepAlive, expect100Continue);
        }

        private static EUpdaterStatus Compare(string current, string version)
        {
            if (string.IsNullOrEmpty(current))
            {
                return EUpdaterStatus.Unknown;
            }
            return ToVersion(current) > ToVersion(version) ? EUpdaterStatus.UpdateAvailable : EUpdaterStatus.Okay;
        }

        private static Version ToVersion(string version)
        {
            Version parsed;
            return Version.TryParse(version, out parsed) ? parsed : new Version(0, 0);
        }

        private static string InstalledVersion(string folder)
        {
            string file = Path.Combine(folder, VersionFileName);
            return File.Exists(file) ? File.ReadAllText(file).Trim() : null;
        }

        private static string Quote(string text)
        {
            return "\"" + text + "\"";
        }
    }
}
