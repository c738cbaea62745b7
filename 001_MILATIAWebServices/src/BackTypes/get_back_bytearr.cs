/*
 * Result pairing a byte array, null until set, with an error code.
 */
namespace MILATIA.Web.Services.BackTypes
{
    public class get_back_bytearr
    {
        public byte[] return_value;
        public int error_code;
    }
}
