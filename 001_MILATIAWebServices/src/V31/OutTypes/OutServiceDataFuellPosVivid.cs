/*
 * Describes one record with eleven values: integers GRPNR, GRPSORTNR, SORTNR and POSNR, an
 * optional integer BEMNR, and strings GRPBEZ, POSBEZ, POSUBEZ, VALUE, BEM and BILD. Each is a
 * private field behind a read/write property of a serializable result object. Compared with
 * OutServiceDataFuellPos, it carries two sort values and a BILD string but no unit fields.
 */
using System;

namespace MILATIA.Web.Services.V31.OutTypes
{
    [Serializable]
    public class OutServiceDataFuellPosVivid
    {
        #region Private vars

        private int _GRPNR;
        private string _GRPBEZ;
        /// <summary>
        /// GRPSORTNR and SORTNR are plain integers, so nothing here orders instances; a
        /// default-constructed record reports 0 for both.
        /// </summary>
        private int _GRPSORTNR;
        private int _SORTNR;
        private int _POSNR;
        private string _POSBEZ;
        private string _POSUBEZ;
        private string _VALUE;
        /// <summary>
        /// Only BEMNR is nullable; the other integers read 0 when unset.
        /// </summary>
        private System.Nullable<int> _BEMNR;
        private string _BEM;
        private string _BILD;

        #endregion

        #region Public properties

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
        public int SORTNR
        {
            get { return _SORTNR; }
            set { _SORTNR = value; }
        }
        public int POSNR
        {
            get { return _POSNR; }
            set { _POSNR = value; }
        }
        public string POSBEZ
        {
            get { return _POSBEZ; }
            set { _POSBEZ = value; }
        }
        public string POSUBEZ
        {
            get { return _POSUBEZ; }
            set { _POSUBEZ = value; }
        }
        public string VALUE
        {
            get { return _VALUE; }
            set { _VALUE = value; }
        }
        public System.Nullable<int> BEMNR
        {
            get { return _BEMNR; }
            set { _BEMNR = value; }
        }
        public string BEM
        {
            get { return _BEM; }
            set { _BEM = value; }
        }
        public string BILD
        {
            get { return _BILD; }
            set { _BILD = value; }
        }

        #endregion

        #region Constructors

        public OutServiceDataFuellPosVivid() { }

        /// <summary>
        /// The parameters follow field order exactly and are assigned without checks.
        /// </summary>
        public OutServiceDataFuellPosVivid(int GRPNR, string GRPBEZ, int GRPSORTNR, int SORTNR, int POSNR, string POSBEZ, string POSUBEZ, string VALUE, System.Nullable<int> BEMNR, string BEM, string BILD)
        {
            this._GRPNR = GRPNR;
            this._GRPBEZ = GRPBEZ;
            this._GRPSORTNR = GRPSORTNR;
            this._SORTNR = SORTNR;
            this._POSNR = POSNR;
            this._POSBEZ = POSBEZ;
            this._POSUBEZ = POSUBEZ;
            this._VALUE = VALUE;
            this._BEMNR = BEMNR;
            this._BEM = BEM;
            this._BILD = BILD;
        }

        #endregion
    }
}
