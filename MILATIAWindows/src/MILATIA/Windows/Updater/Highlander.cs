// Part of the MILATIA Windows framework: the updater's client side.

using System.IO;

namespace MILATIA.Windows.Updater
{
    /// <summary>
    /// The updater the UpdateUpdater program runs; there can be only one at a time: it holds a
    /// lock on UpdateUpdater.lock in the install folder while it replaces the updater, so a second
    /// run fails (IOException) instead of writing the same files.
    /// </summary>
    public class Highlander : Updater
    {
        public override EUpdaterStatus UpdateUpdater()
        {
            string folder = UpdaterSettings.Load().InstallFolder;
            Directory.CreateDirectory(folder);
            using (FileStream lockFile = new FileStream(Path.Combine(folder, "UpdateUpdater.lock"), FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite))
            {
                lockFile.Lock(0, 1);
                return base.UpdateUpdater();
            }
        }
    }
}
