/*
 * Holds one flat record of nine values: four Int32 numbers, one nullable Int32 (FIGURE_NUMBER) and
 * four strings. It is either built in one call through the nine-argument constructor or created
 * empty and filled through its properties. No value is derived from another, and nothing checks
 * that the numbers and strings belong together.
 */
using System;

namespace MILATIA.Web.Services.V31.OutTypes
{
    #region OutServiceDataIntResetSystemGrpPos Class

    /// <summary>
    /// Formatter-based serialization copies these private fields; serializers that use the public
    /// properties do not depend on this attribute.
    /// </summary>
    [Serializable()]
    public class OutServiceDataIntResetSystemGrpPos
    {
        private Int32 _INT_RESET_GRPNR;
        private Int32 _GRPSORTNR;
        private String _GRPBEZ;
        private Int32 _INT_RESET_POSNR;
        private Int32 _SORTNR;
        private String _INF;
        private String _BEM;
        /// <summary>
        /// Nullable, so a missing value (null) stays distinct from 0; reading .Value when it is
        /// null throws InvalidOperationException, so readers should test HasValue first.
        /// </summary>
        private Int32? _FIGURE_NUMBER;
        private String _BILD;

        public int INT_RESET_GRPNR
        {
            get { return _INT_RESET_GRPNR; }
            set { _INT_RESET_GRPNR = value; }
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
        public int INT_RESET_POSNR
        {
            get { return _INT_RESET_POSNR; }
            set { _INT_RESET_POSNR = value; }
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
        public OutServiceDataIntResetSystemGrpPos()
        {

        }
        /// <summary>
        /// Positional arguments: INT_RESET_GRPNR, GRPSORTNR, INT_RESET_POSNR and SORTNR are all
        /// Int32, so a swap compiles silently. A plain int for FIGURE_NUMBER converts implicitly to
        /// int?, and null passes through unchanged.
        /// </summary>
        public OutServiceDataIntResetSystemGrpPos(Int32 INT_RESET_GRPNR,
            Int32 GRPSORTNR,
            string GRPBEZ,
            Int32 INT_RESET_POSNR,
            Int32 SORTNR,
            string INF,
            string BEM,
            Int32? FIGURE_NUMBER,
            string BILD)
        {
            this._INT_RESET_GRPNR = INT_RESET_GRPNR;
            this._GRPSORTNR = GRPSORTNR;
            this._GRPBEZ = GRPBEZ;
            this._INT_RESET_POSNR = INT_RESET_POSNR;
            this._SORTNR = SORTNR;
            this._INF = INF;
            this._BEM = BEM;
            this._FIGURE_NUMBER = FIGURE_NUMBER;
            this._BILD = BILD;
        }
    }
    #endregion OutServiceDataIntResetSystemGrpPos Class
}
