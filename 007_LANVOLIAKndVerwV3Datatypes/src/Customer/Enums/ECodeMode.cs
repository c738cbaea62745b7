using System;

namespace LANVOLIA.KndVerw.V3.Datatypes.Customer.Enums
{
    [Serializable]
    public enum ECodeMode
    {
        /// <summary>
        /// Explicit values start at 1, so a default of 0 matches no member.
        /// </summary>
        Release = 1,

        /// <summary>
        /// handelt es sich um die Ã¼reprÃ¼fvorgang nach Zahlungseingang
        /// </summary>
        Activate = 2,
        // Used by the clients; not in the first list.
        UnlockFromServer = 3,
        ActivateFromServer = 4,
        // Names 005 uses for the members above.
        ReleaseCode = Release,
        ActivationCode = Activate,
    }
}
