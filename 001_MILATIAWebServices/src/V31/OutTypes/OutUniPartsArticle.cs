/*
 * Holds one article record of thirty-four values, set through the properties or through a
 * thirty-four-argument constructor that copies each argument into the matching field in
 * declaration order. Nothing is computed, checked or linked: the TXT_ strings, the counts, the
 * flags and the identifiers are all stored exactly as given. STATUSDAT, LOSGR1, LOSGR2, VPE,
 * EXIST_BILD, EXIST_PDF, ALIEF and PRIO are nullable and can be null. GENARTNR, ARTNR, ARTSTAT,
 * EINSPNR and ART_CNT_OE read 0 when unset.
 */
using System;
using System.Web;

namespace MILATIA.Web.Services.V31.OutTypes
{
    [Serializable()]
    public class OutUniPartsArticle
    {
        private int _GENARTNR;
        private string _GENBEZ;
        /// <summary>
        /// _VKN_ID, _EARTNR, _EANR and _KARTNR are strings, so leading zeros and non-digit
        /// characters are kept as given. Ordering them compares text, not numbers: for example,
        /// "10" sorts before "9".
        /// </summary>
        private string _VKN_ID;
        private string _EARTNR;
        /// <summary>
        /// _ARTNR is a long while _GENARTNR is an int, so _ARTNR can hold values above
        /// 2,147,483,647. Narrowing it to an int in an unchecked context wraps silently.
        /// </summary>
        private long _ARTNR;
        private string _EANR;
        private string _KARTNR;
        private string _ARTBEZ;
        private string _ZBEZ;
        /// <summary>
        /// _ARTSTAT and _ARTSTATBEZ are stored separately, and setting one does not update the
        /// other.
        /// </summary>
        private short _ARTSTAT;
        private string _ARTSTATBEZ;
        /// <summary>
        /// STATUSDAT is a DateTime? with no Kind handling here, so whatever Kind the producer set,
        /// whether Local, Utc or Unspecified, is kept. It is null when no date is given.
        /// </summary>
        private DateTime? _STATUSDAT;
        private string _KZAT;
        /// <summary>
        /// LOSGR1 and LOSGR2 are both nullable and are not checked against each other, so either
        /// one can be null or hold any int value independently of the other.
        /// </summary>
        private int? _LOSGR1;
        private int? _LOSGR2;
        private string _KZMAT;
        private int? _VPE;
        private string _KZSB;
        private string _KZZUB;
        private string _EINSPBEZ;
        private short _EINSPNR;
        private string _MATCH;
        private string _TXT_ARTINF;
        private string _TXT_ARTKRIT;
        private string _TXT_ARTPREIS;
        private string _TXT_ARTGEBR;
        private string _THUMB;
        /// <summary>
        /// _ART_CNT_OE is not nullable and reads 0 when unset, so an unset count and a count of
        /// zero look the same.
        /// </summary>
        private int _ART_CNT_OE;
        /// <summary>
        /// _EXIST_BILD and _EXIST_PDF are decimal?, not bool, so callers test the stored number.
        /// Here null, 0 and every other value are all distinct states.
        /// </summary>
        private decimal? _EXIST_BILD;
        private decimal? _EXIST_PDF;
        /// <summary>
        /// A bool? has three states: true, false and null. An if statement cannot take it directly,
        /// so test it with == true or with GetValueOrDefault().
        /// </summary>
        private bool? _ALIEF;
        /// <summary>
        /// PRIO is short? here, while OutTruckKHer and OutTruckKMod use decimal? for PRIO. Moving a
        /// value from those types needs an explicit conversion, and a decimal with a fraction or
        /// one outside the short range does not fit unchanged.
        /// </summary>
        private short? _PRIO;
        private string _TXT_ARTPREIS_HER;
        private string _KARTBEZ;

        public int GENARTNR
        {
            get
            {
                return _GENARTNR;
            }
            set
            {
                _GENARTNR = value;
            }
        }

