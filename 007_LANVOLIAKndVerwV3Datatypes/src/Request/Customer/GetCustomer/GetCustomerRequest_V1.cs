/*
 * Serializable request payload derived from RequestData that adds one int field, IKndNr.
 */
using System.Xml.Serialization;
using WebServiceCommon.Classes.Request;
using LANVOLIA.KndVerw.V3.Datatypes.Response.Customer.GetCustomer;

namespace LANVOLIA.KndVerw.V3.Datatypes.Request.Customer.GetCustomer
{
    [System.Serializable]
    public class GetCustomerRequest_V1 : RequestData
    {
        public int IKndNr { get; set; }
    }
}
