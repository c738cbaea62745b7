/*
 * Holds one record of three values as a serializable object; the attribute is written fully
 * qualified because the file has no using directive.
 */
namespace MILATIA.Web.Services.V31.OutTypes
{
    [System.Serializable]
    public class OutOEKHer
    {
        /// <summary>
        /// KHERNR is a plain int, so it is 0 until it is set.
        /// </summary>
        private int _KHERNR;
        public int KHERNR { get { return _KHERNR; } set { _KHERNR = value; } }
        private string _KHERKZ;
        public string KHERKZ { get { return _KHERKZ; } set { _KHERKZ = value; } }
        private string _BEZ;
        public string BEZ { get { return _BEZ; } set { _BEZ = value; } }

        public OutOEKHer()
        {
        }
        public OutOEKHer(int KHERNR, string KHERKZ, string BEZ)
        {
            this._KHERNR = KHERNR;
            this._KHERKZ = KHERKZ;
            this._BEZ = BEZ;
        }
    }
}
