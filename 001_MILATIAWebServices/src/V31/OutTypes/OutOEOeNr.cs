/*
 * Holds one record of six strings and a decimal as a serializable object. It is filled either
 * through the setters or through the full constructor, which stores every argument without checks.
 */
namespace MILATIA.Web.Services.V31.OutTypes
{
    [System.Serializable]
    public class OutOEOeNr
    {
        private string _OENR;
        public string OENR { get { return _OENR; } set { _OENR = value; } }
        /// <summary>
        /// OENR, OENROLD and OENRNEW are separate strings that nothing here links together or
        /// requires.
        /// </summary>
        private string _OENROLD;
        public string OENROLD { get { return _OENROLD; } set { _OENROLD = value; } }
        private string _OENRNEW;
        public string OENRNEW { get { return _OENRNEW; } set { _OENRNEW = value; } }
        private string _BEZSHORT;
        public string BEZSHORT { get { return _BEZSHORT; } set { _BEZSHORT = value; } }
        private string _BEZLONG;
        public string BEZLONG { get { return _BEZLONG; } set { _BEZLONG = value; } }
        private string _HARTNR;
        public string HARTNR { get { return _HARTNR; } set { _HARTNR = value; } }
        /// <summary>
        /// PREIS is a non-nullable decimal, so an unset price reads as 0 and cannot be told apart
        /// from a real 0; decimal keeps values exact in base ten.
        /// </summary>
        private decimal _PREIS;
        public decimal PREIS { get { return _PREIS; } set { _PREIS = value; } }

        public OutOEOeNr()
        {
        }
        public OutOEOeNr(string OENR, string OENROLD, string OENRNEW, string BEZSHORT, string BEZLONG, string HARTNR, decimal PREIS)
        {
            this._OENR = OENR;
            this._OENROLD = OENROLD;
            this._OENRNEW = OENRNEW;
            this._BEZSHORT = BEZSHORT;
            this._BEZLONG = BEZLONG;
            this._HARTNR = HARTNR;
            this._PREIS = PREIS;
        }

    }
}
