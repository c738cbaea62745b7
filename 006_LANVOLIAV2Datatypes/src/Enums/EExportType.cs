namespace LANVOLIA.V2.Datatypes.Enums
{
    /// <summary>
    /// Gibt an wie die Artikelliste exportiert werden soll
    /// </summary>
    public enum EExportType
    {
        /// <summary>
        /// Artikelliste nur nach ID
        /// </summary>
        SortedByID,

        /// <summary>
        /// Sortierung nach Artikelbezeichnung
        /// </summary>
        SortedByDescription,
        // Used by the clients; not in the first list.
        CsvByProductGroup = 2,
        CsvByTree = 3,
    }
}
