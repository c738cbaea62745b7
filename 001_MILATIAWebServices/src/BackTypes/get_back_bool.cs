/*
 * Result pairing a bool value with an integer error code, both default.
 */
namespace MILATIA.Web.Services.BackTypes
{
    public class get_back_bool
    {
        public bool return_value;
        public int error_code;
    }
}
