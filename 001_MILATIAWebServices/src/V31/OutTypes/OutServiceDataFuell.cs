/*
 * Pairs a short LFDNR with a string KRIT in a serializable result object, using compact one-line
 * properties and constructors over private fields; a new instance holds 0 and null.
 */
using System;

namespace MILATIA.Web.Services.V31.OutTypes
{
    [Serializable]
    public class OutServiceDataFuell
    {
        #region Private vars

        private short _LFDNR;
        private string _KRIT;

        #endregion

        #region Public properties

        public short LFDNR { get { return _LFDNR; } set { _LFDNR = value; } }
        public string KRIT { get { return _KRIT; } set { _KRIT = value; } }

        #endregion

        #region Constructors

        public OutServiceDataFuell() { }
        public OutServiceDataFuell(short LFDNR, string KRIT) { this._LFDNR = LFDNR; this._KRIT = KRIT; }
        #endregion
    }
}
