/*
 * Holds one flat record of session settings as plain read and write properties, with no logic
 * beyond storing and returning each value. Every property is backed by its own private field and
 * has no checks, so whatever a caller assigns is exactly what a later read returns. The class has
 * only a parameterless constructor. Producers therefore create an empty instance and fill the
 * properties one at a time. Any property left unset keeps its type default: 0 for the short, int,
 * long and decimal members, and null for the strings.
 */
using System;
using System.Web;

namespace MILATIA.Web.Services.V31.OutTypes
{
    /// <summary>
    /// [Serializable] marks the object for runtime serializers that copy fields, and those
    /// serializers record the private field names rather than the property names. Renaming a field
    /// such as _KATTYP changes the serialized form, so data written before the rename no longer
    /// lines up with the renamed field.
    /// </summary>
    [Serializable()]
    public class OutSessionParameter
    {
        /// <summary>
        /// Most fields are short, with a range of -32768 to 32767. A value coming from an int must
        /// be cast, and an unchecked cast wraps instead of failing: for example, (short)40000
        /// stores -25536 here.
        /// </summary>
        private short _KATTYP;
        private short _FLTNR;
        private short _FLTTYP;
        private short _SHOW_AW;
        private short _SHOW_TD;
        /// <summary>
        /// The string fields start as null, not empty, so code that calls string methods on an
        /// instance whose strings were never assigned has to test for null first.
        /// </summary>
        private string _MATCH;
        private short _SHOW_FRREG;
        private string _WWW;
        private short _REFID;
        private short _SPRACHNR;
        private string _WKZ;
        private string _VENDOR_TD;
        private short _SHOW_INSP;
        private short _SHOW_REFKRIT;
        private short _LOGINTYP;
        private short _SHOW_USER;
        private short _AKTIV;
        private short _SHOW_FRLOGIN;
        private short _SHOW_PREIS;
        private short _SHOW_TK;
        private short _SHOW_HIST;
        private string _ETS_URL;
        private short _HKATNR;
        private string _STARTPAGE;
        private short _SHOW_FRKTYP;
        private short _ORDINFO_ID;
        private short _DEMO;
        private short _BSKINFO_ID;
        private string _NAME;
        private short _SHOW_FLTSEL;
        private short _SHOW_EINSPSEL;
        private string _LKZ;
        private short _PFLTNR_KHER;
        private short _PFLTNR_KMOD;
        private string _BILD_URL;
        private short _SHOW_ORDSEL;
        private short _SHOW_TKUNI;
        private short _SHOW_QSTART;
        private short _BSKSELTYP;
        private string _BSKEVK;
        private short _SHOW_VERSARTSEL;
        private short _SHOW_ZAHLWSEL;
        private short _MWST;
        private short _TREESORT;
        private short _SHOW_TREEGRP;
        private short _EINSPGENSORT;
        /// <summary>
        /// _BINLKZ is the only long field, so it can hold values beyond the int range, up to
        /// 9,223,372,036,854,775,807. Copying it into an int or short narrows it, and an unchecked
        /// cast drops the upper bits.
        /// </summary>
        private long _BINLKZ;
        private short _SHOW_AGBCHECK;
        private short _BSKPRART;
        private string _ID;
        /// <summary>
        /// _USER_ID and _CNT_INFO are decimal rather than integral, so they keep whole numbers of
        /// up to 28 significant digits exactly. An explicit conversion to int truncates any
        /// fraction toward zero, so 7.9m becomes 7. It throws OverflowException when the value lies
        /// outside the int range.
        /// </summary>
        private decimal _USER_ID;
        private string _IP;
        private string _URLSTR;
        private string _URLPATH;
        private decimal _CNT_INFO;
        /// <summary>
        /// _CNT is int, unlike the short flags and the decimal _CNT_INFO. Moving a value from CNT
        /// to CNT_INFO is an implicit and exact int-to-decimal conversion, while the reverse
        /// direction needs an explicit cast.
        /// </summary>
        private int _CNT;
        private short _SHOW_ETS;
        private short _SHOW_DEBUG;
        private string _USER_NAME;
        private string _USER_CID;
        private short _ZAHLWEISE_ID;
        private short _VERSAND_ID;
        private short _KATNR;

