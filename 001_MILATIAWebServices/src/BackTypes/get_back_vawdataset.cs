/*
 * Result pairing a VAW_Basket value, null until set, with an error code.
 */
namespace MILATIA.Web.Services.BackTypes
{
    public class get_back_vawdataset
    {
        public VAW_Basket return_value;
        public int error_code;
    }
}
