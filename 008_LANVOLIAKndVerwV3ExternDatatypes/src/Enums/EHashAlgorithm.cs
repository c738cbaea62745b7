namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums
{
    #region EHashAlgorithm

    /// <summary>
    /// Das gewünschte Hash-Verfahren
    /// </summary>
    public enum EHashAlgorithm
    {
        /// <summary>
        /// None is 0 and is the default; Auto is a separate value, 2.
        /// </summary>
        None = 0,
        Argon2 = 1,
        Auto = 2,
    }

    #endregion
}
