/*
 * Holds one record of 17 values, two Int16 numbers and fifteen strings, as a mutable serializable
 * object. It can be filled through the positional constructor or through the setters. No field is
 * validated or formatted, so strings, including null and empty ones, are stored exactly as passed
 * and returned unchanged.
 */
using System;





namespace MILATIA.Web.Services.V31.OutTypes

{
    [Serializable]

    public class OutPartsEinspAdress

    {



        /// <summary>
        /// ADRART and EINSPNR start at 0, and every string starts null.
        /// </summary>
        public OutPartsEinspAdress() 

        {

        }



        /// <summary>
        /// Fifteen of the 17 parameters are strings, and several come in pairs such as BEZ/BEZ2,
        /// ORT/ORT2 and STRASSE/STRASSE2. A swapped pair therefore compiles and is stored crosswise
        /// without any error, which named arguments avoid. The two Int16 parameters, ADRART first
        /// and EINSPNR fourth, accept int constants only from -32768 to 32767.
        /// </summary>
        public OutPartsEinspAdress(Int16 ADRART, string BEZ, string BEZ2, Int16 EINSPNR, string EMAIL, string FAX, string ORT, string ORT2, string PLZLKZ, string PLZGR, string PLZORT, string PLZPF, string POSTFACH, string STRASSE, string STRASSE2, string TELEFON, string WEB)

        {

            this._ADRART = ADRART;

            this._BEZ = BEZ;

            this._BEZ2 = BEZ2;

            this._EINSPNR = EINSPNR;

            this._EMAIL = EMAIL;

            this._FAX = FAX;

            this._ORT = ORT;

            this._ORT2 = ORT2;

            this._PLZLKZ = PLZLKZ;

            this._PLZGR = PLZGR;

            this._PLZORT = PLZORT;

            this._PLZPF = PLZPF;

            this._POSTFACH = POSTFACH;

            this._STRASSE = STRASSE;

            this._STRASSE2 = STRASSE2;

            this._TELEFON = TELEFON;

            this._WEB = WEB;

        }



        private Int16 _ADRART;

        private string _BEZ;

        private string _BEZ2;

        /// <summary>
        /// EINSPNR has the same Int16 type as the EINSPNR of OutPartsArticle,
        /// OutPartsGenericArticle and OutPartsEinspReference, so values pass between them without
        /// conversion.
        /// </summary>
        private Int16 _EINSPNR;

        private string _EMAIL;

        private string _FAX;

        private string _ORT;

        private string _ORT2;

        private string _PLZLKZ;

        private string _PLZGR;

        private string _PLZORT;

        private string _PLZPF;

        private string _POSTFACH;

        private string _STRASSE;

        private string _STRASSE2;

        private string _TELEFON;

        private string _WEB;

        public Int16 ADRART

        {

            get{return this._ADRART;}

            set{this._ADRART = value;}

        }

        public string BEZ

        {

            get{return this._BEZ;}

            set{this._BEZ = value;}

        }

        public string BEZ2

        {

            get{return this._BEZ2;}

            set{this._BEZ2 = value;}

        }

        public Int16 EINSPNR

        {

            get{return this._EINSPNR;}

            set{this._EINSPNR = value;}

        }

        /// <summary>
        /// EMAIL, FAX, TELEFON and WEB are plain strings, and no format is checked when they are
        /// set.
        /// </summary>
        public string EMAIL

        {

            get{return this._EMAIL;}

            set{this._EMAIL = value;}

        }

        public string FAX

        {

            get{return this._FAX;}

            set{this._FAX = value;}

        }

        public string ORT

        {

            get{return this._ORT;}

            set{this._ORT = value;}

        }

        public string ORT2

        {

            get{return this._ORT2;}

            set{this._ORT2 = value;}

        }

        public string PLZLKZ

        {

            get{return this._PLZLKZ;}

            set{this._PLZLKZ = value;}

        }

        public string PLZGR

        {

            get{return this._PLZGR;}

            set{this._PLZGR = value;}

        }

        public string PLZORT

        {

            get{return this._PLZORT;}

            set{this._PLZORT = value;}

        }

        public string PLZPF

        {

            get{return this._PLZPF;}

            set{this._PLZPF = value;}

        }

        public string POSTFACH

        {

            get{return this._POSTFACH;}

            set{this._POSTFACH = value;}

        }

        public string STRASSE

        {

            get{return this._STRASSE;}

            set{this._STRASSE = value;}

        }

        public string STRASSE2

        {

            get{return this._STRASSE2;}

            set{this._STRASSE2 = value;}

        }

        public string TELEFON

        {

            get{return this._TELEFON;}

            set{this._TELEFON = value;}

        }

        /// <summary>
        /// WEB is returned exactly as stored, and no URI parsing happens here.
        /// </summary>
        public string WEB

        {

            get{return this._WEB;}

            set{this._WEB = value;}

        }

    }

}
