using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Xml.Serialization;
using WebServiceCommon.Classes.Request;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUser;

namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Request.Customer.ValidateCustomerUser
{
    /// <summary>
    /// Validiert den Kunden
    /// </summary>
    [Serializable()]
    public class ValidateCustomerUserRequest_V1 : RequestData
    {
        /// <summary>
        /// Kundennummer
        /// </summary>
        public Int32 IKndNr { get; set; }
        /// <summary>
        /// Katalog-ID
        /// </summary>
        public Int32 TraderID { get; set; }
        /// <summary>
        /// Mitarbeiterinformationen
        /// </summary>
        public List<CustomerUser_V1> CustomerUsers { get; set; }
    }
}
