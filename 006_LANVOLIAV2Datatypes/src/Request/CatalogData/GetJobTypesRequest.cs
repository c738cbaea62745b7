/*
 * Request type that adds no fields to RequestData.
 */
using WebServiceCommon.Classes.Request;

namespace LANVOLIA.V2.Datatypes.Request.CatalogData
{
    public class GetJobTypesRequest : RequestData
	{
		#region Constructors
		public GetJobTypesRequest()
		{
		}
		#endregion
	}
}
