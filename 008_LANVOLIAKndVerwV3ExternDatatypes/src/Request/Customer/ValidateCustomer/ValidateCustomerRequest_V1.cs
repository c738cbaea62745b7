using System;
using Newtonsoft.Json;
using System.Xml.Serialization;
using WebServiceCommon.Classes.Request;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.Customer;

namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Request.Customer.ValidateCustomer
{
    /// <summary>
    /// Validiert den Kunden
    /// </summary>
    [Serializable()]
    public class ValidateCustomerRequest_V1 : RequestData
    {
        /// <summary>
        /// Kundeninformationen
        /// </summary>
        public Customer_V1 Customer { get; set; }
    }
}
