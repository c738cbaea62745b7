/*
 * Serializable request type that adds no fields to RequestData.
 */
using WebServiceCommon.Classes.Request;

namespace LANVOLIA.V2.Datatypes.Request.CatalogData
{
    [System.Serializable]
	public class GetJobStatusRequest : RequestData
	{
		#region Constructors
		public GetJobStatusRequest()
		{
		}
		#endregion
	}
}
