/*
 * Repeats the GENARTNR, BEZ and BAUGRUBEZ members of OutRepairTimesGenArt and adds a decimal
 * BINKRIT100, all as plain read/write properties over private fields in a serializable result
 * object.
 */
using System;

namespace MILATIA.Web.Services.V31.OutTypes
{
    [Serializable]
    public class OutRepairTimesGenArtKrit
    {
        #region Private vars

        private int _GENARTNR;
        private string _BEZ;
        private string _BAUGRUBEZ;
        /// <summary>
        /// A plain decimal rather than a nullable one, so a default-constructed instance reports 0
        /// here instead of an absent value.
        /// </summary>
        private decimal _BINKRIT100;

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
        public decimal BINKRIT100
        {
            get { return _BINKRIT100; }
            set { _BINKRIT100 = value; }
        }

        #endregion

        #region Constructors

        public OutRepairTimesGenArtKrit() { }

        /// <summary>
        /// Assigns all four arguments directly.
        /// </summary>
        public OutRepairTimesGenArtKrit(int GENARTNR, string BEZ, string BAUGRUBEZ, decimal BINKRIT100)
        {
            this._GENARTNR = GENARTNR;
            this._BEZ = BEZ;
            this._BAUGRUBEZ = BAUGRUBEZ;
            this._BINKRIT100 = BINKRIT100;
        }

        #endregion
    }
}
