/*
 * Request with no fields of its own beyond the base RequestData.
 */
using WebServiceCommon.Classes.Request;

namespace LANVOLIA.V2.Datatypes.Request.CatalogData
{
    public class GetAllDataVersionsV2Request : RequestData
	{
		#region Constructors
		public GetAllDataVersionsV2Request()
		{
		}
		#endregion
	}
}
