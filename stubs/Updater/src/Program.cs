// Stands in for the installed MILATIA updater program (MILATIA.Updater.exe), which a program
// starts through Updater.RunUpdater and the UpdateUpdater program replaces. It is started with the
// program-info file RunUpdater wrote and the id of the program's process. It asks the update
// server for the product's version; when the server has a newer one (the version 0.0.0.1 forces
// this), it asks the program to close, waits for it to end, installs the files the server hands
// out for the product into the program's folder, starts the program again (ProgramInfo.Restart)
// and exits with (int)EUpdaterStatus.Success. Otherwise, or with ProgramInfo.OnlyCheck, the exit
// code is the status of the check.
//
//   mono MILATIA.Updater.exe <program-info file> <process id>
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using MILATIA.Windows.Updater;

namespace UpdaterStandIn
{
    public class Program : Updater
    {
        public static int Main(string[] args)
        {
            ProgramInfo info;
            using (FileStream stream = File.OpenRead(args[0]))
            {
                info = (ProgramInfo)new BinaryFormatter().Deserialize(stream);
            }
            File.Delete(args[0]);
            EUpdaterStatus status = GetUpdateStatus(info.Guid, info.Version, info.Proxy, true, true);
            if (status != EUpdaterStatus.UpdateAvailable || info.OnlyCheck)
            {
                return (int)status;
            }
            string closeMarker = args[0] + CloseMarkerSuffix;
            File.WriteAllText(closeMarker, "");
            WaitForEnd(int.Parse(args[1]));
            File.Delete(closeMarker);
            try
            {
                InstallFiles(info.Guid, info.StartupPath, info.Proxy);
            }
            catch (WebException)
            {
                return (int)EUpdaterStatus.ConnectionFailed;
            }
            if (info.Restart)
            {
                StartProgram(Path.Combine(info.StartupPath, info.ExeName), info.Arguments).Dispose();
            }
            return (int)EUpdaterStatus.Success;
        }

        /// <summary>Waits until the process (not a child of this one) has ended.</summary>
        private static void WaitForEnd(int processId)
        {
            while (true)
            {
                try
                {
                    Process.GetProcessById(processId).Dispose();
                }
                catch (ArgumentException)
                {
                    return;
                }
                Thread.Sleep(300);
            }
        }
    }
}
