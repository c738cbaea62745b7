/*
 * Holds one wide record of 54 values as a mutable serializable object with no behaviour. Values
 * arrive either all at once through the positional constructor or one at a time through public
 * setters, and each property reads and writes only its own private field. It repeats all 26 values
 * of OutErePart with the same names and types, so copying an OutErePart into it field by field
 * needs no conversion. The added values are mostly nullable, and nothing validates, trims or
 * converts anything stored.
 */
using System;





namespace MILATIA.Web.Services.V31.OutTypes

{
    [Serializable]

    public class OutPartsArticle

    {



        /// <summary>
        /// Only GENARTNR, ARTNR, ARTSTAT and EINSPNR are non-nullable value types, and they start
        /// at 0. Every other field starts null, including the bool?, short? and decimal? ones, so
        /// an empty instance reports no value for them rather than false or 0.
        /// </summary>
        public OutPartsArticle() 

        {

        }



        /// <summary>
        /// Takes 54 positional arguments and copies each into the field of the same name with no
        /// checks. Many neighbouring parameters share a type (runs of strings, int? and short?), so
        /// a shifted argument still compiles. For example, passing FDSORTNR in the FDPRIO slot
        /// silently stores each in the other's field, and named arguments avoid this. Int16 and
        /// Int16? parameters accept int constants only from -32768 to 32767, and a computed int
        /// needs a cast that wraps silently when unchecked.
        /// </summary>
        public OutPartsArticle(string SOURCE, int GENARTNR, string GENBEZ, string VKN_ID, string EARTNR, Int64 ARTNR, string EANR, string KARTNR, string ARTBEZ, string ZBEZ, Int16 ARTSTAT, string ARTSTATBEZ, DateTime? STATUSDAT, string KZAT, int? LOSGR1, int? LOSGR2, string KZMAT, int? VPE, string KZSB, string KZZUB, string EINSPBEZ, Int16 EINSPNR, string MATCH, int? LFDNR, Int16? MENGE, string STKKRIT, string TXT_ARTINF, string TXT_ARTKRIT, string TXT_VKNINF, string TXT_VKNKRIT, string TXT_ARTPREIS, string TXT_ARTGEBR, string THUMB, int? ART_CNT_OE, decimal? EXIST_BILD, decimal? EXIST_PDF, string BILDKOORD, bool? ALIEF, Int16? PRIO, string TXT_ARTPREIS_HER, string KARTBEZ, short? FDPRIO, short? FDSORTNR, string ZUBBEZ, int? ZUBKTYPNR, string ZUBKTYPBEZ, int? MEVPE, string FARTNR, string OEBEZ, int? KHERNR, decimal? BINKRIT100, bool? EXIST_STCKL, string XMLKART, string XMLART)

