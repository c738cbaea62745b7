/*
 * Same response shape as the basket article result, except that its Items array holds
 * OutBasketArticleBki rows.
 */
using System.Xml.Serialization;


namespace MILATIA.Web.Services.V30.BackTypes
{
	/// <summary>
	/// Output-Klasse für <see cref="MILATIA.Web.MILATIA_WebService_V30.Func_GetBasketArticleBki"/>
	/// </summary>
    public class GetBackBasketArticleBki : MILATIA.Web.Services.BackTypes.BaseGetBack
	{
        public MILATIA.Web.Services.V30.OutTypes.OutBasketArticleBki[] Items;
	}
}
