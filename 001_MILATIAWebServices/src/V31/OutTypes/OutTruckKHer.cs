/*
 * Holds a BEZ string, an int KHERNR, a KHKZ string and an optional decimal PRIO. They are filled
 * either through the properties or through the four-argument constructor, which copies each
 * argument unchanged.
 */
using System;
using System.Web;

namespace MILATIA.Web.Services.V31.OutTypes
{
    [Serializable()]
    public class OutTruckKHer
    {
        private string _BEZ;
        private int _KHERNR;
        private string _KHKZ;
        /// <summary>
        /// _PRIO is decimal?, so an absent value is null rather than 0m. Sorting or comparing on
        /// PRIO must decide where nulls go, because the &lt;, &gt;, &lt;= and &gt;= operators on
        /// nullable values return false whenever either side is null.
        /// </summary>
        private decimal? _PRIO;

        public string BEZ
        {
            get
            {
                return _BEZ;
            }
            set
            {
                _BEZ = value;
            }
        }

        public int KHERNR
        {
            get
            {
                return _KHERNR;
            }
            set
            {
                _KHERNR = value;
            }
        }

        public string KHKZ
        {
            get
            {
                return _KHKZ;
            }
            set
            {
                _KHKZ = value;
            }
        }

        public decimal? PRIO
        {
            get
            {
                return _PRIO;
            }
            set
            {
                _PRIO = value;
            }
        }

        public OutTruckKHer()
        {
        }

        public OutTruckKHer(string BEZ, int KHERNR, string KHKZ, decimal? PRIO)
        {
            _BEZ = BEZ;
            _KHERNR = KHERNR;
            _KHKZ = KHKZ;
            _PRIO = PRIO;
        }
    }
}
