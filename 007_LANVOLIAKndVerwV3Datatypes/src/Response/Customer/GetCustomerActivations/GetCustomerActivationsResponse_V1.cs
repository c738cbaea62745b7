/*
 * Wraps the activations of a customer in one serializable list, which is the only data this answer
 * carries back to the caller.
 */
using System;
using System.Collections.Generic;
using LANVOLIA.KndVerw.V3.Datatypes.Customer;
namespace LANVOLIA.KndVerw.V3.Datatypes.Response.Customer.GetCustomerActivations
{
    /// <summary>
    /// Answer to GetCustomerActivationsRequest_V1.
    /// </summary>
    [Serializable]
    public class GetCustomerActivationsResponse_V1
    {
        public List<CustomerActivation> Activations { get; set; }
    }
}
