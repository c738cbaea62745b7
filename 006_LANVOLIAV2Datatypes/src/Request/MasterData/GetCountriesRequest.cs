namespace LANVOLIA.V2.Datatypes.Request.MasterData
{
    /// <summary>
	/// Request Object for GetCountriesResponse. Exepts All Members from the GetMasterDataBaseRequest.
	/// </summary>
	/// <seealso cref="LANVOLIA.V2.Datatypes.Request.MasterData.GetMasterDataBaseRequest" />
	[System.Serializable]
	public class GetCountriesRequest : GetMasterDataBaseRequest
	{
        /// <summary>
        /// Initializes a new instance of the <see cref="GetCountriesRequest"/> class.
        /// </summary>
        public GetCountriesRequest()
		{
		}
	}
}
