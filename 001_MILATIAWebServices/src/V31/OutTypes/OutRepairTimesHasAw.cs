/*
 * Wraps a single boolean, Out, in a serializable result object; a default-constructed instance
 * reports false until it is set.
 */
using System;

namespace MILATIA.Web.Services.V31.OutTypes
{
    [Serializable]
    public class OutRepairTimesHasAw
    {
        #region Private vars

        private bool _Out;

        #endregion

        #region Public properties

        public bool Out
        {
            get { return _Out; }
            set { _Out = value; }
        }

        #endregion

        #region Constructors

        public OutRepairTimesHasAw() { }

        public OutRepairTimesHasAw(bool Out)
        {
            this._Out = Out;
        }

        #endregion
    }
}
