/*
 * Request payload with one int IKndNr; like GetMainClientsRequest_V1, it has no [Serializable]
 * attribute.
 */
using WebServiceCommon.Classes.Request;
using LANVOLIA.KndVerw.V3.Datatypes.Response.MainClient.GetMainClients;
using LANVOLIA.KndVerw.V3.Datatypes.MainClient;

namespace LANVOLIA.KndVerw.V3.Datatypes.Request.MainClient.IsCustomerMainClient
{
    public class IsCustomerMainClientRequest_V1 : RequestData
    {
        public int IKndNr { get; set; }
    }
}
