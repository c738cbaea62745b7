/*
 * Holds three strings (TEXT, NOTEREF, REFTECHDATA) as a serializable data object. It is filled
 * through the three-argument constructor or through its properties.
 */
using System;

namespace MILATIA.Web.Services.V31.OutTypes
{
    #region OutService_Schedules_OpGroups Class

    [Serializable()]
    public class OutServiceSchedulesOpGroups
    {
        private String _TEXT;
        private String _NOTEREF;
        private String _REFTECHDATA;

        public string TEXT
        {
            get { return _TEXT; }
            set { _TEXT = value; }
        }
        public string NOTEREF
        {
            get { return _NOTEREF; }
            set { _NOTEREF = value; }
        }
        public string REFTECHDATA
        {
            get { return _REFTECHDATA; }
            set { _REFTECHDATA = value; }
        }

        /// <summary>
        /// Leaves all three strings at null until they are set.
        /// </summary>
        public OutServiceSchedulesOpGroups()
        {

        }
        /// <summary>
        /// All three parameters are strings, so the compiler cannot catch arguments passed in the
        /// wrong order; the text lands in the wrong field.
        /// </summary>
        public OutServiceSchedulesOpGroups(string TEXT,
            string NOTEREF,
            string REFTECHDATA)
        {
            this._TEXT = TEXT;
            this._NOTEREF = NOTEREF;
            this._REFTECHDATA = REFTECHDATA;
        }
    }
    #endregion OutService_Schedules_OpGroups Class
}
