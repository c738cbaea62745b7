using WebServiceCommon.Classes.Request;

namespace LANVOLIA.KndVerw.V3.Datatypes.Request.Trader.GetNextExternSystemID
{
    /// <summary>
    /// Request for the next free extern-system ID; everything it sends comes from RequestData.
    /// </summary>
    [System.Serializable]
    public class GetNextExternSystemIDRequest_V1 : RequestData
    {
    }
}
