/*
 * Holds an Int32 LINENO with two strings (OPREF, OPTEXT) as a serializable data object. It is
 * filled through the constructor or through its properties, and nothing orders or checks them.
 */
using System;

namespace MILATIA.Web.Services.V31.OutTypes
{
    #region OutService_Schedules_TextGroups Class

    [Serializable()]
    public class OutServiceSchedulesTextGroups
    {
        private Int32 _LINENO;
        private String _OPREF;
        private String _OPTEXT;

        public int LINENO
        {
            get { return _LINENO; }
            set { _LINENO = value; }
        }
        public string OPREF
        {
            get { return _OPREF; }
            set { _OPREF = value; }
        }
        public string OPTEXT
        {
            get { return _OPTEXT; }
            set { _OPTEXT = value; }
        }

        /// <summary>
        /// Leaves LINENO at 0 and both strings at null.
        /// </summary>
        public OutServiceSchedulesTextGroups()
        {

        }
        /// <summary>
        /// Stores the values as given. Because OPREF and OPTEXT are both strings, swapping them
        /// compiles, and no check on the range of LINENO is made.
        /// </summary>
        public OutServiceSchedulesTextGroups(Int32 LINENO,
            string OPREF,
            string OPTEXT)
        {
            this._LINENO = LINENO;
            this._OPREF = OPREF;
            this._OPTEXT = OPTEXT;
        }
    }
    #endregion OutService_Schedules_TextGroups Class
}
