/*
 * Holds one record of four values as a serializable object whose properties read and write private
 * fields.
 */
namespace MILATIA.Web.Services.V31.OutTypes
{
    [System.Serializable]
    public class OutOEPrice
    {
        private int _KHERNR;
        public int KHERNR { get { return _KHERNR; } set { _KHERNR = value; } }
        private string _OENR;
        public string OENR { get { return _OENR; } set { _OENR = value; } }
        /// <summary>
        /// PREIS is a plain decimal, so it is 0 rather than null when never set, and no range is
        /// checked.
        /// </summary>
        private decimal _PREIS;
        public decimal PREIS { get { return _PREIS; } set { _PREIS = value; } }
        private string _BEZ;
        public string BEZ { get { return _BEZ; } set { _BEZ = value; } }

        public OutOEPrice()
        {
        }
        public OutOEPrice(int KHERNR, string OENR, decimal PREIS, string BEZ)
        {
            this._KHERNR = KHERNR;
            this._OENR = OENR;
            this._PREIS = PREIS;
            this._BEZ = BEZ;
        }
    }
}
