/*
 * Wraps a single URL string in a serializable object; an empty instance leaves it null.
 */
using System;

namespace MILATIA.Web.Services.V31.OutTypes
{
    #region OutServiceDataUrl Class

    [Serializable()]
    public class OutServiceDataUrl
    {
        private String _URL;

        public string URL
        {
            get { return _URL; }
            set { _URL = value; }
        }

        public OutServiceDataUrl()
        {

        }
        /// <summary>
        /// Stores the text as given, with no format or null check.
        /// </summary>
        public OutServiceDataUrl(string URL)
        {
            this._URL = URL;
        }
    }
    #endregion OutServiceDataUrl Class
}
