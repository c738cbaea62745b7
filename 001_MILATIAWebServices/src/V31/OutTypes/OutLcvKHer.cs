/*
 * Holds one record of four values as a serializable object. It has the same members and types as
 * OutCarKHer but is a separate type, so an instance of one cannot be assigned to the other.
 */
using System;

namespace MILATIA.Web.Services.V31.OutTypes
{
    [Serializable]
    public class OutLcvKHer
    {
        private string _BEZ;
        public string BEZ { get { return _BEZ; } set { _BEZ = value; } }
        private int _KHERNR;
        public int KHERNR { get { return _KHERNR; } set { _KHERNR = value; } }
        private string _KHKZ;
        public string KHKZ { get { return _KHKZ; } set { _KHKZ = value; } }
        /// <summary>
        /// PRIO is nullable and stays null unless it is set.
        /// </summary>
        private Nullable<decimal> _PRIO;
        public Nullable<decimal> PRIO { get { return _PRIO; } set { _PRIO = value; } }

        public OutLcvKHer()
        {
        }
        public OutLcvKHer(string BEZ, int KHERNR, string KHKZ, Nullable<decimal> PRIO)
        {
            this._BEZ = BEZ;
            this._KHERNR = KHERNR;
            this._KHKZ = KHKZ;
            this._PRIO = PRIO;
        }
    }
}
