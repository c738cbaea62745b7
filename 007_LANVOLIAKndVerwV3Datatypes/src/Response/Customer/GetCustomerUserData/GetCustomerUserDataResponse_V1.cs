/*
 * Returns one customer user; the type is fully qualified because a bare Customer here resolves to
 * the enclosing Response.Customer namespace.
 */
using System;
using System.Collections.Generic;

namespace LANVOLIA.KndVerw.V3.Datatypes.Response.Customer.GetCustomerUserData
{
    /// <summary>
    /// Answer to GetCustomerUserDataRequest_V1.
    /// </summary>
    [Serializable]
    public class GetCustomerUserDataResponse_V1
    {
        public LANVOLIA.KndVerw.V3.Datatypes.Customer.CustomerUser CustomerUser { get; set; }
    }
}
