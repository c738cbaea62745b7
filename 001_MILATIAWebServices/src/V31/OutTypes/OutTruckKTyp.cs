/*
 * Holds one record of nineteen values. They are set through the properties or through a
 * nineteen-argument constructor that copies each argument into its field in declaration order,
 * without any checks. It has BJBIS, BJVON, KHERNR, KMODNR, BEZ and SORTNR with the same types as
 * in OutTruckKMod. It adds KTYPNR, CCMTECH, the KW and PS pairs, MCODE, TONNAGE, ACHSKONFIG,
 * BAUART, MOTART and FULLBEZ.
 */
using System;
using System.Web;

namespace MILATIA.Web.Services.V31.OutTypes
{
    [Serializable()]
    public class OutTruckKTyp
    {
        private int? _BJBIS;
        private int? _BJVON;
        /// <summary>
        /// _HASAW is decimal? rather than bool, so it can hold any decimal value or null. The class
        /// does not reduce it to yes or no.
        /// </summary>
        private decimal? _HASAW;
        private int _KHERNR;
        private int _KTYPNR;
        private string _BEZ;
        private int _CCMTECH;
        private int _KMODNR;
        private short _SORTNR;
        /// <summary>
        /// _KWVON is a plain int but _KWBIS is int?, so an unset lower value reads 0 while an unset
        /// upper value reads null. The same split applies to _PSVON and _PSBIS. Code that treats
        /// each pair the same way must allow for this: for example, a record created empty reads
        /// KWVON 0 and KWBIS null.
        /// </summary>
        private int _KWVON;
        private int? _KWBIS;
        private int _PSVON;
        private int? _PSBIS;
        private string _MCODE;
        /// <summary>
        /// _TONNAGE is a float, which keeps about seven significant digits. A value such as 0.1 is
        /// therefore stored approximately, and == comparisons after arithmetic can fail. A value
        /// such as 12.5 is exact because it is a sum of powers of two.
        /// </summary>
        private float _TONNAGE;
        /// <summary>
        /// _ACHSKONFIG is short?, while _BAUART and _MOTART are plain short, so only _ACHSKONFIG
        /// can represent a missing value as null; the other two read 0.
        /// </summary>
        private short? _ACHSKONFIG;
        private short _BAUART;
        private short _MOTART;
        private string _FULLBEZ;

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

        public decimal? HASAW
        {
            get
            {
                return _HASAW;
            }
            set
            {
                _HASAW = value;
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

        public int KTYPNR
        {
            get
            {
                return _KTYPNR;
            }
            set
            {
                _KTYPNR = value;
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

        public int CCMTECH
        {
            get
            {
                return _CCMTECH;
            }
            set
            {
                _CCMTECH = value;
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

        public int KWVON
        {
            get
            {
                return _KWVON;
            }
            set
            {
                _KWVON = value;
            }
        }

        public int? KWBIS
        {
            get
            {
                return _KWBIS;
            }
            set
            {
                _KWBIS = value;
            }
        }

        public int PSVON
        {
            get
            {
                return _PSVON;
            }
            set
            {
                _PSVON = value;
            }
        }

        public int? PSBIS
        {
            get
            {
                return _PSBIS;
            }
            set
            {
                _PSBIS = value;
            }
        }

        public string MCODE
        {
            get
            {
                return _MCODE;
            }
            set
            {
                _MCODE = value;
            }
        }

        public float TONNAGE
        {
            get
            {
                return _TONNAGE;
            }
            set
            {
                _TONNAGE = value;
            }
        }

        public short? ACHSKONFIG
        {
            get
            {
                return _ACHSKONFIG;
            }
            set
            {
                _ACHSKONFIG = value;
            }
        }

        public short BAUART
        {
            get
            {
                return _BAUART;
            }
            set
            {
                _BAUART = value;
            }
        }

        public short MOTART
        {
            get
            {
                return _MOTART;
            }
            set
            {
                _MOTART = value;
            }
        }

        /// <summary>
        /// FULLBEZ is stored independently of BEZ. Nothing here builds one from the other, so the
        /// producer has to set both.
        /// </summary>
        public string FULLBEZ
        {
            get
            {
                return _FULLBEZ;
            }
            set
            {
                _FULLBEZ = value;
            }
        }

        public OutTruckKTyp()
        {
        }

        /// <summary>
        /// The nineteen parameters follow the field declaration order and include runs of the same
        /// type, such as int? BJBIS and BJVON, or int KHERNR and KTYPNR. The compiler checks only
        /// types, so swapping neighbours of the same type compiles; named arguments at call sites
        /// prevent this.
        /// </summary>
        public OutTruckKTyp(int? BJBIS, int? BJVON, decimal? HASAW, int KHERNR, int KTYPNR, string BEZ, int CCMTECH, int KMODNR, short SORTNR, int KWVON, int? KWBIS, int PSVON, int? PSBIS, string MCODE, float TONNAGE, short? ACHSKONFIG, short BAUART, short MOTART, string FULLBEZ)
        {
            _BJBIS = BJBIS;
            _BJVON = BJVON;
            _HASAW = HASAW;
            _KHERNR = KHERNR;
            _KTYPNR = KTYPNR;
            _BEZ = BEZ;
            _CCMTECH = CCMTECH;
            _KMODNR = KMODNR;
            _SORTNR = SORTNR;
            _KWVON = KWVON;
            _KWBIS = KWBIS;
            _PSVON = PSVON;
            _PSBIS = PSBIS;
            _MCODE = MCODE;
            _TONNAGE = TONNAGE;
            _ACHSKONFIG = ACHSKONFIG;
            _BAUART = BAUART;
            _MOTART = MOTART;
            _FULLBEZ = FULLBEZ;
        }
    }
}
