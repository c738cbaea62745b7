/*
 * Carries the result of a basket article query: the BaseGetBack members plus an Items array of
 * OutBasketArticle rows.
 */
using System.Xml.Serialization;
using MILATIA.Web.Services.V30.OutTypes;

namespace MILATIA.Web.Services.V30.BackTypes
{
	/// <summary>
	/// Output-Klasse für <see cref="MILATIA.Web.MILATIA_WebService_V30.Func_GetBasketArticle"/>
	/// </summary>
	public class GetBackBasketArticle : MILATIA.Web.Services.BackTypes.BaseGetBack
	{
		public MILATIA.Web.Services.V30.OutTypes.OutBasketArticle[] Items;
	}
}
