/*
 * Holds three values, KHERNR, HERSTBEZ and OENR, as a mutable serializable record with unchecked
 * accessors.
 */
using System;





namespace MILATIA.Web.Services.V31.OutTypes

{
    [Serializable]

    public class OutPartsArtOe

    {



        public OutPartsArtOe() 

        {

        }



        public OutPartsArtOe(Int32 KHERNR, string HERSTBEZ, string OENR)

        {

            this._KHERNR = KHERNR;

            this._HERSTBEZ = HERSTBEZ;

            this._OENR = OENR;

        }



        /// <summary>
        /// KHERNR is a non-nullable Int32 here and is 0 after the parameterless constructor.
        /// OutPartsArticle stores KHERNR as int? and can hold null there, so copying that value
        /// here needs a fallback such as KHERNR ?? 0.
        /// </summary>
        private Int32 _KHERNR;

        private string _HERSTBEZ;

        private string _OENR;

        public Int32 KHERNR

        {

            get{return this._KHERNR;}

            set{this._KHERNR = value;}

        }

        public string HERSTBEZ

        {

            get{return this._HERSTBEZ;}

            set{this._HERSTBEZ = value;}

        }

        public string OENR

        {

            get{return this._OENR;}

            set{this._OENR = value;}

        }

    }

}