        public string GENBEZ
        {
            get
            {
                return _GENBEZ;
            }
            set
            {
                _GENBEZ = value;
            }
        }

        public string VKN_ID
        {
            get
            {
                return _VKN_ID;
            }
            set
            {
                _VKN_ID = value;
            }
        }

        public string EARTNR
        {
            get
            {
                return _EARTNR;
            }
            set
            {
                _EARTNR = value;
            }
        }

        public long ARTNR
        {
            get
            {
                return _ARTNR;
            }
            set
            {
                _ARTNR = value;
            }
        }

        public string EANR
        {
            get
            {
                return _EANR;
            }
            set
            {
                _EANR = value;
            }
        }

        public string KARTNR
        {
            get
            {
                return _KARTNR;
            }
            set
            {
                _KARTNR = value;
            }
        }

        public string ARTBEZ
        {
            get
            {
                return _ARTBEZ;
            }
            set
            {
                _ARTBEZ = value;
            }
        }

        public string ZBEZ
        {
            get
            {
                return _ZBEZ;
            }
            set
            {
                _ZBEZ = value;
            }
        }

        public short ARTSTAT
        {
            get
            {
                return _ARTSTAT;
            }
            set
            {
                _ARTSTAT = value;
            }
        }

        public string ARTSTATBEZ
        {
            get
            {
                return _ARTSTATBEZ;
            }
            set
            {
                _ARTSTATBEZ = value;
            }
        }

        public DateTime? STATUSDAT
        {
            get
            {
                return _STATUSDAT;
            }
            set
            {
                _STATUSDAT = value;
            }
        }

        public string KZAT
        {
            get
            {
                return _KZAT;
            }
            set
            {
                _KZAT = value;
            }
        }

        public int? LOSGR1
        {
            get
            {
                return _LOSGR1;
            }
            set
            {
                _LOSGR1 = value;
            }
        }

        public int? LOSGR2
        {
            get
            {
                return _LOSGR2;
            }
            set
            {
                _LOSGR2 = value;
            }
        }

        public string KZMAT
        {
            get
            {
                return _KZMAT;
            }
            set
            {
                _KZMAT = value;
            }
        }

        public int? VPE
        {
            get
            {
                return _VPE;
            }
            set
            {
                _VPE = value;
            }
        }

        public string KZSB
        {
            get
            {
                return _KZSB;
            }
            set
            {
                _KZSB = value;
            }
        }

        public string KZZUB
        {
            get
            {
                return _KZZUB;
            }
            set
            {
                _KZZUB = value;
            }
        }

        public string EINSPBEZ
        {
            get
            {
                return _EINSPBEZ;
            }
            set
            {
                _EINSPBEZ = value;
            }
        }

        public short EINSPNR
        {
            get
            {
                return _EINSPNR;
            }
            set
            {
                _EINSPNR = value;
            }
        }

        public string MATCH
        {
            get
            {
                return _MATCH;
            }
            set
            {
                _MATCH = value;
            }
        }

        public string TXT_ARTINF
        {
            get
            {
                return _TXT_ARTINF;
            }
            set
            {
                _TXT_ARTINF = value;
            }
        }

        public string TXT_ARTKRIT
        {
            get
            {
                return _TXT_ARTKRIT;
            }
            set
            {
                _TXT_ARTKRIT = value;
            }
        }

        public string TXT_ARTPREIS
        {
            get
            {
                return _TXT_ARTPREIS;
            }
            set
            {
                _TXT_ARTPREIS = value;
            }
        }

        public string TXT_ARTGEBR
        {
            get
            {
                return _TXT_ARTGEBR;
            }
            set
            {
                _TXT_ARTGEBR = value;
            }
        }

        public string THUMB
        {
            get
            {
                return _THUMB;
            }
            set
            {
                _THUMB = value;
            }
        }

        public int ART_CNT_OE
        {
            get
            {
                return _ART_CNT_OE;
            }
            set
            {
                _ART_CNT_OE = value;
            }
        }

