using System;

namespace LANVOLIA.KndVerw.V3.Datatypes.MasterData.Enums
{
    [Serializable]
    public enum EEditMode
    {
        /// <summary>
        /// Standard is 0 and therefore the default for unset fields.
        /// </summary>
        Standard,
        Intern,
        // Used by the clients; not in the first list.
        None = 2,
        Ro = 3,
        Rw = 4,
        View = 5,
        Input = 6,
        Invisible = 7,
        DevOnly = 8,
        LockAccepted = 9,
        LockRejected = 10,
        Unbekannt = 11,
    }
}
