/*
 * Wraps a single Int32 GENARTNR in a serializable object, which is 0 when created empty.
 */
using System;

namespace MILATIA.Web.Services.V31.OutTypes
{
    #region OutServiceDataPosGenArt Class

    [Serializable()]
    public class OutServiceDataPosGenArt
    {
        private Int32 _GENARTNR;

        public int GENARTNR
        {
            get { return _GENARTNR; }
            set { _GENARTNR = value; }
        }

        public OutServiceDataPosGenArt()
        {

        }
        /// <summary>
        /// Stores the value as given; no range is checked.
        /// </summary>
        public OutServiceDataPosGenArt(Int32 GENARTNR)
        {
            this._GENARTNR = GENARTNR;
        }
    }
    #endregion OutServiceDataPosGenArt Class
}
