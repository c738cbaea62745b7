/*
 * Pairs an integer Id with an integer AwIdNr in a serializable result object, each property
 * reading and writing a private field; both are 0 on a default-constructed instance.
 */
using System;

namespace MILATIA.Web.Services.V31.OutTypes
{
    [Serializable]
    public class OutRepairTimesRefGrpAwidnr
    {
        #region Private vars

        private int _Id;
        private int _AwIdNr;

        #endregion

        #region Public properties

        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        public int AwIdNr
        {
            get { return _AwIdNr; }
            set { _AwIdNr = value; }
        }

        #endregion

        #region Constructors

        public OutRepairTimesRefGrpAwidnr() { }

        public OutRepairTimesRefGrpAwidnr(int Id, int AwIdNr)
        {
            this._Id = Id;
            this._AwIdNr = AwIdNr;
        }

        #endregion
    }
}
