/*
 * Describes one record with nine values: integers BEZNR_GRP and BEZNR_POS, optional integers
 * BEZNR_UNIT and BEZNR_BEM, and strings BEZ_GRP, BEZ_POS, BEZ_UNIT, BEZ_BEM and VALUE. Each is a
 * private field behind a read/write property of a serializable result object.
 */
using System;

namespace MILATIA.Web.Services.V31.OutTypes
{
    [Serializable]
    public class OutServiceDataFuellPos
    {
        #region Private vars

        /// <summary>
        /// After parameterless construction the non-nullable integer fields read 0, while
        /// BEZNR_UNIT and BEZNR_BEM read null.
        /// </summary>
        private int _BEZNR_GRP;
        private string _BEZ_GRP;
        private string _BEZ_POS;
        private string _BEZ_UNIT;
        private string _BEZ_BEM;
        /// <summary>
        /// VALUE is a string, so any numeric content arrives as text and is neither parsed nor
        /// validated here.
        /// </summary>
        private string _VALUE;
        private int _BEZNR_POS;
        private System.Nullable<int> _BEZNR_UNIT;
        private System.Nullable<int> _BEZNR_BEM;

        #endregion

        #region Public properties

        public int BEZNR_GRP
        {
            get { return _BEZNR_GRP; }
            set { _BEZNR_GRP = value; }
        }
        public string BEZ_GRP
        {
            get { return _BEZ_GRP; }
            set { _BEZ_GRP = value; }
        }
        public string BEZ_POS
        {
            get { return _BEZ_POS; }
            set { _BEZ_POS = value; }
        }
        public string BEZ_UNIT
        {
            get { return _BEZ_UNIT; }
            set { _BEZ_UNIT = value; }
        }
        public string BEZ_BEM
        {
            get { return _BEZ_BEM; }
            set { _BEZ_BEM = value; }
        }
        public string VALUE
        {
            get { return _VALUE; }
            set { _VALUE = value; }
        }
        public int BEZNR_POS
        {
            get { return _BEZNR_POS; }
            set { _BEZNR_POS = value; }
        }
        public System.Nullable<int> BEZNR_UNIT
        {
            get { return _BEZNR_UNIT; }
            set { _BEZNR_UNIT = value; }
        }
        public System.Nullable<int> BEZNR_BEM
        {
            get { return _BEZNR_BEM; }
            set { _BEZNR_BEM = value; }
        }

        #endregion

        #region Constructors

        public OutServiceDataFuellPos() { }

        /// <summary>
        /// The parameter order differs from the grouping of the properties: BEZNR_POS follows all
        /// five strings and both optional integers come last, so positional callers must keep this
        /// order, because swapping the strings among themselves would still compile.
        /// </summary>
        public OutServiceDataFuellPos(int BEZNR_GRP, string BEZ_GRP, string BEZ_POS, string BEZ_UNIT, string BEZ_BEM, string VALUE, int BEZNR_POS, System.Nullable<int> BEZNR_UNIT, System.Nullable<int> BEZNR_BEM)
        {
            this._BEZNR_GRP = BEZNR_GRP;
            this._BEZ_GRP = BEZ_GRP;
            this._BEZ_POS = BEZ_POS;
            this._BEZ_UNIT = BEZ_UNIT;
            this._BEZ_BEM = BEZ_BEM;
            this._VALUE = VALUE;
            this._BEZNR_POS = BEZNR_POS;
            this._BEZNR_UNIT = BEZNR_UNIT;
            this._BEZNR_BEM = BEZNR_BEM;
        }

        #endregion
    }
}
