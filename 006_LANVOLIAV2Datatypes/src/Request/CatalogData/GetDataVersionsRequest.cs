/*
 * Serializable request with no data of its own; everything sent comes from RequestData.
 */
using WebServiceCommon.Classes.Request;

namespace LANVOLIA.V2.Datatypes.Request.CatalogData
{
    [System.Serializable]
	public class GetDataVersionsRequest : RequestData
	{
		#region Constructors

		public GetDataVersionsRequest()
		{
		}
		#endregion
	}
}
