using System;

namespace MILATIA.Web.Services.V30.BackTypes
{
	/// <summary>
	/// Output-Klasse für <see cref="MILATIA.Web.MILATIA_WebService_V30.F_GetUserId"/>
	/// </summary>
	public class GetBackUserId : MILATIA.Web.Services.BackTypes.BaseGetBack
	{
		/// <summary>
		/// Nullable, so a lookup without a match can return no id instead of 0.
		/// </summary>
		public System.Nullable<Int64> Item;
	}
}
