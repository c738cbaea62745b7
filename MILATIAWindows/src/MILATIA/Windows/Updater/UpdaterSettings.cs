// Part of the MILATIA Windows framework: the updater's client side.

using System;
using System.Configuration;
using System.IO;

namespace MILATIA.Windows.Updater
{
    /// <summary>
    /// The updater's settings, shared by the programs that update and the installed updater: an
    /// appSettings file, by default Updater.config in the user's application-data folder under
    /// MILATIA/Updater; the environment variable MILATIA_UPDATER_SETTINGS names another file.
    /// Keys: ServerUrl (base URL of the update server) and InstallFolder (where the updater is
    /// installed; relative to the settings file, default its folder). Read on each use.
    /// </summary>
    internal class UpdaterSettings
    {
        public const string EnvironmentVariable = "MILATIA_UPDATER_SETTINGS";

        public string ServerUrl { get; private set; }

        public string InstallFolder { get; private set; }

        public static UpdaterSettings Load()
        {
            string file = Environment.GetEnvironmentVariable(EnvironmentVariable);
            if (string.IsNullOrEmpty(file))
            {
                file = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "MILATIA", "Updater", "Updater.config");
            }
            file = Path.GetFullPath(file);
            string folder = Path.GetDirectoryName(file);
            UpdaterSettings settings = new UpdaterSettings { InstallFolder = folder };
            if (File.Exists(file))
            {
                ExeConfigurationFileMap map = new ExeConfigurationFileMap { ExeConfigFilename = file };
                KeyValueConfigurationCollection values = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None).AppSettings.Settings;
                if (values["ServerUrl"] != null)
                {
                    settings.ServerUrl = values["ServerUrl"].Value;
                }
                if (values["InstallFolder"] != null && values["InstallFolder"].Value.Length > 0)
                {
                    settings.InstallFolder = Path.Combine(folder, values["InstallFolder"].Value);
                }
            }
            return settings;
        }
    }
}
