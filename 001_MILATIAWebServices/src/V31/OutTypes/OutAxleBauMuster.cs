/*
 * Pairs a short SORTNR with a string MUSTER.
 */
using System;

namespace MILATIA.Web.Services.V31.OutTypes
{
    [Serializable()]
    public class OutAxleBauMuster
    {
        private short _SORTNR;
        private string _MUSTER;

        public short SORTNR { get => _SORTNR; set => _SORTNR = value; }
        public string MUSTER { get => _MUSTER; set => _MUSTER = value; }
        /// <summary>
        /// Stores both values unchanged; MUSTER may be null or empty.
        /// </summary>
        public OutAxleBauMuster(short SORTNR, string MUSTER)
        {
            this._SORTNR = SORTNR;
            this._MUSTER = MUSTER;
        }
        /// <summary>
        /// Leaves SORTNR 0 and MUSTER null.
        /// </summary>
        public OutAxleBauMuster() { }
    }
}
