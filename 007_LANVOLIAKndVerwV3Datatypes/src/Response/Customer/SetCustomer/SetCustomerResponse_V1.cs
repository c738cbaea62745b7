using System;
using System.Collections.Generic;

namespace LANVOLIA.KndVerw.V3.Datatypes.Response.Customer.SetCustomer
{
    /// <summary>
    /// Answer to SetCustomerRequest_V1: the number of the saved customer.
    /// </summary>
    [Serializable]
    public class SetCustomerResponse_V1
    {
        public int IKndNr { get; set; }
        public string CustomerNo { get; set; }
    }
}
