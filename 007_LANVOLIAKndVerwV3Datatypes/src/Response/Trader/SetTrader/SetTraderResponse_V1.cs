using System;
using System.Collections.Generic;

namespace LANVOLIA.KndVerw.V3.Datatypes.Response.Trader.SetTrader
{
    /// <summary>
    /// Answer to saving a trader: its number and the new change set.
    /// </summary>
    [Serializable]
    public class SetTraderResponse_V1
    {
        public int TraderID { get; set; }
        public long? Changeset { get; set; }
    }
}
