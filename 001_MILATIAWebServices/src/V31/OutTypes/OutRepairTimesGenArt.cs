/*
 * Holds an integer GENARTNR and two strings, BEZ and BAUGRUBEZ, as a serializable result object.
 * Each property reads and writes its own private field, so a new instance holds 0 and two nulls.
 */
using System;

namespace MILATIA.Web.Services.V31.OutTypes
{
    [Serializable]
    public class OutRepairTimesGenArt
    {
        #region Private vars

        private int _GENARTNR;
        private string _BEZ;
        private string _BAUGRUBEZ;

        #endregion

        #region Public properties
        public int GENARTNR
        {
            get { return _GENARTNR; }
            set { _GENARTNR = value; }
        }
        public string BEZ
        {
            get { return _BEZ; }
            set { _BEZ = value; }
        }
        public string BAUGRUBEZ
        {
            get { return _BAUGRUBEZ; }
            set { _BAUGRUBEZ = value; }
        }

        #endregion

        #region Constructors

        public OutRepairTimesGenArt() { }

        /// <summary>
        /// Assigns the three arguments directly, without validation.
        /// </summary>
        public OutRepairTimesGenArt(int GENARTNR, string BEZ, string BAUGRUBEZ)
        {
            this._GENARTNR = GENARTNR;
            this._BEZ = BEZ;
            this._BAUGRUBEZ = BAUGRUBEZ;
        }

        #endregion
    }
}
