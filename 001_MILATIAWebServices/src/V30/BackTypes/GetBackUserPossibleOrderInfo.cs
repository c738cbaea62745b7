/*
 * Extends BaseGetBack with an Items array of OutUserPossibleOrderInfo entries, each pairing a
 * short ORDINFO_ID with a NAME string.
 */
using System.Xml.Serialization;
using MILATIA.Web.Services.V30.OutTypes;


namespace MILATIA.Web.Services.V30.BackTypes
{
	/// <summary>
	/// Output-Klasse für <see cref="MILATIA.Web.MILATIA_WebService_V30.F_GetPossibleOrderInfosOfUser"/>
	/// </summary>
	public class GetBackUserPossibleOrderInfo : MILATIA.Web.Services.BackTypes.BaseGetBack
	{
		public MILATIA.Web.Services.V30.OutTypes.OutUserPossibleOrderInfo[] Items;
	}
}
