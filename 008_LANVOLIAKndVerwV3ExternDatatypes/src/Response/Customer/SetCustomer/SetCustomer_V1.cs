/*
 * Result of saving a customer: the customer number as a nullable integer, plus the list of
 * validation errors found.
 */
using System;
using System.Collections.Generic;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserValidationError;
using System.Xml.Serialization;

namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Response.Customer.SetCustomer
{
    [Serializable]
    public class SetCustomer_V1
    {
        public Int32? IKndNr { get; set; }
        public List<CustomerUserValidationError_V1> ValidationErrors { get; set; }
    }
}
