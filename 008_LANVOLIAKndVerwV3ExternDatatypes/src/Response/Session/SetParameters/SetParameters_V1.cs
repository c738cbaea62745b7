/*
 * Reports whether storing session parameters succeeded, as a single flag.
 */
using System;

namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Response.Session.SetParameters
{
    [Serializable]
    public class SetParameters_V1
    {
        public System.Boolean Success { get; set; }
    }
}
