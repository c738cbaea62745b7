/*
 * Extends BaseGetBack with an Items array of OutBasketBkiInfo entries, null until the producer
 * assigns it.
 */
namespace MILATIA.Web.Services.V30.BackTypes
{
	/// <summary>
	/// Output-Klasse für <see cref="MILATIA.Web.MILATIA_WebService_V30.Func_GetBasketBkiInfo"/>
	/// </summary>
    public class GetBackBasketBkiInfo : MILATIA.Web.Services.BackTypes.BaseGetBack
	{
        public MILATIA.Web.Services.V30.OutTypes.OutBasketBkiInfo[] Items;
	}
}
