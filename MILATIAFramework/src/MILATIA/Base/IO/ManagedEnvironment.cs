using System;
using System.IO;
using System.Reflection;

namespace MILATIA.Base.IO
{
    /// <summary>
    /// Folders of the running program.
    /// </summary>
    public static class ManagedEnvironment
    {
        /// <summary>
        /// The program's folder in the user's application-data folder (created when missing).
        /// </summary>
        public static string UserAppDataPath
        {
            get
            {
                Assembly entry = Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly();
                string path = Path.Combine(
                    Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                    entry.GetName().Name);
                Directory.CreateDirectory(path);
                return path;
            }
        }
    }
}
