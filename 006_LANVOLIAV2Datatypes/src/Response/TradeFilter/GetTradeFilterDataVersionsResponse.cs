using LANVOLIA.V2.Datatypes.MasterData;
using System.Collections.Generic;

namespace LANVOLIA.V2.Datatypes.Response.TradeFilter
{
    /// <summary>
    /// Response for getting trade filter data versions
    /// </summary>
    [System.Serializable]
    public class GetTradeFilterDataVersionsResponse
    {
        /// <summary>
        /// Gets or sets the data versions.
        /// </summary>
        /// <value>
        /// The data versions.
        /// </value>
        public List<MasterDataVersion> DataVersions { get; set; }
    }
}
