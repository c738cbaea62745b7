/*
 * Pairs the Int16 RIEMENNR with a KRIT string in one serializable object; empty instances hold 0
 * and null.
 */
using System;

namespace MILATIA.Web.Services.V31.OutTypes
{
    #region OutServiceDataRiemenNr Class

    [Serializable()]
    public class OutServiceDataRiemenNr
    {
        private Int16 _RIEMENNR;
        private String _KRIT;

        /// <summary>
        /// The short type limits RIEMENNR to -32768 through 32767, so an int source value needs an
        /// explicit cast.
        /// </summary>
        public short RIEMENNR
        {
            get { return _RIEMENNR; }
            set { _RIEMENNR = value; }
        }
        public string KRIT
        {
            get { return _KRIT; }
            set { _KRIT = value; }
        }

        public OutServiceDataRiemenNr()
        {

        }
        public OutServiceDataRiemenNr(Int16 RIEMENNR,
            string KRIT)
        {
            this._RIEMENNR = RIEMENNR;
            this._KRIT = KRIT;
        }
    }
    #endregion OutServiceDataRiemenNr Class
}
