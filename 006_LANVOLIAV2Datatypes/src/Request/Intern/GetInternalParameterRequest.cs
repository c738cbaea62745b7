/*
 * Serializable request with no data of its own beyond RequestData.
 */
using WebServiceCommon.Classes.Request;

namespace LANVOLIA.V2.Datatypes.Request.Intern
{
    [System.Serializable]
	public class GetInternalParameterRequest : RequestData
	{
		#region Constructors
		public GetInternalParameterRequest()
		{
		}
		#endregion
	}
}
