using WebServiceCommon.Classes.Request;

namespace LANVOLIA.KndVerw.V3.Datatypes.Request.Trader.SetTrader
{
    /// <summary>
    /// Request to save a reseller (new when its ID is 0).
    /// </summary>
    [System.Serializable]
    public class SetTraderRequest_V1 : RequestData
    {
        public LANVOLIA.KndVerw.V3.Datatypes.Trader.Trader Trader { get; set; }
    }
}
