/*
 * Extends BaseGetBack with an Items array of OutBasketRepairTimesMainWork entries; the System
 * import lets the documentation reference name Int64 unqualified.
 */
using System;
using MILATIA.Web.Services.BackTypes;
using MILATIA.Web.Services.V30.OutTypes;


namespace MILATIA.Web.Services.V30.BackTypes
{
	/// <summary>
	/// Output-Klasse für <see cref="MILATIA.Web.MILATIA_WebService_V30.Func_GetBasketRepairTimes(Int64)"/>
	/// </summary>
	public class GetBackBasketRepairTimes : MILATIA.Web.Services.BackTypes.BaseGetBack
	{
		public MILATIA.Web.Services.V30.OutTypes.OutBasketRepairTimesMainWork[] Items;
	}
}
