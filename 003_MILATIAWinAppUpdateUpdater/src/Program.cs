/*
 * Runs UpdateUpdater on a Highlander instance and returns its result, cast to int, as the process
 * exit code.
 */
using MILATIA.Windows.Updater;

namespace MILATIA.WinApp.UpdateUpdater
{
    class Program
    {
        static int Main(string[] args)
        {
            try
            {
                Updater lLordOfTheUpdates = new Highlander();
                return (int)lLordOfTheUpdates.UpdateUpdater();
            }
            catch
            {
                // Any exception becomes this fixed exit code instead of escaping Main.
                return -998005;
            }

        }
    }
}
