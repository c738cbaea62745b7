/*
 * Serializable request with no data of its own beyond RequestData.
 */
using WebServiceCommon.Classes.Request;

namespace LANVOLIA.V2.Datatypes.Request.CatalogData
{
    [System.Serializable]
	public class GetTradeReferencesRequest : RequestData
	{
		#region Constructors
		public GetTradeReferencesRequest()
		{
		}
		#endregion
	}
}
