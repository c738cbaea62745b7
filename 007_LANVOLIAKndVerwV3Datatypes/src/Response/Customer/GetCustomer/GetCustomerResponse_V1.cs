/*
 * Returns one Customer; the type is fully qualified because a bare Customer here resolves to the
 * enclosing Response.Customer namespace.
 */
using System;
using System.Collections.Generic;

namespace LANVOLIA.KndVerw.V3.Datatypes.Response.Customer.GetCustomer
{
    /// <summary>
    /// Answer to GetCustomerRequest_V1.
    /// </summary>
    [Serializable]
    public class GetCustomerResponse_V1
    {
        public LANVOLIA.KndVerw.V3.Datatypes.Customer.Customer Customer { get; set; }
    }
}
