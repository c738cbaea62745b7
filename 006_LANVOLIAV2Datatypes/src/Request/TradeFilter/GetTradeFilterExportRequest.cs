/*
 * Request that selects a trade filter, its version and a filter type number; all are zero until
 * set.
 */
using WebServiceCommon.Classes.Request;

namespace LANVOLIA.V2.Datatypes.Request.TradeFilter
{
    public class GetTradeFilterExportRequest : RequestData
	{
		#region Properties

		public int FilterType { get; set; }

		public int TradeFilterID { get; set; }

        public short VersionID { get; set; }

		#endregion

		#region Constructors

		public GetTradeFilterExportRequest()
		{
		}

		#endregion
	}
}
