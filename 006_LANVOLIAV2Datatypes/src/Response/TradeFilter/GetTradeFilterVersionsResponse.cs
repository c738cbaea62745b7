using System.Collections.Generic;

namespace LANVOLIA.V2.Datatypes.Response.TradeFilter
{
    /// <summary>
    /// Class that represent a GetTradeFilterVersionsResponse
    /// </summary>
    public class GetTradeFilterVersionsResponse
    {
        /// <summary>
        /// Gets or sets the filter versions.
        /// </summary>
        /// <value>
        /// The filter versions.
        /// </value>
        public List<Datatypes.MasterData.MasterDataVersion> FilterVersions { get; set; }
    }
}