        {

            this._SOURCE = SOURCE;

            this._GENARTNR = GENARTNR;

            this._GENBEZ = GENBEZ;

            this._VKN_ID = VKN_ID;

            this._EARTNR = EARTNR;

            this._ARTNR = ARTNR;

            this._EANR = EANR;

            this._KARTNR = KARTNR;

            this._ARTBEZ = ARTBEZ;

            this._ZBEZ = ZBEZ;

            this._ARTSTAT = ARTSTAT;

            this._ARTSTATBEZ = ARTSTATBEZ;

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

            // LFDNR (int?) and MENGE (Int16?) stay null when the caller has no value. MENGE can
            // hold at most 32767.
            this._LFDNR = LFDNR;

            this._MENGE = MENGE;

            this._STKKRIT = STKKRIT;

            this._TXT_ARTINF = TXT_ARTINF;

            this._TXT_ARTKRIT = TXT_ARTKRIT;

            this._TXT_VKNINF = TXT_VKNINF;

            this._TXT_VKNKRIT = TXT_VKNKRIT;

            this._TXT_ARTPREIS = TXT_ARTPREIS;

            this._TXT_ARTGEBR = TXT_ARTGEBR;

            this._THUMB = THUMB;

            // ART_CNT_OE is int?, so null stays distinct from an explicit 0.
            this._ART_CNT_OE = ART_CNT_OE;

            // EXIST_BILD and EXIST_PDF are decimal? rather than bool. Nothing here limits them to
            // 0 or 1, and null is a third possible state.
            this._EXIST_BILD = EXIST_BILD;

            this._EXIST_PDF = EXIST_PDF;

            this._BILDKOORD = BILDKOORD;

            // ALIEF is bool? here, but OutPartsGenericArticle keeps ALIEF as a string, so mapping
            // between the two needs an explicit conversion.
            this._ALIEF = ALIEF;

            // PRIO is nullable here but a plain Int16 in OutPartsGenericArticle, so copying it
            // there needs a fallback for null, such as PRIO ?? 0.
            this._PRIO = PRIO;

            this._TXT_ARTPREIS_HER = TXT_ARTPREIS_HER;

            this._KARTBEZ = KARTBEZ;

            this._FDPRIO = FDPRIO;

            this._FDSORTNR = FDSORTNR;

            this._ZUBBEZ = ZUBBEZ;

            this._ZUBKTYPNR = ZUBKTYPNR;

            this._ZUBKTYPBEZ = ZUBKTYPBEZ;

            this._VPE = VPE;

            // MEVPE comes late in the parameter list, after ZUBKTYPBEZ, while its field and
            // property sit next to VPE. Callers must follow the parameter order, not the property
            // order.
            this._MEVPE = MEVPE;

            this._FARTNR = FARTNR;

            this._OEBEZ = OEBEZ;

            // KHERNR is int? here, whereas OutPartsArtOe holds it as a non-nullable Int32.
            this._KHERNR = KHERNR;

            // BINKRIT100 is decimal? and is stored exactly as given, with no rounding or range
            // check.
            this._BINKRIT100 = BINKRIT100;

            this._EXIST_STCKL = EXIST_STCKL;

            // XMLKART and XMLART are plain strings. They are neither parsed nor checked for
            // well-formed XML when stored.
            this._XMLKART = XMLKART;

            this._XMLART = XMLART;

        }



        /// <summary>
        /// Each field backs one property, and only the constructor and that property's setter write
        /// to it.
        /// </summary>
        private string _SOURCE;

        private int _GENARTNR;

        private string _GENBEZ;

        /// <summary>
        /// VKN_ID is a string here, while OutPartsArtKritVal holds VKNID as a decimal.
        /// </summary>
        private string _VKN_ID;

        private string _EARTNR;

        private Int64 _ARTNR;

        private string _EANR;

        private string _KARTNR;

        private string _ARTBEZ;

        private string _ZBEZ;

        private Int16 _ARTSTAT;

        private string _ARTSTATBEZ;

        private DateTime? _STATUSDAT;

        private string _KZAT;

        private int? _LOSGR1;

        private int? _LOSGR2;

        private string _KZMAT;

        private int? _VPE;

        /// <summary>
        /// MEVPE is int?, the same type as VPE, so both stay null when unset.
        /// </summary>
        private int? _MEVPE;

        private string _KZSB;

        private string _KZZUB;

        private string _EINSPBEZ;

        private Int16 _EINSPNR;

        private string _MATCH;

        private int? _LFDNR;

        private Int16? _MENGE;

        private string _STKKRIT;

        private string _TXT_ARTINF;

        private string _TXT_ARTKRIT;

        private string _TXT_VKNINF;

        private string _TXT_VKNKRIT;

        private string _TXT_ARTPREIS;

        private string _TXT_ARTGEBR;

        private string _THUMB;

        private int? _ART_CNT_OE;

        private decimal? _EXIST_BILD;

        private decimal? _EXIST_PDF;

        private string _BILDKOORD;

        private bool? _ALIEF;

        private Int16? _PRIO;

        private string _TXT_ARTPREIS_HER;

        private string _KARTBEZ;

        private short? _FDPRIO;

        private short? _FDSORTNR;

        private string _ZUBBEZ;

        private int? _ZUBKTYPNR;

        private string _ZUBKTYPBEZ;

        private string _FARTNR;

        private string _OEBEZ;

        private int? _KHERNR;

        private decimal? _BINKRIT100;

        private bool? _EXIST_STCKL;

        private string _XMLKART;

        private string _XMLART;

        /// <summary>
        /// SOURCE is a plain string, and no set of allowed values is enforced.
        /// </summary>
        public string SOURCE

