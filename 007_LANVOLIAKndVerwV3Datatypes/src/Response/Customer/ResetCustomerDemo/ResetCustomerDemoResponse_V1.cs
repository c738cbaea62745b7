using System;
using System.Collections.Generic;

namespace LANVOLIA.KndVerw.V3.Datatypes.Response.Customer.ResetCustomerDemo
{
    /// <summary>
    /// Answer to ResetCustomerDemoRequest_V1: whether the demo periods of the customer were reset.
    /// </summary>
    [Serializable]
    public class ResetCustomerDemoResponse_V1
    {
        public int IKndNr { get; set; }
        public bool Success { get; set; }
    }
}
