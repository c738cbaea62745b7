using LANVOLIA.V2.Datatypes.TradeFilter;
using System.Collections.Generic;

namespace LANVOLIA.V2.Datatypes.Response.TradeFilter
{
    /// <summary>
    /// Response class for GetTradeFilterExport
    /// </summary>
    public class GetTradeFilterExportResponse
    {
        /// <summary>
        /// Gets or sets the trade filter export data.
        /// </summary>
        /// <value>
        /// The trade filter export data.
        /// </value>
        public List<TradeFilterExportData> TradeFilterExportData { get; set; }
    }
}
