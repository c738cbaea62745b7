/*
 * Holds one record as a serializable object; the full constructor copies its seven arguments into
 * the backing fields in order, without checks or conversion.
 */
using System;

namespace MILATIA.Web.Services.V31.OutTypes
{
    [Serializable]
    public class OutCarKMod
    {
        /// <summary>
        /// BJBIS and BJVON are both nullable ints, so either can be null independently of the
        /// other.
        /// </summary>
        private Nullable<int> _BJBIS;
        public Nullable<int> BJBIS { get { return _BJBIS; } set { _BJBIS = value; } }
        private Nullable<int> _BJVON;
        public Nullable<int> BJVON { get { return _BJVON; } set { _BJVON = value; } }
        private string _BEZ;
        public string BEZ { get { return _BEZ; } set { _BEZ = value; } }
        private int _KHERNR;
        public int KHERNR { get { return _KHERNR; } set { _KHERNR = value; } }
        private int _KMODNR;
        public int KMODNR { get { return _KMODNR; } set { _KMODNR = value; } }
        /// <summary>
        /// SORTNR is a short, so callers passing an int must cast, and values outside -32768 to
        /// 32767 cannot be stored.
        /// </summary>
        private short _SORTNR;
        public short SORTNR { get { return _SORTNR; } set { _SORTNR = value; } }
        private Nullable<decimal> _PRIO;
        public Nullable<decimal> PRIO { get { return _PRIO; } set { _PRIO = value; } }

        public OutCarKMod()
        {
        }
        public OutCarKMod(Nullable<int> BJBIS, Nullable<int> BJVON, string BEZ, int KHERNR, int KMODNR, short SORTNR, Nullable<decimal> PRIO)
        {
            this._BJBIS = BJBIS;
            this._BJVON = BJVON;
            this._BEZ = BEZ;
            this._KHERNR = KHERNR;
            this._KMODNR = KMODNR;
            this._SORTNR = SORTNR;
            this._PRIO = PRIO;
        }
    }
}
