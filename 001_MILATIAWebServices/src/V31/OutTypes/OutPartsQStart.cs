/*
 * Holds five values as a mutable serializable record: two Int16 numbers, a string BEZ, a decimal?
 * EX_QSTART and a string URL.
 */
using System;





namespace MILATIA.Web.Services.V31.OutTypes

{
    [Serializable]

    public class OutPartsQStart

    {



        public OutPartsQStart() 

        {

        }



        /// <summary>
        /// QSTART_ID and SORTNR are adjacent Int16 parameters, so passing them in swapped order
        /// compiles without error.
        /// </summary>
        public OutPartsQStart(Int16 QSTART_ID, Int16 SORTNR, string BEZ, decimal? EX_QSTART, string URL)

        {

            this._QSTART_ID = QSTART_ID;

            this._SORTNR = SORTNR;

            this._BEZ = BEZ;

            this._EX_QSTART = EX_QSTART;

            this._URL = URL;

        }



        private Int16 _QSTART_ID;

        private Int16 _SORTNR;

        private string _BEZ;

        /// <summary>
        /// EX_QSTART is decimal?, so null stays distinct from 0.
        /// </summary>
        private decimal? _EX_QSTART;

        /// <summary>
        /// URL is kept as a plain string, with no parsing or validation.
        /// </summary>
        private string _URL;

        public Int16 QSTART_ID

        {

            get{return this._QSTART_ID;}

            set{this._QSTART_ID = value;}

        }

        public Int16 SORTNR

        {

            get{return this._SORTNR;}

            set{this._SORTNR = value;}

        }

        public string BEZ

        {

            get{return this._BEZ;}

            set{this._BEZ = value;}

        }

        public decimal? EX_QSTART

        {

            get{return this._EX_QSTART;}

            set{this._EX_QSTART = value;}

        }

        public string URL

        {

            get{return this._URL;}

            set{this._URL = value;}

        }

    }

}
