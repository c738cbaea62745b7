/*
 * Base result type: two integer error fields, both starting at zero.
 */
namespace MILATIA.Web.Services.BackTypes
{
    [System.Serializable]
    public class BaseGetBack
    {
        public int ErrorCode = 0;
        public int ErrorId = 0;

    }
}
