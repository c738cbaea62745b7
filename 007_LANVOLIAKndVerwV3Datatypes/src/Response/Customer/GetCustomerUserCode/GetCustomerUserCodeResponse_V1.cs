using System;
using System.Collections.Generic;

namespace LANVOLIA.KndVerw.V3.Datatypes.Response.Customer.GetCustomerUserCode
{
    /// <summary>
    /// Answer to GetCustomerUserCodeRequest_V1: the release or activation code.
    /// </summary>
    [Serializable]
    public class GetCustomerUserCodeResponse_V1
    {
        public string Code { get; set; }
    }
}
