/*
 * Parameterless request type that adds no fields to RequestData.
 */
using WebServiceCommon.Classes.Request;

namespace LANVOLIA.V2.Datatypes.Request.CatalogData
{
    public class GetDateFormatsRequest : RequestData
	{
		#region Constructors
		public GetDateFormatsRequest()
		{
		}
		#endregion
	}
}
