/*
 * Extends BaseGetBack with an Items array of OutUserPossibleFilter entries, each pairing a short
 * FLTNR with its FLTBEZ string.
 */
using System.Xml.Serialization;
using MILATIA.Web.Services.V30.OutTypes;


namespace MILATIA.Web.Services.V30.BackTypes
{
	/// <summary>
	/// Output-Klasse für <see cref="MILATIA.Web.MILATIA_WebService_V30.F_GetPossibleFiltersOfUser"/>
	/// </summary>
	public class GetBackUserPossibleFilter : MILATIA.Web.Services.BackTypes.BaseGetBack
	{
		public MILATIA.Web.Services.V30.OutTypes.OutUserPossibleFilter[] Items;
	}
}
