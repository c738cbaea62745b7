/*
 * Serializable request payload with an int Trader and a short Language.
 */
using WebServiceCommon.Classes.Request;

namespace LANVOLIA.KndVerw.V3.Datatypes.Request.Trader.GetTraderDetail
{
    [System.Serializable]
    public class GetTraderDetailRequest_V1 : RequestData
    {
        public int Trader { get; set; }
        public short Language { get; set; }
    }
}
