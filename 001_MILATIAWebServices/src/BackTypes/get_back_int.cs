/*
 * Result pairing an integer value with an integer error code, both zero.
 */
namespace MILATIA.Web.Services.BackTypes
{
    public class get_back_int
    {
        public int return_value;
        public int error_code;
    }
}
