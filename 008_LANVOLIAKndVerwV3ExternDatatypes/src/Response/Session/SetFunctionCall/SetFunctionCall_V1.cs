/*
 * Reports whether recording a function call succeeded, as a single flag.
 */
using System;

namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Response.Session.SetFunctionCall
{
    [Serializable]
    public class SetFunctionCall_V1
    {
        public Boolean Success { get; set; }        
    }
}
