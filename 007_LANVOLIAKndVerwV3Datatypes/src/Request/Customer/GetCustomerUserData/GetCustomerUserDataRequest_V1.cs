/*
 * Serializable request payload derived from RequestData that pairs an int IKndNr with a short
 * LfdNr, both required.
 */
using WebServiceCommon.Classes.Request;
using LANVOLIA.KndVerw.V3.Datatypes.Response.Customer.GetCustomerUserData;

namespace LANVOLIA.KndVerw.V3.Datatypes.Request.Customer.GetCustomerUserData
{
    [System.Serializable]
    public class GetCustomerUserDataRequest_V1 : RequestData
    {
        public int IKndNr { get; set; }
        public short LfdNr { get; set; }
    }
}
