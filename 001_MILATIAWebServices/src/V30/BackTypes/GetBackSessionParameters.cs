/*
 * Carries one OutSessionParameter object in Item rather than an array; Item stays null because
 * nothing here initialises it.
 */
using MILATIA.Web.Services.BackTypes;
using MILATIA.Web.Services.V30.OutTypes;


namespace MILATIA.Web.Services.V30.BackTypes
{
	/// <summary>
	/// Output-Klasse für <see cref="MILATIA.Web.MILATIA_WebService_V30.F_GetSessionParameters"/>
	/// </summary>
	public class GetBackSessionParameters : MILATIA.Web.Services.BackTypes.BaseGetBack
	{
		public MILATIA.Web.Services.V30.OutTypes.OutSessionParameter Item;
	}
}
