/*
 * Result holding one bool Item, false until set, plus inherited error fields.
 */
namespace MILATIA.Web.Services.BackTypes
{
    public class GetBack : BaseGetBack
    {
        public bool Item = false;
    }
}
