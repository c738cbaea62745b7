/*
 * Pairs an Int32 KRITNR with a string KRITBEZ in a serializable object. Both values can be set
 * through the constructor or the plain, unchecked get/set properties.
 */
using System;





namespace MILATIA.Web.Services.V31.OutTypes

{
    [Serializable]

    public class OutPartsArtKritNr

    {



        public OutPartsArtKritNr() 

        {

        }



        public OutPartsArtKritNr(Int32 KRITNR, string KRITBEZ)

        {

            this._KRITNR = KRITNR;

            this._KRITBEZ = KRITBEZ;

        }



        private Int32 _KRITNR;

        private string _KRITBEZ;

        public Int32 KRITNR

        {

            get{return this._KRITNR;}

            set{this._KRITNR = value;}

        }

        public string KRITBEZ

        {

            get{return this._KRITBEZ;}

            set{this._KRITBEZ = value;}

        }

    }

}
