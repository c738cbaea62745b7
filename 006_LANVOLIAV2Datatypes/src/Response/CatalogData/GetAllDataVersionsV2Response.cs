using System.Collections.Generic;

namespace LANVOLIA.V2.Datatypes.Response.CatalogData
{
	/// <summary>
	/// Class for LANVOLIA.CatalogData.GetAllDataVersionsV2
	/// </summary>
	public class GetAllDataVersionsV2Response
	{
		/// <summary>
		/// Gets or sets the data versions array.
		/// </summary>
		/// <value>
        /// The data versions array.
		/// </value>
        public List<Datatypes.MasterData.MasterDataVersion> ReturnValue { get; set; }
	}
}
