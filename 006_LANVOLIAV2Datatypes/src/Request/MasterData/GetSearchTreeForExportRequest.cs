namespace LANVOLIA.V2.Datatypes.Request.MasterData
{
    /// <summary>
    /// Request Object for <see cref="LANVOLIA.V2.Datatypes.Response.MasterData.GetSearchTreeForExportResponse"/>
	/// </summary>
	/// <seealso cref="LANVOLIA.V2.Datatypes.Request.MasterData.GetMasterDataBaseRequest" />
	[System.Serializable]
	public class GetSearchTreeForExportRequest : GetMasterDataBaseRequest
	{
        #region Properties

        /// <summary>
        /// Gets or sets the search tree identifier requested.
        /// </summary>
        /// <value>The search tree identifier requested.</value>
        public short SearchTreeID { get; set; }

        /// <summary>
        /// Gets or sets the search tree node identifier requested.
        /// </summary>
        /// <value>The search tree node identifier requested.</value>
        public int SearchTreeNodeID { get; set; }

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="GetSearchTreeForExportRequest"/> class.
        /// </summary>
        public GetSearchTreeForExportRequest()
		{
		}

        #endregion
    }
}
