/*
 * Holds nine values as a mutable serializable record, and every property is a plain get/set over
 * its own field.
 */
using System;





namespace MILATIA.Web.Services.V31.OutTypes

{
    [Serializable]

    public class OutPartsGenericArticle

    {



        /// <summary>
        /// GENARTNR, EINSPNR, PRIO and SORTNR start at 0, and MARKE, MATCH, ALIEF, GENBEZ and
        /// BAUGRPBEZ start null.
        /// </summary>
        public OutPartsGenericArticle() 

        {

        }



        /// <summary>
        /// PRIO and SORTNR are adjacent Int16 parameters, and MARKE and MATCH are adjacent strings,
        /// so swapped arguments in either pair compile silently.
        /// </summary>
        public OutPartsGenericArticle(Int32 GENARTNR, string GENBEZ, Int16 EINSPNR, string MARKE, string MATCH, Int16 PRIO, Int16 SORTNR, string ALIEF, string BAUGRPBEZ)

        {

            this._GENARTNR = GENARTNR;

            this._GENBEZ = GENBEZ;

            this._EINSPNR = EINSPNR;

            this._MARKE = MARKE;

            this._MATCH = MATCH;

            this._PRIO = PRIO;

            this._SORTNR = SORTNR;

            this._ALIEF = ALIEF;

            this._BAUGRPBEZ = BAUGRPBEZ;

        }



        private Int32 _GENARTNR;

        private string _GENBEZ;

        private Int16 _EINSPNR;

        private string _MARKE;

        private string _MATCH;

        /// <summary>
        /// PRIO is a non-nullable Int16, so an unset PRIO reads as 0 and cannot be told apart from
        /// an explicit 0.
        /// </summary>
        private Int16 _PRIO;

        private Int16 _SORTNR;

        /// <summary>
        /// ALIEF is a string here, while OutPartsArticle stores ALIEF as bool?, so any value in
        /// this field is kept as text.
        /// </summary>
        private string _ALIEF;

        private string _BAUGRPBEZ;

        public Int32 GENARTNR

        {

            get{return this._GENARTNR;}

            set{this._GENARTNR = value;}

        }

        public string GENBEZ

        {

            get{return this._GENBEZ;}

            set{this._GENBEZ = value;}

        }

        public Int16 EINSPNR

        {

            get{return this._EINSPNR;}

            set{this._EINSPNR = value;}

        }

        public string MARKE

        {

            get{return this._MARKE;}

            set{this._MARKE = value;}

        }

        public string MATCH

        {

            get{return this._MATCH;}

            set{this._MATCH = value;}

        }

        public Int16 PRIO

        {

            get{return this._PRIO;}

            set{this._PRIO = value;}

        }

        public Int16 SORTNR

        {

            get{return this._SORTNR;}

            set{this._SORTNR = value;}

        }

        public string ALIEF

        {

            get{return this._ALIEF;}

            set{this._ALIEF = value;}

        }

        public string BAUGRPBEZ

        {

            get{return this._BAUGRPBEZ;}

            set{this._BAUGRPBEZ = value;}

        }

    }

}
