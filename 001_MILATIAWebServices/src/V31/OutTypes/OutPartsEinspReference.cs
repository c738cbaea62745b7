/*
 * Pairs two Int16 values, EINSPNR and EINSPNR2, in a mutable serializable object. Both are 0 after
 * the parameterless constructor, and the constructor does not check that they differ.
 */
using System;





namespace MILATIA.Web.Services.V31.OutTypes

{
    [Serializable]

    public class OutPartsEinspReference

    {



        public OutPartsEinspReference() 

        {

        }



        public OutPartsEinspReference(Int16 EINSPNR, Int16 EINSPNR2)

        {

            this._EINSPNR = EINSPNR;

            this._EINSPNR2 = EINSPNR2;

        }



        private Int16 _EINSPNR;

        private Int16 _EINSPNR2;

        public Int16 EINSPNR

        {

            get{return this._EINSPNR;}

            set{this._EINSPNR = value;}

        }

        public Int16 EINSPNR2

        {

            get{return this._EINSPNR2;}

            set{this._EINSPNR2 = value;}

        }

    }

}
