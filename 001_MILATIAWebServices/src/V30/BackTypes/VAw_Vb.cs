/*
 * Adds a single int Direction, defaulting to zero, to the VAw_AwBase fields.
 */
namespace MILATIA.Web.Services.V30.BackTypes
{
    public class VAw_Vb : VAw_AwBase
    {
        private int _direction;

        public int Direction
        {
            set { _direction = value; }
            get { return _direction; }
        }
    }
}
