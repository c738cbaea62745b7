/*
 * Adds a Hinweis text and an ArrVb array of VAw_Vb entries to the VAw_AwBase fields.
 */
namespace MILATIA.Web.Services.V30.BackTypes
{
    public class VAw_Ha : VAw_AwBase
    {
        private string _hinweis = "";
        /// <summary>
        /// Starts null, not empty, until assigned.
        /// </summary>
        private VAw_Vb[] _arrvb;

        public string Hinweis
        {
            set { _hinweis = value; }
            get { return _hinweis; }
        }

        public VAw_Vb[] ArrVb
        {
            set { _arrvb = value; }
            get { return _arrvb; }
        }
    }
}
