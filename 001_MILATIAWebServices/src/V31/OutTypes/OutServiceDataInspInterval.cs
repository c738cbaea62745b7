/*
 * Holds an integer INTERVALNR and two strings, BEZ and ZEIT, in a serializable result object whose
 * properties read and write private fields directly.
 */
using System;

namespace MILATIA.Web.Services.V31.OutTypes
{
    [Serializable]
    public class OutServiceDataInspInterval
    {
        #region Private vars

        private int _INTERVALNR;
        private string _BEZ;
        /// <summary>
        /// ZEIT is kept as a string, so any value it carries is neither parsed nor checked here.
        /// </summary>
        private string _ZEIT;

        #endregion

        #region Public properties

        public int INTERVALNR
        {
            get { return _INTERVALNR; }
            set { _INTERVALNR = value; }
        }
        public string BEZ
        {
            get { return _BEZ; }
            set { _BEZ = value; }
        }
        public string ZEIT
        {
            get { return _ZEIT; }
            set { _ZEIT = value; }
        }

        #endregion

        #region Constructors

        public OutServiceDataInspInterval() { }

        public OutServiceDataInspInterval(int INTERVALNR, string BEZ, string ZEIT)
        {
            this._INTERVALNR = INTERVALNR;
            this._BEZ = BEZ;
            this._ZEIT = ZEIT;
        }

        #endregion
    }
}
