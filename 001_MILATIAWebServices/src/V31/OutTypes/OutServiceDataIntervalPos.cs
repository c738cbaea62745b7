/*
 * Holds one record of ten values, mixing Int32 numbers, a nullable BEMNR, strings, a 16-bit
 * REPLACE value and a Boolean EXISTGENART. It is either filled through the ten-argument
 * constructor or created empty and set through its properties. No value is computed, validated or
 * linked to another.
 */
using System;

namespace MILATIA.Web.Services.V31.OutTypes
{
    #region OutServiceDataIntervalPos Class

    [Serializable()]
    public class OutServiceDataIntervalPos
    {
        private Int32 _POSNR;
        private Int32 _POSSORTNR;
        private String _POSBEZ;
        /// <summary>
        /// Nullable, so null and 0 are different states. Nothing ties BEMNR to the BEM string:
        /// either can be set while the other stays empty.
        /// </summary>
        private Int32? _BEMNR;
        private String _BEM;
        private Int32 _GRPNR;
        private String _GRPBEZ;
        private Int32 _GRPSORTNR;
        /// <summary>
        /// Int16 allows only -32768 to 32767. An int must be cast explicitly; for example, an
        /// unchecked (short)40000 wraps to -25536 because 40000 - 65536 = -25536.
        /// </summary>
        private Int16 _REPLACE;
        /// <summary>
        /// Defaults to false, so an instance built with the empty constructor reports false until
        /// it is set.
        /// </summary>
        private Boolean _EXISTGENART;

        public int POSNR
        {
            get { return _POSNR; }
            set { _POSNR = value; }
        }
        public int POSSORTNR
        {
            get { return _POSSORTNR; }
            set { _POSSORTNR = value; }
        }
        public string POSBEZ
        {
            get { return _POSBEZ; }
            set { _POSBEZ = value; }
        }
        public int? BEMNR
        {
            get { return _BEMNR; }
            set { _BEMNR = value; }
        }
        public string BEM
        {
            get { return _BEM; }
            set { _BEM = value; }
        }
        public int GRPNR
        {
            get { return _GRPNR; }
            set { _GRPNR = value; }
        }
        public string GRPBEZ
        {
            get { return _GRPBEZ; }
            set { _GRPBEZ = value; }
        }
        public int GRPSORTNR
        {
            get { return _GRPSORTNR; }
            set { _GRPSORTNR = value; }
        }
        public short REPLACE
        {
            get { return _REPLACE; }
            set { _REPLACE = value; }
        }
        public bool EXISTGENART
        {
            get { return _EXISTGENART; }
            set { _EXISTGENART = value; }
        }

        /// <summary>
        /// Leaves the integers and REPLACE at 0, BEMNR and the strings at null, and EXISTGENART at
        /// false.
        /// </summary>
        public OutServiceDataIntervalPos()
        {

        }
        /// <summary>
        /// Positional arguments. POSNR, POSSORTNR, GRPNR and GRPSORTNR are all Int32 (the `int`
        /// keyword is the same type), so swapping any of them compiles without warning.
        /// </summary>
        public OutServiceDataIntervalPos(Int32 POSNR,
            Int32 POSSORTNR,
            string POSBEZ,
            Int32? BEMNR,
            string BEM,
            Int32 GRPNR,
            string GRPBEZ,
            int GRPSORTNR,
            Int16 REPLACE,
            bool EXISTGENART)
        {
            this._POSNR = POSNR;
            this._POSSORTNR = POSSORTNR;
            this._POSBEZ = POSBEZ;
            this._BEMNR = BEMNR;
            this._BEM = BEM;
            this._GRPNR = GRPNR;
            this._GRPBEZ = GRPBEZ;
            this._GRPSORTNR = GRPSORTNR;
            this._REPLACE = REPLACE;
            this._EXISTGENART = EXISTGENART;

        }
    }
    #endregion OutServiceDataIntervalPos Class
}
