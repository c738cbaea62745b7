namespace LANVOLIA.V2.Datatypes.Enums
{
    /// <summary>
    /// ICON Darstelung
    /// </summary>
    public enum EIcons : int
    {
        /// <summary>
        /// Icon - 16 * 16 Bild
        /// </summary>
        Small = 0,
        /// <summary>
        /// IconMulti - 16 * 64 Bild
        /// </summary>
        SmallMulti = 1,
        // Used by the clients; not in the first list.
        eBlue = 2,
        eGreen = 3,
    }
}
