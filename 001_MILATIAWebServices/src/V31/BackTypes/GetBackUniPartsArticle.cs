/*
 * Result holding an OutUniPartsArticle array, null until set, plus inherited error fields.
 */
using MILATIA.Web.Services.BackTypes;
using MILATIA.Web.Services.V31.OutTypes;

namespace MILATIA.Web.Services.V31.BackTypes
{
    public class GetBackUniPartsArticle : BaseGetBack
    {
        public OutUniPartsArticle[] Items;
    }
}
