using System.Collections.Generic;

namespace LANVOLIA.V2.Datatypes.Response.MasterData
{
    /// <summary>
    /// class that represents the response for GetDataSupplierDataVersions
    /// </summary>
    [System.Serializable]
    public class GetDataSupplierDataVersionsResponse
    {
        /// <summary>
        /// Gets or sets the data versions.
        /// </summary>
        /// <value>
        /// The data versions.
        /// </value>
        public List<Datatypes.MasterData.MasterDataVersion> DataVersions { get; set; }
    }
}
