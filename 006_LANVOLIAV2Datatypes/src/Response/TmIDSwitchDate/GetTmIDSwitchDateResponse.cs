/*
 * Response carrying a single DateTime, which stays DateTime.MinValue until set.
 */
using System;

namespace LANVOLIA.V2.Datatypes.Response.TmIDSwitchDate
{
    public class GetTmIDSwitchDateResponse
	{
		#region Properties
        public DateTime TmIDSwitchDate { get; set; }
		#endregion

		#region Constructors

        public GetTmIDSwitchDateResponse()
		{
		}

		#endregion
	}
}
