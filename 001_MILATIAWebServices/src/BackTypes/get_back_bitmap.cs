/*
 * Result pairing a System.Drawing bitmap, null until set, with an error code.
 */
namespace MILATIA.Web.Services.BackTypes
{
    public class get_back_bitmap
    {
        public System.Drawing.Bitmap return_value;
        public int error_code;
    }
}
