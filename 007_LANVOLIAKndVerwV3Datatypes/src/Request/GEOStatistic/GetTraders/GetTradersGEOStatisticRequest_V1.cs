/*
 * Serializable request payload that adds no fields or behavior to RequestData.
 */
using WebServiceCommon.Classes.Request;
using LANVOLIA.KndVerw.V3.Datatypes.Response.GEOStatistic.GetCustomerUsers;
using LANVOLIA.KndVerw.V3.Datatypes.GEOStatistic;

namespace LANVOLIA.KndVerw.V3.Datatypes.Request.GEOStatistic.GetTraders
{
    [System.Serializable]
    public class GetTradersGEOStatisticRequest_V1 : RequestData
    {
    }
}
