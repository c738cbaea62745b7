/*
 * Pairs a decimal VKNID with a string KRITVAL, set through the constructor or the setters without
 * checks. VKNID is a decimal here, while OutPartsArticle keeps VKN_ID as a string, so moving a
 * value between them needs a conversion.
 */
using System;





namespace MILATIA.Web.Services.V31.OutTypes

{
    [Serializable]

    public class OutPartsArtKritVal

    {



        public OutPartsArtKritVal() 

        {

        }



        public OutPartsArtKritVal(decimal VKNID, string KRITVAL)

        {

            this._VKNID = VKNID;

            this._KRITVAL = KRITVAL;

        }



        private decimal _VKNID;

        private string _KRITVAL;

        public decimal VKNID

        {

            get{return this._VKNID;}

            set{this._VKNID = value;}

        }

        public string KRITVAL

        {

            get{return this._KRITVAL;}

            set{this._KRITVAL = value;}

        }

    }

}
