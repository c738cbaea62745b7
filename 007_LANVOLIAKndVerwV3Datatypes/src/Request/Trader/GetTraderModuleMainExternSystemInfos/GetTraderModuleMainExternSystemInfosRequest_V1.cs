using WebServiceCommon.Classes.Request;

namespace LANVOLIA.KndVerw.V3.Datatypes.Request.Trader.GetTraderModuleMainExternSystemInfos
{
    /// <summary>
    /// Request for the extern systems of all resellers' modules; everything it sends comes from
    /// RequestData.
    /// </summary>
    [System.Serializable]
    public class GetTraderModuleMainExternSystemInfosRequest_V1 : RequestData
    {
    }
}
