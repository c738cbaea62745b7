/*
 * Holds integers KTYPNR and SYSTEMNR with a string KRIT in a serializable result object, each
 * property reading and writing its own private field; a new instance holds 0, 0 and null.
 */
using System;

namespace MILATIA.Web.Services.V31.OutTypes
{
    [Serializable]
    public class OutServiceDataInspSystem
    {
        #region Private vars

        private int _KTYPNR;
        private int _SYSTEMNR;
        private string _KRIT;

        #endregion

        #region Public properties

        public int KTYPNR
        {
            get { return _KTYPNR; }
            set { _KTYPNR = value; }
        }
        public int SYSTEMNR
        {
            get { return _SYSTEMNR; }
            set { _SYSTEMNR = value; }
        }
        public string KRIT
        {
            get { return _KRIT; }
            set { _KRIT = value; }
        }

        #endregion

        #region Constructors

        public OutServiceDataInspSystem() { }

        /// <summary>
        /// Assigns the three arguments directly, with no validation.
        /// </summary>
        public OutServiceDataInspSystem(int KTYPNR, int SYSTEMNR, string KRIT)
        {
            this._KTYPNR = KTYPNR;
            this._SYSTEMNR = SYSTEMNR;
            this._KRIT = KRIT;
        }

        #endregion
    }
}
