/*
 * Describes one node record with an integer NODEID, strings AWNR and BEZ and an optional decimal
 * CNTAW. Each value is held in a private field behind a read/write property of a serializable
 * result object.
 */
using System;

namespace MILATIA.Web.Services.V31.OutTypes
{
    [Serializable]
    public class OutRepairTimesTree
    {
        #region Private vars

        private int _NODEID;
        private string _AWNR;
        /// <summary>
        /// Nullable, so an absent value stays null instead of reading as 0.
        /// </summary>
        private System.Nullable<decimal> _CNTAW;
        private string _BEZ;

        #endregion

        #region Public properties

        public int NODEID
        {
            get { return _NODEID; }
            set { _NODEID = value; }
        }
        public string AWNR
        {
            get { return _AWNR; }
            set { _AWNR = value; }
        }
        public System.Nullable<decimal> CNTAW
        {
            get { return _CNTAW; }
            set { _CNTAW = value; }
        }
        public string BEZ
        {
            get { return _BEZ; }
            set { _BEZ = value; }
        }

        #endregion

        #region Constructors

        public OutRepairTimesTree() { }

        /// <summary>
        /// Assigns all four arguments directly, with no validation between them.
        /// </summary>
        public OutRepairTimesTree(int NODEID, string AWNR, System.Nullable<decimal> CNTAW, string BEZ)
        {
            this._NODEID = NODEID;
            this._AWNR = AWNR;
            this._CNTAW = CNTAW;
            this._BEZ = BEZ;
        }

        #endregion
    }
}
