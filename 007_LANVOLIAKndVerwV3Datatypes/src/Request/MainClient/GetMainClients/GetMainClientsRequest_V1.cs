/*
 * Request payload with one int TraderID; unlike most requests here, it has no [Serializable]
 * attribute.
 */
using WebServiceCommon.Classes.Request;
using LANVOLIA.KndVerw.V3.Datatypes.Response.MainClient.GetMainClients;
using LANVOLIA.KndVerw.V3.Datatypes.MainClient;

namespace LANVOLIA.KndVerw.V3.Datatypes.Request.MainClient.GetMainClients
{
    public class GetMainClientsRequest_V1 : RequestData
    {
        public int TraderID { get; set; }
    }
}
