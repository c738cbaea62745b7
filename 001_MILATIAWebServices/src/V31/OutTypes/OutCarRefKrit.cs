/*
 * Holds one record of three values as a serializable object with plain property-backed fields.
 */
using System;

namespace MILATIA.Web.Services.V31.OutTypes
{
    [Serializable]
    public class OutCarRefKrit
    {
        /// <summary>
        /// KRITNR is a short, so values beyond -32768 to 32767 cannot be held; KRITVAL is text and
        /// is stored unparsed.
        /// </summary>
        private short _KRITNR;
        public short KRITNR { get { return _KRITNR; } set { _KRITNR = value; } }
        private string _BEZ;
        public string BEZ { get { return _BEZ; } set { _BEZ = value; } }
        private string _KRITVAL;
        public string KRITVAL { get { return _KRITVAL; } set { _KRITVAL = value; } }

        public OutCarRefKrit()
        {
        }
        public OutCarRefKrit(short KRITNR, string BEZ, string KRITVAL)
        {
            this._KRITNR = KRITNR;
            this._BEZ = BEZ;
            this._KRITVAL = KRITVAL;
        }
    }
}
