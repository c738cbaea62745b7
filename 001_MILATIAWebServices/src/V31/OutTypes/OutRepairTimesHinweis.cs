/*
 * Wraps a single string, Hinweis, in a serializable result object; the parameterless constructor
 * leaves it null and the other constructor stores its argument unchanged.
 */
using System;

namespace MILATIA.Web.Services.V31.OutTypes
{
    [Serializable]
    public class OutRepairTimesHinweis
    {
        #region Private vars

        private string _Hinweis;

        #endregion

        #region Public properties

        public string Hinweis
        {
            get { return _Hinweis; }
            set { _Hinweis = value; }
        }

        #endregion

        #region Constructors

        public OutRepairTimesHinweis() { }

        public OutRepairTimesHinweis(string Hinweis)
        {
            this._Hinweis = Hinweis;
        }

        #endregion
    }
}
