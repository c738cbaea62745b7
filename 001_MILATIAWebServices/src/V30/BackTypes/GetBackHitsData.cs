/*
 * Unlike its siblings, the payload is a single OutHitsData object from the unversioned OutTypes
 * namespace, not a V30 type.
 */
using MILATIA.Web.Services.BackTypes;
using MILATIA.Web.Services.OutTypes;
using MILATIA.Web.Services.V30.OutTypes;


namespace MILATIA.Web.Services.V30.BackTypes
{
	/// <summary>
	/// Output-Klasse für <see cref="MILATIA.Web.MILATIA_WebService_V30.Func_GetHitsData"/>
	/// </summary>
	public class GetBackHitsData : MILATIA.Web.Services.BackTypes.BaseGetBack
	{
		public MILATIA.Web.Services.OutTypes.OutHitsData Item;
	}
}