        /// <summary>
        /// Property order does not follow field order: _KATNR is the last field but KATNR is the
        /// first property. The two orders are independent, because each property reads and writes
        /// only its own field.
        /// </summary>
        public short KATNR
        {
            get
            {
                return _KATNR;
            }
            set
            {
                _KATNR = value;
            }
        }

        public short KATTYP
        {
            get
            {
                return _KATTYP;
            }
            set
            {
                _KATTYP = value;
            }
        }

        public short FLTNR
        {
            get
            {
                return _FLTNR;
            }
            set
            {
                _FLTNR = value;
            }
        }

        public short FLTTYP
        {
            get
            {
                return _FLTTYP;
            }
            set
            {
                _FLTTYP = value;
            }
        }

        /// <summary>
        /// The SHOW_ members are short, not bool, so any value in the short range can be stored.
        /// The class itself gives no meaning to 0, 1 or any other value, and a fresh instance reads
        /// 0 for each of them.
        /// </summary>
        public short SHOW_AW
        {
            get
            {
                return _SHOW_AW;
            }
            set
            {
                _SHOW_AW = value;
            }
        }

        public short SHOW_TD
        {
            get
            {
                return _SHOW_TD;
            }
            set
            {
                _SHOW_TD = value;
            }
        }

        /// <summary>
        /// MATCH is stored exactly as given; nothing here trims, compares or matches it against
        /// anything.
        /// </summary>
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

        public short SHOW_FRREG
        {
            get
            {
                return _SHOW_FRREG;
            }
            set
            {
                _SHOW_FRREG = value;
            }
        }

        public string WWW
        {
            get
            {
                return _WWW;
            }
            set
            {
                _WWW = value;
            }
        }

        public short REFID
        {
            get
            {
                return _REFID;
            }
            set
            {
                _REFID = value;
            }
        }

        public short SPRACHNR
        {
            get
            {
                return _SPRACHNR;
            }
            set
            {
                _SPRACHNR = value;
            }
        }

        public string WKZ
        {
            get
            {
                return _WKZ;
            }
            set
            {
                _WKZ = value;
            }
        }

        public string VENDOR_TD
        {
            get
            {
                return _VENDOR_TD;
            }
            set
            {
                _VENDOR_TD = value;
            }
        }

        public short SHOW_INSP
        {
            get
            {
                return _SHOW_INSP;
            }
            set
            {
                _SHOW_INSP = value;
            }
        }

        public short SHOW_REFKRIT
        {
            get
            {
                return _SHOW_REFKRIT;
            }
            set
            {
                _SHOW_REFKRIT = value;
            }
        }

        /// <summary>
        /// LOGINTYP, like the other short members, is not restricted to a set of allowed values; an
        /// out-of-range number is kept as is and left for readers to handle.
        /// </summary>
        public short LOGINTYP
        {
            get
            {
                return _LOGINTYP;
            }
            set
            {
                _LOGINTYP = value;
            }
        }

        public short SHOW_USER
        {
            get
            {
                return _SHOW_USER;
            }
            set
            {
                _SHOW_USER = value;
            }
        }

        public short AKTIV
        {
            get
            {
                return _AKTIV;
            }
            set
            {
                _AKTIV = value;
            }
        }

        public short SHOW_FRLOGIN
        {
            get
            {
                return _SHOW_FRLOGIN;
            }
            set
            {
                _SHOW_FRLOGIN = value;
            }
        }

        public short SHOW_PREIS
        {
            get
            {
                return _SHOW_PREIS;
            }
            set
            {
                _SHOW_PREIS = value;
            }
        }

