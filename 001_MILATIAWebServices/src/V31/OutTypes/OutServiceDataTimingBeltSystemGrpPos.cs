/*
 * Holds one flat record of nine values: four Int32 numbers, a nullable FIGURE_NUMBER and four
 * strings. It has the same order and types as OutServiceDataIntResetSystemGrpPos, with
 * TIMINGBELT_GRPNR and TIMINGBELT_POSNR as the two key fields. It is built through the
 * nine-argument constructor or set property by property; nothing checks that the values belong
 * together.
 */
using System;

namespace MILATIA.Web.Services.V31.OutTypes
{
    #region OutServiceDataTimingBeltSystemGrpPos Class

    [Serializable()]
    public class OutServiceDataTimingBeltSystemGrpPos
    {
        private Int32 _TIMINGBELT_GRPNR;
        private Int32 _GRPSORTNR;
        private String _GRPBEZ;
        private Int32 _TIMINGBELT_POSNR;
        private Int32 _SORTNR;
        private String _INF;
        private String _BEM;
        /// <summary>
        /// Nullable, so null means no value and is distinct from 0. Reading .Value on null throws
        /// InvalidOperationException.
        /// </summary>
        private Int32? _FIGURE_NUMBER;
        private String _BILD;

        public int TIMINGBELT_GRPNR
        {
            get { return _TIMINGBELT_GRPNR; }
            set { _TIMINGBELT_GRPNR = value; }
        }
        public int GRPSORTNR
        {
            get { return _GRPSORTNR; }
            set { _GRPSORTNR = value; }
        }
        public string GRPBEZ
        {
            get { return _GRPBEZ; }
            set { _GRPBEZ = value; }
        }
        public int TIMINGBELT_POSNR
        {
            get { return _TIMINGBELT_POSNR; }
            set { _TIMINGBELT_POSNR = value; }
        }
        public int SORTNR
        {
            get { return _SORTNR; }
            set { _SORTNR = value; }
        }
        public string INF
        {
            get { return _INF; }
            set { _INF = value; }
        }
        public string BEM
        {
            get { return _BEM; }
            set { _BEM = value; }
        }
        public int? FIGURE_NUMBER
        {
            get { return _FIGURE_NUMBER; }
            set { _FIGURE_NUMBER = value; }
        }
        public string BILD
        {
            get { return _BILD; }
            set { _BILD = value; }
        }

        /// <summary>
        /// Creates an instance with the integers at 0 and the strings and FIGURE_NUMBER at null.
        /// </summary>
        public OutServiceDataTimingBeltSystemGrpPos()
        {

        }
        /// <summary>
        /// Positional arguments with four Int32 parameters (TIMINGBELT_GRPNR, GRPSORTNR,
        /// TIMINGBELT_POSNR, SORTNR), so a transposition compiles silently. An int passed for
        /// FIGURE_NUMBER converts implicitly to int?.
        /// </summary>
        public OutServiceDataTimingBeltSystemGrpPos(Int32 TIMINGBELT_GRPNR,
            Int32 GRPSORTNR,
            string GRPBEZ,
            Int32 TIMINGBELT_POSNR,
            Int32 SORTNR,
            string INF,
            string BEM,
            Int32? FIGURE_NUMBER,
            string BILD)
        {
            this._TIMINGBELT_GRPNR = TIMINGBELT_GRPNR;
            this._GRPSORTNR = GRPSORTNR;
            this._GRPBEZ = GRPBEZ;
            this._TIMINGBELT_POSNR = TIMINGBELT_POSNR;
            this._SORTNR = SORTNR;
            this._INF = INF;
            this._BEM = BEM;
            this._FIGURE_NUMBER = FIGURE_NUMBER;
            this._BILD = BILD;
        }
    }
    #endregion OutServiceDataTimingBeltSystemGrpPos Class
}
