using System;
using System.Collections.Generic;

namespace LANVOLIA.KndVerw.V3.Datatypes.Response.Trader.CreateSubsystemTrader
{
    /// <summary>
    /// Answer to CreateSubsystemTraderRequest_V1: the new trader.
    /// </summary>
    [Serializable]
    public class CreateSubsystemTraderResponse_V1
    {
        public int TraderID { get; set; }
        public long? Changeset { get; set; }
    }
}
