/*
 * Carries one full OutUser record in Item next to the BaseGetBack members; null unless the
 * producer assigns it.
 */
using MILATIA.Web.Services.BackTypes;
using MILATIA.Web.Services.V30.OutTypes;


namespace MILATIA.Web.Services.V30.BackTypes
{
	/// <summary>
	/// Output-Klasse für <see cref="MILATIA.Web.MILATIA_WebService_V30.F_GetUser"/>
	/// </summary>
	public class GetBackUser : MILATIA.Web.Services.BackTypes.BaseGetBack
	{
		public MILATIA.Web.Services.V30.OutTypes.OutUser Item;
	}
}
