using System;
using System.Collections.Generic;

namespace LANVOLIA.KndVerw.V3.Datatypes.Response.Customer.SetCustomerUser
{
    /// <summary>
    /// Answer to SetCustomerUserRequest_V1: the number of the saved user.
    /// </summary>
    [Serializable]
    public class SetCustomerUserResponse_V1
    {
        public short LfdNr { get; set; }
    }
}
