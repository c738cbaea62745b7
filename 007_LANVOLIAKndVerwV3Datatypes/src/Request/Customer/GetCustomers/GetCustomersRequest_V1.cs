/*
 * Serializable request payload derived from RequestData whose only field is a list of int IKndNrs;
 * the list may be null, and nothing here checks it or removes duplicates.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using WebServiceCommon.Classes.Request;
using LANVOLIA.KndVerw.V3.Datatypes.Response.Customer.GetCustomer;
using LANVOLIA.KndVerw.V3.Datatypes.Customer;
using LANVOLIA.KndVerw.V3.Datatypes.Response.Customer.GetCustomers;

namespace LANVOLIA.KndVerw.V3.Datatypes.Request.Customer.GetCustomers
{
    [System.Serializable]
    public class GetCustomersRequest_V1 : RequestData
    {
        public List<int> IKndNrs { get; set; }
    }
}
