/*
 * Holds one record of four values as a serializable object whose properties simply read and write
 * private backing fields.
 */
using System;

namespace MILATIA.Web.Services.V31.OutTypes
{
    [Serializable]
    public class OutCarKHer
    {
        private string _BEZ;
        public string BEZ { get { return _BEZ; } set { _BEZ = value; } }
        private int _KHERNR;
        public int KHERNR { get { return _KHERNR; } set { _KHERNR = value; } }
        private string _KHKZ;
        public string KHKZ { get { return _KHKZ; } set { _KHKZ = value; } }
        /// <summary>
        /// PRIO is a nullable decimal, so a missing value is null rather than 0, and the
        /// parameterless constructor leaves it null.
        /// </summary>
        private Nullable<decimal> _PRIO;
        public Nullable<decimal> PRIO { get { return _PRIO; } set { _PRIO = value; } }

        public OutCarKHer()
        {
        }
        public OutCarKHer(string BEZ, int KHERNR, string KHKZ, Nullable<decimal> PRIO)
        {
            this._BEZ = BEZ;
            this._KHERNR = KHERNR;
            this._KHKZ = KHKZ;
            this._PRIO = PRIO;
        }
    }
}
