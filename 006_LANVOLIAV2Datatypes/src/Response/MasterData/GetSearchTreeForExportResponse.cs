namespace LANVOLIA.V2.Datatypes.Response.MasterData
{
    /// <summary>
    /// Response class for GetSearchTreeForExport
    /// </summary>
    [System.Serializable]
    public class GetSearchTreeForExportResponse
    {
        /// <summary>
        /// Gets or sets the maximum level of included search tree items.
        /// </summary>
        /// <value>
        /// The maximum level.
        /// </value>
        public short MaximumLevel { get; set; }
        /// <summary>
        /// Gets or sets the search tree.
        /// </summary>
        /// <value>
        /// The search tree.
        /// </value>
        public Datatypes.MasterData.SearchTree SearchTree { get; set; }
    }
}
