/*
 * Serializable request payload derived from RequestData whose only own field is the int Trader; it
 * holds no other state and has no behavior.
 */
using System.Xml.Serialization;
using WebServiceCommon.Classes.Request;
using LANVOLIA.KndVerw.V3.Datatypes.Response.Customer.GetCustomer;
using LANVOLIA.KndVerw.V3.Datatypes.Customer;
using LANVOLIA.KndVerw.V3.Datatypes.Response.Customer.GetCustomers;

namespace LANVOLIA.KndVerw.V3.Datatypes.Request.Customer.GetCustomerIDs
{
    [System.Serializable]
    public class GetCustomerIDsRequest_V1 : RequestData
    {
        public int Trader { get; set; }
    }
}
