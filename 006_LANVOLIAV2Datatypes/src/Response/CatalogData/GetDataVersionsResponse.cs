using System.Security.AccessControl;
using System.Collections.Generic;
using LANVOLIA.V2.Datatypes.MasterData;

namespace LANVOLIA.V2.Datatypes.Response.CatalogData
{
    /// <summary>
    /// Response class for GetDataVersions
    /// </summary>
    [System.Serializable]
    public class GetDataVersionsResponse
    {
        /// <summary>
        /// Gets or sets an array of data versions.
        /// </summary>
        /// <value>
        /// The data versions.
        /// </value>
        public List<MasterDataVersion> DataVersions { get; set; }
    }
}
