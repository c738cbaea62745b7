using System;
using System.Collections.Generic;

namespace LANVOLIA.KndVerw.V3.Datatypes.Response.Trader.GetTrader
{
    /// <summary>
    /// The traders a user may see.
    /// </summary>
    [Serializable]
    public class GetTradersResponse_V1
    {
        public List<LANVOLIA.KndVerw.V3.Datatypes.Trader.Trader> Traders { get; set; }
    }
}
