// Part of the MILATIA Windows framework: the updater's client side.

using System;
using MILATIA.Net;

namespace MILATIA.Windows.Updater
{
    /// <summary>
    /// What the installed updater needs to update a program: the product and its version, the
    /// proxy to reach the update server with, and how to start the program again afterwards.
    /// </summary>
    [Serializable]
    public class ProgramInfo
    {
        public ProgramInfo(Proxy proxy, Guid guid, string version, string exeName, string startupPath, string arguments, short sprNr, bool onlyCheck, bool restart)
        {
            Proxy = proxy;
            Guid = guid;
            Version = version;
            ExeName = exeName;
            StartupPath = startupPath;
            Arguments = arguments;
            SprNr = sprNr;
            OnlyCheck = onlyCheck;
            Restart = restart;
        }

        public Proxy Proxy { get; private set; }

        /// <summary>The product at the update server.</summary>
        public Guid Guid { get; private set; }

        /// <summary>The installed version; "0.0.0.1" forces a reinstall.</summary>
        public string Version { get; private set; }

        /// <summary>The program file in StartupPath that is started again after the update.</summary>
        public string ExeName { get; private set; }

        public string StartupPath { get; private set; }

        /// <summary>The command line the program is started again with.</summary>
        public string Arguments { get; private set; }

        /// <summary>The user's language.</summary>
        public short SprNr { get; private set; }

        /// <summary>Check only: report the status, install nothing and leave the program running.</summary>
        public bool OnlyCheck { get; private set; }

        /// <summary>Start the program again once the update is installed.</summary>
        public bool Restart { get; private set; }
    }
}
