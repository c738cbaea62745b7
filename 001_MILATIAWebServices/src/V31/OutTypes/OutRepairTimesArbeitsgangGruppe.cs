/*
 * Pairs an integer Id with a string Bez in a serializable result object. Both are plain read/write
 * properties over private fields, so a default-constructed instance holds 0 and null until they
 * are set.
 */
using System;

namespace MILATIA.Web.Services.V31.OutTypes
{
    [Serializable]
    public class OutRepairTimesArbeitsgangGruppe
    {
        #region Private vars

        private int _Id;
        private string _Bez;

        #endregion

        #region Public properties

        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        public string Bez
        {
            get { return _Bez; }
            set { _Bez = value; }
        }

        #endregion

        #region Constructors

        public OutRepairTimesArbeitsgangGruppe() { }

        public OutRepairTimesArbeitsgangGruppe(int Id, string Bez)
        {
            this._Id = Id;
            this._Bez = Bez;
        }

        #endregion
    }
}
