/*
 * Holds seven values for one record: the optional ints BJBIS and BJVON, BEZ, the ints KHERNR and
 * KMODNR, a short SORTNR and an optional decimal PRIO. KHERNR has the same int type as KHERNR in
 * OutTruckKHer, so the two can be compared without conversion.
 */
using System;
using System.Web;

namespace MILATIA.Web.Services.V31.OutTypes
{
    [Serializable()]
    public class OutTruckKMod
    {
        /// <summary>
        /// BJBIS is declared, and taken by the constructor, before BJVON. The constructor pairs
        /// arguments by position, so swapping these two nullable ints at a call site compiles and
        /// silently reverses them.
        /// </summary>
        private int? _BJBIS;
        private int? _BJVON;
        private string _BEZ;
        private int _KHERNR;
        private int _KMODNR;
        /// <summary>
        /// _SORTNR is short here, while OutTemplatesTemplate uses int for its SORTNR, so an int
        /// source value needs an explicit cast to fit.
        /// </summary>
        private short _SORTNR;
        private decimal? _PRIO;

        public int? BJBIS
        {
            get
            {
                return _BJBIS;
            }
            set
            {
                _BJBIS = value;
            }
        }

        public int? BJVON
        {
            get
            {
                return _BJVON;
            }
            set
            {
                _BJVON = value;
            }
        }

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

        public int KMODNR
        {
            get
            {
                return _KMODNR;
            }
            set
            {
                _KMODNR = value;
            }
        }

        public short SORTNR
        {
            get
            {
                return _SORTNR;
            }
            set
            {
                _SORTNR = value;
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

        public OutTruckKMod()
        {
        }

        public OutTruckKMod(int? BJBIS, int? BJVON, string BEZ, int KHERNR, int KMODNR, short SORTNR, decimal? PRIO)
        {
            _BJBIS = BJBIS;
            _BJVON = BJVON;
            _BEZ = BEZ;
            _KHERNR = KHERNR;
            _KMODNR = KMODNR;
            _SORTNR = SORTNR;
            _PRIO = PRIO;
        }
    }
}
