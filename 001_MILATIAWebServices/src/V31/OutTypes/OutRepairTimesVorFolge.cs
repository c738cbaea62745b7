/*
 * Holds one result entry that shares VKNIDNR, AWIDNR, SORTNR, AWNR, INF, AW, HINNR, EXISTVBAW,
 * AWART, KRIT and CALCMODE with OutRepairTimesHa and adds DIRECTION. Here the values sit in
 * ordinary private fields behind read/write properties rather than in a dictionary. As a result, a
 * default-constructed instance reports 0 for VKNIDNR, AWIDNR, SORTNR and CALCMODE, where
 * OutRepairTimesHa reports -1, -1, -1 and 1. It has no EXISTVORFOLGEAW, ANZEIGE, CALCULATED or VB
 * members.
 */
using System;

namespace MILATIA.Web.Services.V31.OutTypes
{
    [Serializable]
    public class OutRepairTimesVorFolge
    {
        #region Private vars

        private long _VKNIDNR;
        private int _AWIDNR;
        private short _SORTNR;
        private string _AWNR;
        private string _INF;
        /// <summary>
        /// AW, HINNR and EXISTVBAW are nullable, so an absent value is null rather than 0; the
        /// other value-type fields cannot express absence.
        /// </summary>
        private System.Nullable<decimal> _AW;
        private System.Nullable<int> _HINNR;
        private System.Nullable<decimal> _EXISTVBAW;
        private string _AWART;
        private string _KRIT;
        private short _DIRECTION;
        private short _CALCMODE;

        #endregion

        #region Public properties

        public long VKNIDNR
        {
            get { return _VKNIDNR; }
            set { _VKNIDNR = value; }
        }
        public int AWIDNR
        {
            get { return _AWIDNR; }
            set { _AWIDNR = value; }
        }
        public short SORTNR
        {
            get { return _SORTNR; }
            set { _SORTNR = value; }
        }
        public string AWNR
        {
            get { return _AWNR; }
            set { _AWNR = value; }
        }
        public string INF
        {
            get { return _INF; }
            set { _INF = value; }
        }
        public System.Nullable<decimal> AW
        {
            get { return _AW; }
            set { _AW = value; }
        }
        public System.Nullable<int> HINNR
        {
            get { return _HINNR; }
            set { _HINNR = value; }
        }
        public System.Nullable<decimal> EXISTVBAW
        {
            get { return _EXISTVBAW; }
            set { _EXISTVBAW = value; }
        }
        public string AWART
        {
            get { return _AWART; }
            set { _AWART = value; }
        }
        public string KRIT
        {
            get { return _KRIT; }
            set { _KRIT = value; }
        }
        public short DIRECTION
        {
            get { return _DIRECTION; }
            set { _DIRECTION = value; }
        }
        public short CALCMODE
        {
            get { return _CALCMODE; }
            set { _CALCMODE = value; }
        }

        #endregion

        #region Constructors

        public OutRepairTimesVorFolge() { }

        /// <summary>
        /// Assigns every argument directly in declaration order, with no validation or defaulting,
        /// so nothing here maps to the -1 fallbacks used by the dictionary-backed types.
        /// </summary>
        public OutRepairTimesVorFolge(long VKNIDNR, int AWIDNR, short SORTNR, string AWNR, string INF, System.Nullable<decimal> AW, System.Nullable<int> HINNR, System.Nullable<decimal> EXISTVBAW, string AWART, string KRIT, short DIRECTION, short CALCMODE)
        {
            this._VKNIDNR = VKNIDNR;
            this._AWIDNR = AWIDNR;
            this._SORTNR = SORTNR;
            this._AWNR = AWNR;
            this._INF = INF;
            this._AW = AW;
            this._HINNR = HINNR;
            this._EXISTVBAW = EXISTVBAW;
            this._AWART = AWART;
            this._KRIT = KRIT;
            this._DIRECTION = DIRECTION;
            this._CALCMODE = CALCMODE;
        }

        #endregion
    }
}
