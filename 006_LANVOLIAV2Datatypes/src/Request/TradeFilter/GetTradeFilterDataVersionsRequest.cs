/*
 * Serializable request type that adds no fields to RequestData.
 */
using WebServiceCommon.Classes.Request;

namespace LANVOLIA.V2.Datatypes.Request.TradeFilter
{
    [System.Serializable]
	public class GetTradeFilterDataVersionsRequest : RequestData
	{
		#region Constructors
		public GetTradeFilterDataVersionsRequest()
		{
		}
		#endregion
	}
}