        public short SHOW_TK
        {
            get
            {
                return _SHOW_TK;
            }
            set
            {
                _SHOW_TK = value;
            }
        }

        public short SHOW_HIST
        {
            get
            {
                return _SHOW_HIST;
            }
            set
            {
                _SHOW_HIST = value;
            }
        }

        public string ETS_URL
        {
            get
            {
                return _ETS_URL;
            }
            set
            {
                _ETS_URL = value;
            }
        }

        public short HKATNR
        {
            get
            {
                return _HKATNR;
            }
            set
            {
                _HKATNR = value;
            }
        }

        public string STARTPAGE
        {
            get
            {
                return _STARTPAGE;
            }
            set
            {
                _STARTPAGE = value;
            }
        }

        public short SHOW_FRKTYP
        {
            get
            {
                return _SHOW_FRKTYP;
            }
            set
            {
                _SHOW_FRKTYP = value;
            }
        }

        public short ORDINFO_ID
        {
            get
            {
                return _ORDINFO_ID;
            }
            set
            {
                _ORDINFO_ID = value;
            }
        }

        public short DEMO
        {
            get
            {
                return _DEMO;
            }
            set
            {
                _DEMO = value;
            }
        }

        public short BSKINFO_ID
        {
            get
            {
                return _BSKINFO_ID;
            }
            set
            {
                _BSKINFO_ID = value;
            }
        }

        public string NAME
        {
            get
            {
                return _NAME;
            }
            set
            {
                _NAME = value;
            }
        }

        public short SHOW_FLTSEL
        {
            get
            {
                return _SHOW_FLTSEL;
            }
            set
            {
                _SHOW_FLTSEL = value;
            }
        }

        public short SHOW_EINSPSEL
        {
            get
            {
                return _SHOW_EINSPSEL;
            }
            set
            {
                _SHOW_EINSPSEL = value;
            }
        }

        public string LKZ
        {
            get
            {
                return _LKZ;
            }
            set
            {
                _LKZ = value;
            }
        }

        public short PFLTNR_KHER
        {
            get
            {
                return _PFLTNR_KHER;
            }
            set
            {
                _PFLTNR_KHER = value;
            }
        }

        public short PFLTNR_KMOD
        {
            get
            {
                return _PFLTNR_KMOD;
            }
            set
            {
                _PFLTNR_KMOD = value;
            }
        }

        public string BILD_URL
        {
            get
            {
                return _BILD_URL;
            }
            set
            {
                _BILD_URL = value;
            }
        }

        public short SHOW_ORDSEL
        {
            get
            {
                return _SHOW_ORDSEL;
            }
            set
            {
                _SHOW_ORDSEL = value;
            }
        }

        public short SHOW_TKUNI
        {
            get
            {
                return _SHOW_TKUNI;
            }
            set
            {
                _SHOW_TKUNI = value;
            }
        }

        public short SHOW_QSTART
        {
            get
            {
                return _SHOW_QSTART;
            }
            set
            {
                _SHOW_QSTART = value;
            }
        }

        public short BSKSELTYP
        {
            get
            {
                return _BSKSELTYP;
            }
            set
            {
                _BSKSELTYP = value;
            }
        }

        public string BSKEVK
        {
            get
            {
                return _BSKEVK;
            }
            set
            {
                _BSKEVK = value;
            }
        }

        public short SHOW_VERSARTSEL
        {
            get
            {
                return _SHOW_VERSARTSEL;
            }
            set
            {
                _SHOW_VERSARTSEL = value;
            }
        }

        public short SHOW_ZAHLWSEL
        {
            get
            {
                return _SHOW_ZAHLWSEL;
            }
            set
            {
                _SHOW_ZAHLWSEL = value;
            }
        }

        public short MWST
        {
            get
            {
                return _MWST;
            }
            set
            {
                _MWST = value;
            }
        }

        public short TREESORT
        {
            get
            {
                return _TREESORT;
            }
            set
            {
                _TREESORT = value;
            }
        }

