/*
 * Two session-check payloads: one pairs the origin and current IP addresses with a header string,
 * the other carries a validity flag.
 */
using System;

namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Response.Session.Check
{
    [Serializable]
    public class CheckHeader_V1
    {
        public String OriginIPAddress { get; set; }
        public String CurrentIPAddress { get; set; }
        public String HeaderString { get; set; }

    }

    [Serializable]
    public class Check_V1
    {
        public Boolean Valid { get; set; }
    }
}
