/*
 * Holds three values as a mutable serializable record: an Int32 GENARTNR, an Int32 KRITNR and a
 * bool PFLICHT, all with unchecked get/set accessors.
 */
using System;





namespace MILATIA.Web.Services.V31.OutTypes

{
    [Serializable]

    public class OutPartsGenArtKrit

    {



        public OutPartsGenArtKrit() 

        {

        }



        public OutPartsGenArtKrit(Int32 GENARTNR, Int32 KRITNR, bool PFLICHT)

        {

            this._GENARTNR = GENARTNR;

            this._KRITNR = KRITNR;

            this._PFLICHT = PFLICHT;

        }



        private Int32 _GENARTNR;

        private Int32 _KRITNR;

        /// <summary>
        /// PFLICHT is a non-nullable bool, so an instance built with the parameterless constructor
        /// reports false, the same as an explicit false.
        /// </summary>
        private bool _PFLICHT;

        public Int32 GENARTNR

        {

            get{return this._GENARTNR;}

            set{this._GENARTNR = value;}

        }

        public Int32 KRITNR

        {

            get{return this._KRITNR;}

            set{this._KRITNR = value;}

        }

        public bool PFLICHT

        {

            get{return this._PFLICHT;}

            set{this._PFLICHT = value;}

        }

    }

}
