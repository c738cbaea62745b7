/*
 * Result pairing an object array, null until set, with an error code.
 */
namespace MILATIA.Web.Services.BackTypes
{
    public class get_back_objarr
    {
        public object[] return_value;
        public int error_code;
    }
}
