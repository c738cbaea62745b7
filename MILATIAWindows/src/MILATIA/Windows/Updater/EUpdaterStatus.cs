// Part of the MILATIA Windows framework: the updater's client side.

namespace MILATIA.Windows.Updater
{
    /// <summary>
    /// The outcome of an update check or run. The UpdateUpdater program exits with the value, so
    /// Success is 0 and all values stay small and positive (an exit code keeps only its low byte
    /// on Linux). The user sees the names (login message 10033).
    /// </summary>
    public enum EUpdaterStatus
    {
        /// <summary>The action ran: the updater was replaced, or the updater was started.</summary>
        Success = 0,

        /// <summary>
        /// The updater was started and the program may close (the About box's name for Success).
        /// </summary>
        OnlyCheck = Success,

        /// <summary>The version asked about is current: nothing to update.</summary>
        Okay = 1,

        /// <summary>The update server has a newer version.</summary>
        UpdateAvailable = 2,

        /// <summary>The update server could not be reached.</summary>
        ConnectionFailed = 3,

        /// <summary>Anything else (unknown product, a program that ended with another code).</summary>
        Unknown = 4,
    }
}
