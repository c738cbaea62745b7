/*
 * Serializable request payload that pairs an int IKndNr with one CustomerUser object.
 */
using WebServiceCommon.Classes.Request;
using LANVOLIA.KndVerw.V3.Datatypes.Customer;

namespace LANVOLIA.KndVerw.V3.Datatypes.Request.Customer.SetCustomerUser
{
    [System.Serializable]
    public class SetCustomerUserRequest_V1 : RequestData
    {
        public int IKndNr { get; set; }
        public CustomerUser CustomerUser { get; set; }
    }
}
