/*
 * Pairs a LINK string with a BEZ string in one serializable object; an empty instance leaves both
 * null.
 */
using System;

namespace MILATIA.Web.Services.V31.OutTypes
{
    #region OutService_Schedules_Links Class

    [Serializable()]
    public class OutServiceSchedulesLinks
    {
        private String _LINK;
        private String _BEZ;

        public string LINK
        {
            get { return _LINK; }
            set { _LINK = value; }
        }
        public string BEZ
        {
            get { return _BEZ; }
            set { _BEZ = value; }
        }

        public OutServiceSchedulesLinks()
        {

        }
        /// <summary>
        /// Both parameters are strings, so passing BEZ first and LINK second compiles and stores
        /// the text swapped.
        /// </summary>
        public OutServiceSchedulesLinks(string LINK,
            string BEZ)
        {
            this._LINK = LINK;
            this._BEZ = BEZ;
        }
    }
    #endregion OutService_Schedules_Links Class
}
