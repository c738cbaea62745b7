/*
 * Pairs two short values, KHERNR and BASIS, in a serializable result object with plain read/write
 * properties; a default-constructed instance holds 0 for both.
 */
using System;

namespace MILATIA.Web.Services.V31.OutTypes
{
    [Serializable]
    public class OutRepairTimesBasis
    {
        #region Private vars

        /// <summary>
        /// KHERNR is a short here, so values above 32767 cannot be held; OutRepairTimesBasis32
        /// carries it as an int.
        /// </summary>
        private short _KHERNR;
        private short _BASIS;

        #endregion

        #region Public properties

        public short KHERNR
        {
            get { return _KHERNR; }
            set { _KHERNR = value; }
        }
        public short BASIS
        {
            get { return _BASIS; }
            set { _BASIS = value; }
        }

        #endregion

        #region Constructors

        public OutRepairTimesBasis() { }

        public OutRepairTimesBasis(short KHERNR, short BASIS)
        {
            this._KHERNR = KHERNR;
            this._BASIS = BASIS;
        }

        #endregion
    }
}
