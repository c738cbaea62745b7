/*
 * Result pairing a VAw_Ha array, null until set, with an integer error code.
 */
namespace MILATIA.Web.Services.V31.BackTypes
{
    public class get_back_objarr
    {
        public VAw_Ha[] return_value;
        public int error_code;
    }
}
