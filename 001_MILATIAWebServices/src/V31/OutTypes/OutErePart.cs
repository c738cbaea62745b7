/*
 * Holds one flat record of 26 values and has no logic of its own. A caller either fills it in one
 * step through the positional constructor, or creates it empty and then sets the public properties
 * one at a time. Every property is a plain get/set over its own private field, so nothing is
 * checked, trimmed or converted, and the object stays mutable after it is built. Unlike the other
 * classes below, it has no Serializable attribute.
 */
using System;





namespace MILATIA.Web.Services.V31.OutTypes

{
    public class OutErePart

    {



        /// <summary>
        /// Leaves every field at its default. GENARTNR, ARTNR, ARTSTAT and EINSPNR start at 0,
        /// while STATUSDAT, LOSGR1, LOSGR2, VPE and every string start null. Code that creates the
        /// object first and assigns the properties afterwards depends on this parameterless
        /// constructor.
        /// </summary>
        public OutErePart() 

        {

        }



        /// <summary>
        /// Copies each argument into the field of the same name with no checks, so null strings and
        /// null nullable numbers pass straight through. Most parameters are strings in one long
        /// positional list, so swapping two of them (say EARTNR and EANR) still compiles and stores
        /// each value in the other's field; named arguments prevent this. ARTSTAT and EINSPNR are
        /// Int16, so a computed int needs an explicit cast, and in an unchecked context
        /// (short)40000 wraps to -25536.
        /// </summary>
        public OutErePart(int GENARTNR, string GENBEZ, string EARTNR, Int64 ARTNR, string EANR, string KARTNR, string ARTBEZ, string ZBEZ, Int16 ARTSTAT, string ARTSTATBEZ, DateTime? STATUSDAT, string KZAT, int? LOSGR1, int? LOSGR2, string KZMAT, int? VPE, string KZSB, string KZZUB, string EINSPBEZ, Int16 EINSPNR, string MATCH, string TXT_ARTINF, string TXT_ARTKRIT, string TXT_ARTPREIS, string TXT_ARTGEBR, string TXT_ARTPREIS_HER)

        {

            this._GENARTNR = GENARTNR;

            this._GENBEZ = GENBEZ;

            this._EARTNR = EARTNR;

            this._ARTNR = ARTNR;

            this._EANR = EANR;

            this._KARTNR = KARTNR;

            this._ARTBEZ = ARTBEZ;

            this._ZBEZ = ZBEZ;

            this._ARTSTAT = ARTSTAT;

            this._ARTSTATBEZ = ARTSTATBEZ;

            // STATUSDAT is DateTime?, so null means no date is stored; it is not replaced with
            // DateTime.MinValue.
            this._STATUSDAT = STATUSDAT;

            this._KZAT = KZAT;

            this._LOSGR1 = LOSGR1;

            this._LOSGR2 = LOSGR2;

            this._KZMAT = KZMAT;

            this._VPE = VPE;

            this._KZSB = KZSB;

            this._KZZUB = KZZUB;

            this._EINSPBEZ = EINSPBEZ;

            this._EINSPNR = EINSPNR;

            this._MATCH = MATCH;

            this._TXT_ARTINF = TXT_ARTINF;

            this._TXT_ARTKRIT = TXT_ARTKRIT;

            this._TXT_ARTPREIS = TXT_ARTPREIS;

            this._TXT_ARTGEBR = TXT_ARTGEBR;

            this._TXT_ARTPREIS_HER = TXT_ARTPREIS_HER;

        }



        /// <summary>
        /// Each field below backs exactly one public property. Only the constructor and that
        /// property's setter write to it.
        /// </summary>
        private int _GENARTNR;

        private string _GENBEZ;

        private string _EARTNR;

        /// <summary>
        /// ARTNR is Int64, unlike the int GENARTNR, so it can hold values above int.MaxValue
        /// (2147483647).
        /// </summary>
        private Int64 _ARTNR;

        private string _EANR;

        private string _KARTNR;

        private string _ARTBEZ;

        private string _ZBEZ;

        private Int16 _ARTSTAT;

        private string _ARTSTATBEZ;

        private DateTime? _STATUSDAT;

        private string _KZAT;

