/*
 * Serializable request carrying one filter ID, which is zero until set.
 */
using WebServiceCommon.Classes.Request;

namespace LANVOLIA.V2.Datatypes.Request.TradeFilter
{
    [System.Serializable]
	public class GetTradeFilterVersionsRequest : RequestData
	{
		#region Properties
		public int FilterID { get; set; }
		#endregion

		#region Constructors
		public GetTradeFilterVersionsRequest()
		{
		}
		#endregion
	}
}
