/*
 * Has the same shape as OutRepairTimesBasis, except that KHERNR is an int, which lifts it past the
 * 32767 ceiling of short while BASIS stays a short.
 */
using System;

namespace MILATIA.Web.Services.V31.OutTypes
{
    [Serializable]
    public class OutRepairTimesBasis32
    {
        #region Private vars

        private int _KHERNR;
        private short _BASIS;

        #endregion

        #region Public properties

        public int KHERNR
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

        public OutRepairTimesBasis32() { }

        /// <summary>
        /// Assigns both arguments directly, with no range check on either value.
        /// </summary>
        public OutRepairTimesBasis32(int KHERNR, short BASIS)
        {
            this._KHERNR = KHERNR;
            this._BASIS = BASIS;
        }

        #endregion
    }
}
