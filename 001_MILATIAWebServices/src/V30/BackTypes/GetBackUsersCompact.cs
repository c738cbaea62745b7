/*
 * Returns users as OutUserCompact records, built on BaseUser rather than BaseUserExtended, in an
 * Items array beside BaseGetBack.
 */
using System.Xml.Serialization;
using MILATIA.Web.Services.V30.OutTypes;


namespace MILATIA.Web.Services.V30.BackTypes
{
	/// <summary>
	/// Output-Klasse für <see cref="MILATIA.Web.MILATIA_WebService_V30.F_GetUsersCompact_V2"/>
	/// </summary>
	public class GetBackUsersCompact : MILATIA.Web.Services.BackTypes.BaseGetBack
	{
        public MILATIA.Web.Services.V30.OutTypes.OutUserCompact[] Items;
	}
}
