/*
 * Response to validating a customer, holding only the list of customer-user validation errors that
 * were found.
 */
using System;
using System.Collections.Generic;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserValidationError;
using System.Xml.Serialization;

namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Response.Customer.ValidateCustomer
{
    [Serializable]
    public class ValidateCustomerResponse_V1
    {
        public List<CustomerUserValidationError_V1> CustomerUserValidationErrors { get; set; }
    }
}
