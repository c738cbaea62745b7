/*
 * Wraps a single integer, GENARTNR, in a serializable result object with compact one-line members;
 * a default-constructed instance reports 0.
 */
using System;

namespace MILATIA.Web.Services.V31.OutTypes
{
    [Serializable]
    public class OutServiceDataGenArt
    {
        #region Private vars

        private int _GENARTNR;

        #endregion

        #region Public properties

        public int GENARTNR { get { return _GENARTNR; } set { _GENARTNR = value; } }

        #endregion

        #region Constructors

        public OutServiceDataGenArt() { }
        public OutServiceDataGenArt(int GENARTNR) { this._GENARTNR = GENARTNR; }
        #endregion
    }
}
