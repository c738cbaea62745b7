/*
 * Result holding a nullable long Item, null by default, plus inherited error fields.
 */
using MILATIA.Web.Services.BackTypes;

namespace MILATIA.Web.Services.V31.BackTypes
{
    public class GetBackUserId : BaseGetBack
    {
        public long? Item;
    }
}
