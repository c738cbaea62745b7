using System;

namespace LANVOLIA.KndVerw.V3.Datatypes.MainClient
{
    /// <summary>
    /// A main client (customer that heads others) a customer can be assigned to.
    /// </summary>
    [Serializable]
    public class MainClientInfo
    {
        public int IKndNr { get; set; }
        public string CustomerNumber { get; set; }
    }
}
