/*
 * Holds one record of nine values as a serializable object. The full constructor copies each
 * argument into its field without checks, and the parameterless one leaves the strings null and
 * the numbers 0.
 */
namespace MILATIA.Web.Services.V31.OutTypes
{
    [System.Serializable]
    public class OutPartsArtBild
    {
        /// <summary>
        /// LFDNR is held as a string, not a number, so it is stored as given without parsing.
        /// </summary>
        private string _LFDNR;
        public string LFDNR { get { return _LFDNR; } set { _LFDNR = value; } }
        private string _NAME;
        public string NAME { get { return _NAME; } set { _NAME = value; } }
        private string _EXT;
        public string EXT { get { return _EXT; } set { _EXT = value; } }
        private string _BEZ;
        public string BEZ { get { return _BEZ; } set { _BEZ = value; } }
        /// <summary>
        /// F_EINSPNR is a short, so callers with an int must cast it, and only values from -32768
        /// to 32767 fit.
        /// </summary>
        private short _F_EINSPNR;
        public short F_EINSPNR { get { return _F_EINSPNR; } set { _F_EINSPNR = value; } }
        private int _BILDNR;
        public int BILDNR { get { return _BILDNR; } set { _BILDNR = value; } }
        /// <summary>
        /// KOORD is a single string, so any structure inside it is left to whatever code reads it.
        /// </summary>
        private string _KOORD;
        public string KOORD { get { return _KOORD; } set { _KOORD = value; } }
        private string _SERVER;
        public string SERVER { get { return _SERVER; } set { _SERVER = value; } }
        private string _SERVERTHUMB;
        public string SERVERTHUMB { get { return _SERVERTHUMB; } set { _SERVERTHUMB = value; } }

        public OutPartsArtBild()
        {
        }
        public OutPartsArtBild(string LFDNR, string NAME, string EXT, string BEZ, short F_EINSPNR, int BILDNR,
            string KOORD, string SERVER, string SERVERTHUMB)
        {
            this._LFDNR = LFDNR;
            this._NAME = NAME;
            this._EXT = EXT;
            this._BEZ = BEZ;
            this._F_EINSPNR = F_EINSPNR;
            this._BILDNR = BILDNR;
            this._KOORD = KOORD;
            this._SERVER = SERVER;
            this._SERVERTHUMB = SERVERTHUMB;
        }
    }
}
