/*
 * Named session parameter that records whether its value has been assigned.
 */
using System;

namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Session.SessionParameter
{
    [Serializable]
    public class SessionParameter_V1
    {
        private System.String _Value;

        public System.String Parameter { get; set; }

        public System.String Value
        {
            get
            {
                return _Value;
            }
            set
            {
                _Value = value;

                // Any assignment sets Changed, even of the same value or null, and including one
                // made by a deserializer. Nothing here clears it.
                Changed = true;
            }
        }

        internal System.Boolean Changed { get; set; }
    }
}
