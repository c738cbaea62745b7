/*
 * Holds one record of six values, three Int32 numbers (KATEGORIENR, TIMINGBELT_SYSTEMNR, SORTNR)
 * and three strings (BILD, BEZ, KATEGORIEBEZ). It has the same order and types as
 * OutServiceDataIntResetSystem, except that TIMINGBELT_SYSTEMNR replaces INT_RESET_SYSTEMNR. It is
 * filled through the constructor or through its properties, with no checks.
 */
using System;

namespace MILATIA.Web.Services.V31.OutTypes
{
    #region OutServiceDataTimingBeltSystem Class

    [Serializable()]
    public class OutServiceDataTimingBeltSystem
    {
        private Int32 _KATEGORIENR;
        private Int32 _TIMINGBELT_SYSTEMNR;
        private Int32 _SORTNR;
        private String _BILD;
        private String _BEZ;
        private String _KATEGORIEBEZ;

        public int KATEGORIENR
        {
            get { return _KATEGORIENR; }
            set { _KATEGORIENR = value; }
        }
        public int TIMINGBELT_SYSTEMNR
        {
            get { return _TIMINGBELT_SYSTEMNR; }
            set { _TIMINGBELT_SYSTEMNR = value; }
        }
        public int SORTNR
        {
            get { return _SORTNR; }
            set { _SORTNR = value; }
        }
        public string BILD
        {
            get { return _BILD; }
            set { _BILD = value; }
        }
        public string BEZ
        {
            get { return _BEZ; }
            set { _BEZ = value; }
        }
        public string KATEGORIEBEZ
        {
            get { return _KATEGORIEBEZ; }
            set { _KATEGORIEBEZ = value; }
        }

        /// <summary>
        /// Leaves the three integers at 0 and the three strings at null.
        /// </summary>
        public OutServiceDataTimingBeltSystem()
        {

        }
        /// <summary>
        /// The first three arguments are all Int32, so swapping KATEGORIENR, TIMINGBELT_SYSTEMNR
        /// and SORTNR compiles and stores the wrong values.
        /// </summary>
        public OutServiceDataTimingBeltSystem(Int32 KATEGORIENR,
            Int32 TIMINGBELT_SYSTEMNR,
            Int32 SORTNR,
            string BILD,
            string BEZ,
            string KATEGORIEBEZ)
        {
            this._KATEGORIENR = KATEGORIENR;
            this._TIMINGBELT_SYSTEMNR = TIMINGBELT_SYSTEMNR;
            this._SORTNR = SORTNR;
            this._BILD = BILD;
            this._BEZ = BEZ;
            this._KATEGORIEBEZ = KATEGORIEBEZ;
        }
    }
    #endregion OutServiceDataTimingBeltSystem Class
}
