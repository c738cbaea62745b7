/*
 * Wraps a single BILDNAME string in a serializable object; an empty instance leaves it null.
 */
using System;

namespace MILATIA.Web.Services.V31.OutTypes
{
    #region OutServiceDataRiemenBild Class

    [Serializable()]
    public class OutServiceDataRiemenBild
    {
        private String _BILDNAME;

        public string BILDNAME
        {
            get { return _BILDNAME; }
            set { _BILDNAME = value; }
        }

        public OutServiceDataRiemenBild()
        {

        }
        /// <summary>
        /// Stores the string as given, including null or empty text.
        /// </summary>
        public OutServiceDataRiemenBild(string BILDNAME)
        {
            this._BILDNAME = BILDNAME;
        }
    }
    #endregion OutServiceDataRiemenBild Class
}
