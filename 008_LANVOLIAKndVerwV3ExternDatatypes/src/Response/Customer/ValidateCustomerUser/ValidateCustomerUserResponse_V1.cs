/*
 * Response to validating a single customer user, holding only the list of validation errors that
 * were found.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserValidationError;

namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Response.Customer.ValidateCustomerUser
{
    [Serializable]
    public class ValidateCustomerUserResponse_V1
    {
        public List<CustomerUserValidationError_V1> CustomerUserValidationErrors { get; set; }
    }
}
