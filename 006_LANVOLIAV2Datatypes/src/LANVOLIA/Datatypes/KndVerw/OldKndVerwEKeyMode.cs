using System;
namespace LANVOLIA.Datatypes.KndVerw
{
    /// <summary>
    /// NONE is -1, outside the other range, so it marks an unset mode.
    /// </summary>
    [Serializable]
    public enum OldKndVerwEKeyMode
    {
        System = 0,
        Trader = 1,
        User = 2,
        NONE = -1,
        // Used by the clients; not in the first list.
        Einspeiser = 3,
    }
}
