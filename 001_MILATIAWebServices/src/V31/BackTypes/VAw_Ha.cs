/*
 * Extends the base entry with a Hinweis string that starts empty and an ArrVb array of VAw_Vb
 * items that stays null until assigned.
 */
namespace MILATIA.Web.Services.V31.BackTypes
{
    public class VAw_Ha : VAw_AwBase
    {
        private string _hinweis = "";
        private VAw_Vb[] _arrvb = null;

        public string Hinweis
        {
            get { return _hinweis; }
            set { _hinweis = value; }
        }

        public VAw_Vb[] ArrVb
        {
            get { return _arrvb; }
            set { _arrvb = value; }
        }

    }
}
