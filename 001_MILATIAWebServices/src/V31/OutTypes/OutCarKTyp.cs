/*
 * Holds one record of twenty-one values as a serializable object, each public property reading and
 * writing its own private field. Data arrives either through the setters after the parameterless
 * constructor or through the full constructor, which assigns every argument to its field in
 * parameter order. The class does no validation, so nulls and any numeric values are stored as
 * given.
 */
using System;

namespace MILATIA.Web.Services.V31.OutTypes
{
    [Serializable]
    public class OutCarKTyp
    {
        private Nullable<int> _BJBIS;
        public Nullable<int> BJBIS { get { return _BJBIS; } set { _BJBIS = value; } }
        /// <summary>
        /// BJVON is a plain int here, unlike the nullable BJVON of OutCarKMod, so a missing value
        /// cannot be told apart from 0, and only BJBIS can be null.
        /// </summary>
        private int _BJVON;
        public int BJVON { get { return _BJVON; } set { _BJVON = value; } }
        /// <summary>
        /// The HAS* values are nullable decimals rather than booleans, so callers must handle null
        /// as well as any numeric value.
        /// </summary>
        private Nullable<decimal> _HASAW;
        public Nullable<decimal> HASAW { get { return _HASAW; } set { _HASAW = value; } }
        private Nullable<decimal> _HASINSP;
        public Nullable<decimal> HASINSP { get { return _HASINSP; } set { _HASINSP = value; } }
        private int _KHERNR;
        public int KHERNR { get { return _KHERNR; } set { _KHERNR = value; } }
        private int _KTYPNR;
        public int KTYPNR { get { return _KTYPNR; } set { _KTYPNR = value; } }
        private string _FULLBEZ;
        public string FULLBEZ { get { return _FULLBEZ; } set { _FULLBEZ = value; } }
        private string _BEZ;
        public string BEZ { get { return _BEZ; } set { _BEZ = value; } }
        private string _CCMTECH;
        public string CCMTECH { get { return _CCMTECH; } set { _CCMTECH = value; } }
        private int _KMODNR;
        public int KMODNR { get { return _KMODNR; } set { _KMODNR = value; } }
        private short _SORTNR;
        public short SORTNR { get { return _SORTNR; } set { _SORTNR = value; } }
        private Nullable<decimal> _CCMLITER;
        public Nullable<decimal> CCMLITER { get { return _CCMLITER; } set { _CCMLITER = value; } }
        /// <summary>
        /// KW, PS and ZYL are strings, not numbers, so they are passed through unparsed and may
        /// hold any text or null.
        /// </summary>
        private string _KW;
        public string KW { get { return _KW; } set { _KW = value; } }
        private string _PS;
        public string PS { get { return _PS; } set { _PS = value; } }
        private string _ZYL;
        public string ZYL { get { return _ZYL; } set { _ZYL = value; } }
        private string _MCODE;
        public string MCODE { get { return _MCODE; } set { _MCODE = value; } }
        private Nullable<decimal> _PRIO;
        public Nullable<decimal> PRIO { get { return _PRIO; } set { _PRIO = value; } }
        private string _KRSTOFFART;
        public string KRSTOFFART { get { return _KRSTOFFART; } set { _KRSTOFFART = value; } }
        private Nullable<decimal> _HASAWAD;
        public Nullable<decimal> HASAWAD { get { return _HASAWAD; } set { _HASAWAD = value; } }
        private Nullable<decimal> _HASINSPAD;
        public Nullable<decimal> HASINSPAD { get { return _HASINSPAD; } set { _HASINSPAD = value; } }
        private Nullable<decimal> _HASTDAD;
        public Nullable<decimal> HASTDAD { get { return _HASTDAD; } set { _HASTDAD = value; } }

        /// <summary>
        /// Every value starts at its default: 0 for the int and short fields, null for the strings
        /// and nullable fields.
        /// </summary>
        public OutCarKTyp()
        {
        }
        /// <summary>
        /// Parameters follow the order in which the properties are declared. Many of them share a
        /// type, such as the strings and the nullable decimals, so swapping two arguments still
        /// compiles; match the names when calling.
        /// </summary>
        public OutCarKTyp(Nullable<int> BJBIS, int BJVON,
            Nullable<decimal> HASAW, Nullable<decimal> HASINSP,
            int KHERNR, int KTYPNR, string FULLBEZ, string BEZ, string CCMTECH,
            int KMODNR, short SORTNR, Nullable<decimal> CCMLITER, string KW, string PS,
            string ZYL, string MCODE, Nullable<decimal> PRIO, string KRSTOFFART,
            Nullable<decimal> HASAWAD, Nullable<decimal> HASINSPAD, Nullable<decimal> HASTDAD)
        {
            this._BJBIS = BJBIS;
            this._BJVON = BJVON;
            this._HASAW = HASAW;
            this._HASINSP = HASINSP;
            this._KHERNR = KHERNR;
            this._KTYPNR = KTYPNR;
            this._FULLBEZ = FULLBEZ;
            this._BEZ = BEZ;
            this._CCMTECH = CCMTECH;
            this._KMODNR = KMODNR;
            this._SORTNR = SORTNR;
            this._CCMLITER = CCMLITER;
            this._KW = KW;
            this._PS = PS;
            this._ZYL = ZYL;
            this._MCODE = MCODE;
            this._PRIO = PRIO;
            this._KRSTOFFART = KRSTOFFART;
            this._HASAWAD = HASAWAD;
            this._HASINSPAD = HASINSPAD;
            this._HASTDAD = HASTDAD;
        }
    }
}
