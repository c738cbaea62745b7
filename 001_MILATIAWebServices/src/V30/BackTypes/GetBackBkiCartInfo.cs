namespace MILATIA.Web.Services.V30.BackTypes
{
	/// <summary>
	/// Output-Klasse für <see cref="MILATIA.Web.MILATIA_WebService_V30.Func_GetBkiCartInfo"/>
	/// </summary>
    public class GetBackBkiCartInfo : MILATIA.Web.Services.BackTypes.BaseGetBack
	{
        /// <summary>
        /// A single cart info object, not an array. It is null when nothing was found.
        /// </summary>
        public MILATIA.Web.Services.V30.OutTypes.OutBkiCartInfo Item;
	}
}
