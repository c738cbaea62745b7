/*
 * Pairs a VAw_Ha array with an int error_code; not a BaseGetBack subclass.
 */
using MILATIA.Web.Services.V30.OutTypes;

namespace MILATIA.Web.Services.V30.BackTypes
{
    public class get_back_objarr
    {
        public VAw_Ha[] return_value;

        public int error_code;
    }
}
