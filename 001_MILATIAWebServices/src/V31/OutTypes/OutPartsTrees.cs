/*
 * Carries four optional short values as a serializable result object, with one private field
 * behind each public read/write property. Each value is a Nullable<short>, so null is a valid
 * state distinct from zero, and it is what a new instance holds until a value is set.
 */
using System;

namespace MILATIA.Web.Services.V31.OutTypes
{
    [Serializable]
    public class OutPartsTrees
    {
        #region Private vars

        /// <summary>
        /// The backing fields start as null, and the parameterless constructor leaves all four that
        /// way.
        /// </summary>
        private System.Nullable<short> _TREEID_PKW;
        private System.Nullable<short> _UNITREEID;
        private System.Nullable<short> _TREEID_NKW;
        private System.Nullable<short> _TREEID_ACHS;

        #endregion

        #region Public properties

        public System.Nullable<short> TREEID_PKW
        {
            get { return _TREEID_PKW; }
            set { _TREEID_PKW = value; }
        }
        public System.Nullable<short> UNITREEID
        {
            get { return _UNITREEID; }
            set { _UNITREEID = value; }
        }
        public System.Nullable<short> TREEID_NKW
        {
            get { return _TREEID_NKW; }
            set { _TREEID_NKW = value; }
        }
        public System.Nullable<short> TREEID_ACHS
        {
            get { return _TREEID_ACHS; }
            set { _TREEID_ACHS = value; }
        }

        #endregion

        #region Constructors

        public OutPartsTrees() { }

        /// <summary>
        /// Copies each argument straight into its field with no checks, so null arguments stay
        /// null.
        /// </summary>
        public OutPartsTrees(System.Nullable<short> TREEID_PKW, System.Nullable<short> UNITREEID, System.Nullable<short> TREEID_NKW, System.Nullable<short> TREEID_ACHS)
        {
            this._TREEID_PKW = TREEID_PKW;
            this._UNITREEID = UNITREEID;
            this._TREEID_NKW = TREEID_NKW;
            this._TREEID_ACHS = TREEID_ACHS;
        }

        #endregion
    }
}
