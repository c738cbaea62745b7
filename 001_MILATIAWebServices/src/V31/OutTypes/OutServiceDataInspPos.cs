/*
 * Describes one record with integers BEZNR_GRP and POSNR, strings BEZ, BEZ_GRP and BEZ_BEM, an
 * optional decimal EXISTGENART and an optional integer BEZNR_BEM. Each is a private field behind a
 * read/write property of a serializable result object.
 */
using System;

namespace MILATIA.Web.Services.V31.OutTypes
{
    [Serializable]
    public class OutServiceDataInspPos
    {
        #region Private vars

        private int _BEZNR_GRP;
        private int _POSNR;
        private string _BEZ;
        private string _BEZ_GRP;
        private string _BEZ_BEM;
        /// <summary>
        /// A nullable decimal rather than a bool, so it can hold null, zero or any other number;
        /// nothing here reduces it to a flag.
        /// </summary>
        private System.Nullable<decimal> _EXISTGENART;
        private System.Nullable<int> _BEZNR_BEM;

        #endregion

        #region Public properties

        public int BEZNR_GRP
        {
            get { return _BEZNR_GRP; }
            set { _BEZNR_GRP = value; }
        }
        public int POSNR
        {
            get { return _POSNR; }
            set { _POSNR = value; }
        }
        public string BEZ
        {
            get { return _BEZ; }
            set { _BEZ = value; }
        }
        public string BEZ_GRP
        {
            get { return _BEZ_GRP; }
            set { _BEZ_GRP = value; }
        }
        public string BEZ_BEM
        {
            get { return _BEZ_BEM; }
            set { _BEZ_BEM = value; }
        }
        public System.Nullable<decimal> EXISTGENART
        {
            get { return _EXISTGENART; }
            set { _EXISTGENART = value; }
        }
        public System.Nullable<int> BEZNR_BEM
        {
            get { return _BEZNR_BEM; }
            set { _BEZNR_BEM = value; }
        }

        #endregion

        #region Constructors

        public OutServiceDataInspPos() { }

        /// <summary>
        /// Assigns all seven arguments in declaration order; nulls pass through for the strings and
        /// for both nullable values.
        /// </summary>
        public OutServiceDataInspPos(int BEZNR_GRP, int POSNR, string BEZ, string BEZ_GRP, string BEZ_BEM, System.Nullable<decimal> EXISTGENART, System.Nullable<int> BEZNR_BEM)
        {
            this._BEZNR_GRP = BEZNR_GRP;
            this._POSNR = POSNR;
            this._BEZ = BEZ;
            this._BEZ_GRP = BEZ_GRP;
            this._BEZ_BEM = BEZ_BEM;
            this._EXISTGENART = EXISTGENART;
            this._BEZNR_BEM = BEZNR_BEM;
        }

        #endregion
    }
}
