/*
 * Holds an int EINSPNR and four strings, EARTNR, ARTBEZ, KARTNR and GENBEZ, for one entry.
 */
using System;

namespace MILATIA.Web.Services.V31.OutTypes
{
    [Serializable()]
    public class OutCarlaAlternative
    {
        /// <summary>
        /// EINSPNR is an int here but a string in the OutBasketArticle2 constructor, so copying a
        /// value from there to here needs the text parsed as a number.
        /// </summary>
        private int _EINSPNR;
        private string _EARTNR;
        private string _ARTBEZ;
        private string _KARTNR;
        private string _GENBEZ;

        public int EINSPNR { get => _EINSPNR; set => _EINSPNR = value; }
        public string EARTNR { get => _EARTNR; set => _EARTNR = value; }
        public string ARTBEZ { get => _ARTBEZ; set => _ARTBEZ = value; }
        public string KARTNR { get => _KARTNR; set => _KARTNR = value; }
        public string GENBEZ { get => _GENBEZ; set => _GENBEZ = value; }
        public OutCarlaAlternative(int EINSPNR, string EARTNR, string ARTBEZ, string KARTNR, 
            string GENBEZ)
        {
            this._EINSPNR = EINSPNR;
            this._EARTNR = EARTNR;
            this._ARTBEZ = ARTBEZ;
            this._KARTNR = KARTNR;
            this._GENBEZ = GENBEZ;
        }
        public OutCarlaAlternative() { }
    }
}
