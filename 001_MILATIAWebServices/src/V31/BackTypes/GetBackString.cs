/*
 * Result holding a string that starts empty, not null, plus inherited error fields.
 */
using MILATIA.Web.Services.BackTypes;
using MILATIA.Web.Services.V31.OutTypes;

namespace MILATIA.Web.Services.V31.BackTypes
{
    public class GetBackString : BaseGetBack
    {
        public string return_value = "";
    }
}
