using System;
using System.Collections.Generic;

namespace LANVOLIA.KndVerw.V3.Datatypes.Response.Customer.GetCustomerUserModuleMainAddressLANVOLIA
{
    /// <summary>
    /// Answer to GetCustomerUserModuleMainAddressLANVOLIARequest_V1: the address keys of the logged-in user.
    /// </summary>
    [Serializable]
    public class GetCustomerUserModuleMainAddressLANVOLIAResponse_V1
    {
        public List<KeyValue> KeySettings { get; set; }
    }
}
