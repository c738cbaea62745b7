using System;
using System.Collections.Generic;

namespace LANVOLIA.KndVerw.V3.Datatypes.Response.GEOStatistic.GetCustomerUsers
{
    /// <summary>
    /// Answer to GetTradersGEOStatisticRequest_V1: the traders with location statistics.
    /// </summary>
    [Serializable]
    public class GetTradersGEOStatisticResponse_V1
    {
        public List<int> Traders { get; set; }
    }
}
