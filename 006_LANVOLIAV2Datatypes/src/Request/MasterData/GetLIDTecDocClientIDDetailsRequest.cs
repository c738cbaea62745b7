using WebServiceCommon.Classes.Request;

namespace LANVOLIA.V2.Datatypes.Request.MasterData
{
	/// <seealso cref="WebServiceCommon.Classes.Request.RequestData" />
	public class GetLIDTecDocClientIDDetailsRequest : RequestData
	{
		#region Constructors

		/// <summary>
	    /// Initializes a new instance of the <see cref="GetLIDTecDocClientIDDetailsRequest"/> class.
	    /// </summary>
		public GetLIDTecDocClientIDDetailsRequest()
		{
		}

		#endregion
	}
}
