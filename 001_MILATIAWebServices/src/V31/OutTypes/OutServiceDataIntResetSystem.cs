/*
 * Holds one record of six values, three Int32 numbers (KATEGORIENR, INT_RESET_SYSTEMNR, SORTNR)
 * and three strings (BILD, BEZ, KATEGORIEBEZ), as a plain data object returned by the service. It
 * can be filled in one call through the six-argument constructor, or created empty with its
 * properties set one by one. Nothing here computes, validates or orders values.
 */
using System;

namespace MILATIA.Web.Services.V31.OutTypes
{
    #region OutServiceDataIntResetSystem Class

    /// <summary>
    /// The attribute lets formatter-based serialization copy the private fields; serializers that
    /// work through public properties ignore it.
    /// </summary>
    [Serializable()]
    public class OutServiceDataIntResetSystem
    {
        private Int32 _KATEGORIENR;
        private Int32 _INT_RESET_SYSTEMNR;
        private Int32 _SORTNR;
        private String _BILD;
        private String _BEZ;
        private String _KATEGORIEBEZ;

        /// <summary>
        /// Each property reads and writes its backing field directly, so null strings and negative
        /// numbers are stored exactly as given.
        /// </summary>
        public int KATEGORIENR
        {
            get { return _KATEGORIENR; }
            set { _KATEGORIENR = value; }
        }
        public int INT_RESET_SYSTEMNR
        {
            get { return _INT_RESET_SYSTEMNR; }
            set { _INT_RESET_SYSTEMNR = value; }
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
        /// Leaves the three integers at 0 and the three strings at null until properties are
        /// assigned.
        /// </summary>
        public OutServiceDataIntResetSystem()
        {

        }
        /// <summary>
        /// Arguments are positional and the first three are all Int32, so swapping KATEGORIENR,
        /// INT_RESET_SYSTEMNR and SORTNR still compiles and stores the wrong values.
        /// </summary>
        public OutServiceDataIntResetSystem(Int32 KATEGORIENR,
            Int32 INT_RESET_SYSTEMNR,
            Int32 SORTNR,
            string BILD,
            string BEZ,
            string KATEGORIEBEZ)
        {
            this._KATEGORIENR = KATEGORIENR;
            this._INT_RESET_SYSTEMNR = INT_RESET_SYSTEMNR;
            this._SORTNR = SORTNR;
            this._BILD = BILD;
            this._BEZ = BEZ;
            this._KATEGORIEBEZ = KATEGORIEBEZ;
        }
    }
    #endregion OutServiceDataIntResetSystem Class
}
