/*
 * Result pairing a string that starts empty, not null, with an error code.
 */
namespace MILATIA.Web.Services.BackTypes
{
    public class get_back_string
    {
        public string return_value = "";
        public int error_code;
    }
}
