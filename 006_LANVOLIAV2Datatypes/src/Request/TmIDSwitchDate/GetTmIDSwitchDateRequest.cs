/*
 * Request type that adds no fields to RequestData.
 */
using WebServiceCommon.Classes.Request;

namespace LANVOLIA.V2.Datatypes.Request.TmIDSwitchDate
{
    public class GetTmIDSwitchDateRequest : RequestData
	{
		#region Constructors

		public GetTmIDSwitchDateRequest()
		{
		}

		#endregion
	}
}
