using WebServiceCommon.Classes.Request;

namespace LANVOLIA.KndVerw.V3.Datatypes.Request.Trader.GetNextRoleID
{
    /// <summary>
    /// Request for the next free role ID; everything it sends comes from RequestData.
    /// </summary>
    [System.Serializable]
    public class GetNextRoleIDRequest_V1 : RequestData
    {
    }
}
