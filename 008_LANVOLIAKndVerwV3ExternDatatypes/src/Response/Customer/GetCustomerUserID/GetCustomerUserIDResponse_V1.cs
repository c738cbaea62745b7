using System;
using Newtonsoft.Json;
using System.Xml.Serialization;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer;

namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Response.Customer.GetCustomerUserID
{
    /// <summary>
    /// Antwortdatentyp, der für eine Anfrage mit <see cref="Request.Customer.GetCustomerUserID.GetCustomerUserIDRequest_V1"/> zurückgegeben wird.
    /// </summary>
    [Serializable()]
    public class GetCustomerUserIDResponse_V1
    {
        /// <summary>
        /// Suchergebnis
        /// </summary>
        public LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerSearchResult.CustomerSearchResult_V1 CustomerUserID { get; set; }
    }
}