        public decimal? EXIST_BILD
        {
            get
            {
                return _EXIST_BILD;
            }
            set
            {
                _EXIST_BILD = value;
            }
        }

        public decimal? EXIST_PDF
        {
            get
            {
                return _EXIST_PDF;
            }
            set
            {
                _EXIST_PDF = value;
            }
        }

        public bool? ALIEF
        {
            get
            {
                return _ALIEF;
            }
            set
            {
                _ALIEF = value;
            }
        }

        public short? PRIO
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

        public string TXT_ARTPREIS_HER
        {
            get
            {
                return _TXT_ARTPREIS_HER;
            }
            set
            {
                _TXT_ARTPREIS_HER = value;
            }
        }

        public string KARTBEZ
        {
            get
            {
                return _KARTBEZ;
            }
            set
            {
                _KARTBEZ = value;
            }
        }

        /// <summary>
        /// Kept for serializers that create the object before assigning its properties. Every
        /// string and nullable member starts as null, and the rest start at 0.
        /// </summary>
        public OutUniPartsArticle()
        {
        }

        /// <summary>
        /// The thirty-four positional parameters include long runs of strings, such as TXT_ARTINF,
        /// TXT_ARTKRIT, TXT_ARTPREIS, TXT_ARTGEBR and THUMB. The compiler checks only types, so a
        /// call that shifts two strings compiles and stores each in the wrong field. Named
        /// arguments at call sites avoid this.
        /// </summary>
        public OutUniPartsArticle(int GENARTNR, string GENBEZ, string VKN_ID, string EARTNR, long ARTNR, string EANR, string KARTNR, string ARTBEZ, string ZBEZ, short ARTSTAT, string ARTSTATBEZ, DateTime? STATUSDAT, string KZAT, int? LOSGR1, int? LOSGR2, string KZMAT, int? VPE, string KZSB, string KZZUB, string EINSPBEZ, short EINSPNR, string MATCH, string TXT_ARTINF, string TXT_ARTKRIT, string TXT_ARTPREIS, string TXT_ARTGEBR, string THUMB, int ART_CNT_OE, decimal? EXIST_BILD, decimal? EXIST_PDF, bool? ALIEF, short? PRIO, string TXT_ARTPREIS_HER, string KARTBEZ)
        {
            _GENARTNR = GENARTNR;
            _GENBEZ = GENBEZ;
            _VKN_ID = VKN_ID;
            _EARTNR = EARTNR;
            _ARTNR = ARTNR;
            _EANR = EANR;
            _KARTNR = KARTNR;
            _ARTBEZ = ARTBEZ;
            _ZBEZ = ZBEZ;
            _ARTSTAT = ARTSTAT;
            _ARTSTATBEZ = ARTSTATBEZ;
            _STATUSDAT = STATUSDAT;
            _KZAT = KZAT;
            _LOSGR1 = LOSGR1;
            _LOSGR2 = LOSGR2;
            _KZMAT = KZMAT;
            _VPE = VPE;
            _KZSB = KZSB;
            _KZZUB = KZZUB;
            _EINSPBEZ = EINSPBEZ;
            _EINSPNR = EINSPNR;
            _MATCH = MATCH;
            _TXT_ARTINF = TXT_ARTINF;
            _TXT_ARTKRIT = TXT_ARTKRIT;
            _TXT_ARTPREIS = TXT_ARTPREIS;
            _TXT_ARTGEBR = TXT_ARTGEBR;
            _THUMB = THUMB;
            _ART_CNT_OE = ART_CNT_OE;
            _EXIST_BILD = EXIST_BILD;
            _EXIST_PDF = EXIST_PDF;
            _ALIEF = ALIEF;
            _PRIO = PRIO;
            _TXT_ARTPREIS_HER = TXT_ARTPREIS_HER;
            _KARTBEZ = KARTBEZ;
        }
    }
}