        {

            get{return this._SOURCE;}

            set{this._SOURCE = value;}

        }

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

        public string VKN_ID

        {

            get{return this._VKN_ID;}

            set{this._VKN_ID = value;}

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

        public int? MEVPE

        {

            get{return this._MEVPE;}

            set{this._MEVPE = value;}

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

        public int? LFDNR

        {

            get{return this._LFDNR;}

            set{this._LFDNR = value;}

        }

        public Int16? MENGE

        {

            get{return this._MENGE;}

            set{this._MENGE = value;}

        }

        public string STKKRIT

        {

            get{return this._STKKRIT;}

            set{this._STKKRIT = value;}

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

        public string TXT_VKNINF

        {

            get{return this._TXT_VKNINF;}

            set{this._TXT_VKNINF = value;}

        }

        public string TXT_VKNKRIT

        {

            get{return this._TXT_VKNKRIT;}

            set{this._TXT_VKNKRIT = value;}

        }

        public string TXT_ARTPREIS

        {

            get{return this._TXT_ARTPREIS;}

            set{this._TXT_ARTPREIS = value;}

        }

        public string TXT_ARTGEBR

        {

            get{return this._TXT_ARTGEBR;}

            set{this._TXT_ARTGEBR = value;}

        }

        public string THUMB

        {

            get{return this._THUMB;}

            set{this._THUMB = value;}

        }

        public int? ART_CNT_OE

        {

            get{return this._ART_CNT_OE;}

            set{this._ART_CNT_OE = value;}

        }

        public decimal? EXIST_BILD

        {

            get{return this._EXIST_BILD;}

            set{this._EXIST_BILD = value;}

        }

        public decimal? EXIST_PDF

        {

            get{return this._EXIST_PDF;}

            set{this._EXIST_PDF = value;}

        }

        public string BILDKOORD

        {

            get{return this._BILDKOORD;}

            set{this._BILDKOORD = value;}

        }

        /// <summary>
        /// Reading ALIEF gives one of three states: true, false, or null when it was never set.
        /// </summary>
        public bool? ALIEF

        {

            get{return this._ALIEF;}

            set{this._ALIEF = value;}

        }

        public Int16? PRIO

        {

            get{return this._PRIO;}

            set{this._PRIO = value;}

        }

        public string TXT_ARTPREIS_HER

        {

            get{return this._TXT_ARTPREIS_HER;}

            set{this._TXT_ARTPREIS_HER = value;}

        }

        public string KARTBEZ

        {

            get{return this._KARTBEZ;}

            set{this._KARTBEZ = value;}

        }

        public short? FDPRIO

        {

            get{return this._FDPRIO;}

            set{this._FDPRIO = value;}

        }

        public short? FDSORTNR

        {

            get{return this._FDSORTNR;}

            set{this._FDSORTNR = value;}

        }

        public string ZUBBEZ

        {

            get{return this._ZUBBEZ;}

            set{this._ZUBBEZ = value;}

        }

        public int? ZUBKTYPNR

        {

            get{return this._ZUBKTYPNR;}

            set{this._ZUBKTYPNR = value;}

        }

        public string ZUBKTYPBEZ

        {

            get{return this._ZUBKTYPBEZ;}

            set{this._ZUBKTYPBEZ = value;}

        }

        public string FARTNR

        {

            get{return this._FARTNR;}

            set{this._FARTNR = value;}

        }

        public string OEBEZ

        {

            get{return this._OEBEZ;}

            set{this._OEBEZ = value;}

        }

        public int? KHERNR

        {

            get{return this._KHERNR;}

            set{this._KHERNR = value;}

        }

        public decimal? BINKRIT100

        {

            get{return this._BINKRIT100;}

            set{this._BINKRIT100 = value;}

        }

        public bool? EXIST_STCKL

        {

            get{return this._EXIST_STCKL;}

            set{this._EXIST_STCKL = value;}

        }

        public string XMLKART

        {

            get { return this._XMLKART; }

            set { this._XMLKART = value; }

        }

        /// <summary>
        /// Like every property here, XMLART returns exactly what was stored, so a null passed to
        /// the constructor or setter comes back as null.
        /// </summary>
        public string XMLART

        {

            get { return this._XMLART; }

            set { this._XMLART = value; }

        }

    }

}
