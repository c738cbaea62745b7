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
        // Names 005 uses for the members above: the release and the activation code that the
        // server calculates, asked for by the express release and by a user's release panel.
        ReleaseCode = Release,
        ActivationCode = Activate,
        UnlockFromServer = Release,
        ActivateFromServer = Activate,
    }
}
