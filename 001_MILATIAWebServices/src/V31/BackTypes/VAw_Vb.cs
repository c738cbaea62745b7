/*
 * Adds to the base entry one integer Direction, starting at zero, with no range check.
 */
namespace MILATIA.Web.Services.V31.BackTypes
{
    public class VAw_Vb : VAw_AwBase
    {
        private int _direction = 0;

        public int Direction
        {
            get { return _direction; }
            set { _direction = value; }
        }

    }
}
