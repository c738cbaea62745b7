/*
 * Holds two strings, AWART and BEZ, as a serializable result object whose properties read and
 * write private fields directly.
 */
using System;

namespace MILATIA.Web.Services.V31.OutTypes
{
    [Serializable]
    public class OutRepairTimesAwArt
    {
        #region Private vars

        private string _AWART;
        private string _BEZ;

        #endregion

        #region Public properties

        public string AWART
        {
            get { return _AWART; }
            set { _AWART = value; }
        }
        public string BEZ
        {
            get { return _BEZ; }
            set { _BEZ = value; }
        }

        #endregion

        #region Constructors

        public OutRepairTimesAwArt() { }

        /// <summary>
        /// Stores both arguments unchanged and accepts null for either.
        /// </summary>
        public OutRepairTimesAwArt(string AWART, string BEZ)
        {
            this._AWART = AWART;
            this._BEZ = BEZ;
        }

        #endregion
    }
}