        /// <summary>
        /// LOSGR1, LOSGR2 and VPE are int?, so a missing value stays null rather than becoming 0.
        /// Readers must check HasValue before using the number.
        /// </summary>
        private int? _LOSGR1;

        private int? _LOSGR2;

        private string _KZMAT;

        private int? _VPE;

        private string _KZSB;

        private string _KZZUB;

        private string _EINSPBEZ;

        private Int16 _EINSPNR;

        private string _MATCH;

        private string _TXT_ARTINF;

        private string _TXT_ARTKRIT;

        private string _TXT_ARTPREIS;

        private string _TXT_ARTGEBR;

        private string _TXT_ARTPREIS_HER;

        public int GENARTNR

        {

            get{return this._GENARTNR;}

            set{this._GENARTNR = value;}

        }

        public string GENBEZ

        {

            get{return this._GENBEZ;}

            set{this._GENBEZ = value;}

        }

        public string EARTNR

        {

            get{return this._EARTNR;}

            set{this._EARTNR = value;}

        }

        public Int64 ARTNR

        {

            get{return this._ARTNR;}

            set{this._ARTNR = value;}

        }

        public string EANR

        {

            get{return this._EANR;}

            set{this._EANR = value;}

        }

        public string KARTNR

        {

            get{return this._KARTNR;}

            set{this._KARTNR = value;}

        }

        public string ARTBEZ

        {

            get{return this._ARTBEZ;}

            set{this._ARTBEZ = value;}

        }

        public string ZBEZ

        {

            get{return this._ZBEZ;}

            set{this._ZBEZ = value;}

        }

        public Int16 ARTSTAT

        {

            get{return this._ARTSTAT;}

            set{this._ARTSTAT = value;}

        }

        public string ARTSTATBEZ

        {

            get{return this._ARTSTATBEZ;}

            set{this._ARTSTATBEZ = value;}

        }

        public DateTime? STATUSDAT

        {

            get{return this._STATUSDAT;}

            set{this._STATUSDAT = value;}

        }

        public string KZAT

        {

            get{return this._KZAT;}

            set{this._KZAT = value;}

        }

        public int? LOSGR1

        {

            get{return this._LOSGR1;}

            set{this._LOSGR1 = value;}

        }

        public int? LOSGR2

        {

            get{return this._LOSGR2;}

            set{this._LOSGR2 = value;}

        }

        public string KZMAT

        {

            get{return this._KZMAT;}

            set{this._KZMAT = value;}

        }

        public int? VPE

        {

            get{return this._VPE;}

            set{this._VPE = value;}

        }

        public string KZSB

        {

            get{return this._KZSB;}

            set{this._KZSB = value;}

        }

        public string KZZUB

        {

            get{return this._KZZUB;}

            set{this._KZZUB = value;}

        }

        public string EINSPBEZ

        {

            get{return this._EINSPBEZ;}

            set{this._EINSPBEZ = value;}

        }

        public Int16 EINSPNR

        {

            get{return this._EINSPNR;}

            set{this._EINSPNR = value;}

        }

        public string MATCH

        {

            get{return this._MATCH;}

            set{this._MATCH = value;}

        }

        public string TXT_ARTINF

        {

            get{return this._TXT_ARTINF;}

            set{this._TXT_ARTINF = value;}

        }

        public string TXT_ARTKRIT

        {

            get{return this._TXT_ARTKRIT;}

            set{this._TXT_ARTKRIT = value;}

        }

        public string TXT_ARTPREIS

        {

            get{return this._TXT_ARTPREIS;}

            set{this._TXT_ARTPREIS = value;}

        }

        /// <summary>
        /// TXT_ARTPREIS_HER is declared before TXT_ARTGEBR, although the constructor assigns them
        /// in the opposite order. The constructor matches values by parameter name, so this order
        /// has no effect on what each property returns.
        /// </summary>
        public string TXT_ARTPREIS_HER

        {

            get{return this._TXT_ARTPREIS_HER;}

            set{this._TXT_ARTPREIS_HER = value;}

        }

        public string TXT_ARTGEBR

        {

            get{return this._TXT_ARTGEBR;}

            set{this._TXT_ARTGEBR = value;}

        }

    }

}
