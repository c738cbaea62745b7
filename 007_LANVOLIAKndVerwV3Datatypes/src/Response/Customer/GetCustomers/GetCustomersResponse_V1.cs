/*
 * Carries the customers found by a customer query back to the client as one serializable list.
 */
using System;
using System.Collections.Generic;

namespace LANVOLIA.KndVerw.V3.Datatypes.Response.Customer.GetCustomers
{
    /// <summary>
    /// Answer to GetCustomersRequest_V1 and GetCustomerIDsRequest_V1.
    /// </summary>
    [Serializable]
    public class GetCustomersResponse_V1
    {
        /// <summary>
        /// Fully qualified because inside this namespace the name Customer would resolve to the
        /// Response.Customer namespace.
        /// </summary>
        public List<LANVOLIA.KndVerw.V3.Datatypes.Customer.Customer> Customers { get; set; }
    }
}