        public short SHOW_TREEGRP
        {
            get
            {
                return _SHOW_TREEGRP;
            }
            set
            {
                _SHOW_TREEGRP = value;
            }
        }

        public short EINSPGENSORT
        {
            get
            {
                return _EINSPGENSORT;
            }
            set
            {
                _EINSPGENSORT = value;
            }
        }

        /// <summary>
        /// BINLKZ passes the long straight through, so a caller reading it into a narrower variable
        /// must do the range check itself.
        /// </summary>
        public long BINLKZ
        {
            get
            {
                return _BINLKZ;
            }
            set
            {
                _BINLKZ = value;
            }
        }

        public short SHOW_AGBCHECK
        {
            get
            {
                return _SHOW_AGBCHECK;
            }
            set
            {
                _SHOW_AGBCHECK = value;
            }
        }

        public short BSKPRART
        {
            get
            {
                return _BSKPRART;
            }
            set
            {
                _BSKPRART = value;
            }
        }

        /// <summary>
        /// ID is a string while USER_ID is a decimal. The two are stored separately, and nothing in
        /// the class keeps them consistent with each other.
        /// </summary>
        public string ID
        {
            get
            {
                return _ID;
            }
            set
            {
                _ID = value;
            }
        }

        /// <summary>
        /// USER_ID reads 0m when unset, so a caller cannot tell an unassigned value from an
        /// explicit 0 by this property alone.
        /// </summary>
        public decimal USER_ID
        {
            get
            {
                return _USER_ID;
            }
            set
            {
                _USER_ID = value;
            }
        }

        /// <summary>
        /// IP, URLSTR and URLPATH are plain strings with no parsing or format check, so any text,
        /// including an empty string, is stored and returned unchanged.
        /// </summary>
        public string IP
        {
            get
            {
                return _IP;
            }
            set
            {
                _IP = value;
            }
        }

        public string URLSTR
        {
            get
            {
                return _URLSTR;
            }
            set
            {
                _URLSTR = value;
            }
        }

        public string URLPATH
        {
            get
            {
                return _URLPATH;
            }
            set
            {
                _URLPATH = value;
            }
        }

        /// <summary>
        /// CNT_INFO returns the decimal as stored, including any fractional part, even though CNT
        /// beside it is integral.
        /// </summary>
        public decimal CNT_INFO
        {
            get
            {
                return _CNT_INFO;
            }
            set
            {
                _CNT_INFO = value;
            }
        }

        public int CNT
        {
            get
            {
                return _CNT;
            }
            set
            {
                _CNT = value;
            }
        }

        public short SHOW_ETS
        {
            get
            {
                return _SHOW_ETS;
            }
            set
            {
                _SHOW_ETS = value;
            }
        }

        public short SHOW_DEBUG
        {
            get
            {
                return _SHOW_DEBUG;
            }
            set
            {
                _SHOW_DEBUG = value;
            }
        }

        /// <summary>
        /// USER_NAME and USER_CID are independent strings; setting one leaves the other as it was,
        /// and neither is derived from USER_ID.
        /// </summary>
        public string USER_NAME
        {
            get
            {
                return _USER_NAME;
            }
            set
            {
                _USER_NAME = value;
            }
        }

        public string USER_CID
        {
            get
            {
                return _USER_CID;
            }
            set
            {
                _USER_CID = value;
            }
        }

        public short ZAHLWEISE_ID
        {
            get
            {
                return _ZAHLWEISE_ID;
            }
            set
            {
                _ZAHLWEISE_ID = value;
            }
        }

        public short VERSAND_ID
        {
            get
            {
                return _VERSAND_ID;
            }
            set
            {
                _VERSAND_ID = value;
            }
        }

        /// <summary>
        /// Serializers such as XmlSerializer create the object first and then set its public
        /// properties, so they need a public parameterless constructor like this one. If another
        /// constructor is added, this one has to remain for them to keep working.
        /// </summary>
        public OutSessionParameter()
        {
        }
    }
}
