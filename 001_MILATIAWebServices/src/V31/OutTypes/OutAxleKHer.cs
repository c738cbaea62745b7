/*
 * Holds one entry of BEZ, KHERNR, KHKZ and an optional decimal PRIO.
 */
using System;

namespace MILATIA.Web.Services.V31.OutTypes
{
    [Serializable()]
    public class OutAxleKHer
    {
        private string _BEZ;
        private int _KHERNR;
        private string _KHKZ;
        /// <summary>
        /// PRIO is Nullable&lt;decimal&gt;, so null marks an absent PRIO, distinct from 0.
        /// </summary>
        private Nullable<decimal> _PRIO;

        public string BEZ { get => _BEZ; set => _BEZ = value; }
        /// <summary>
        /// KHERNR is an int here, while OutAWDOCBaseValue declares KHERNR as short, so copying a
        /// value from this type to that one needs an explicit cast.
        /// </summary>
        public int KHERNR { get => _KHERNR; set => _KHERNR = value; }
        public string KHKZ { get => _KHKZ; set => _KHKZ = value; }
        public Nullable<decimal> PRIO { get => _PRIO; set => _PRIO = value; }

        public OutAxleKHer(
            string BEZ
            , int KHERNR
            , string KHKZ
            , Nullable<decimal> PRIO
        )
        {
            this._BEZ = BEZ;
            this._KHERNR = KHERNR;
            this._KHKZ = KHKZ;
            this._PRIO = PRIO;
        }
        public OutAxleKHer() { }
    }
}
