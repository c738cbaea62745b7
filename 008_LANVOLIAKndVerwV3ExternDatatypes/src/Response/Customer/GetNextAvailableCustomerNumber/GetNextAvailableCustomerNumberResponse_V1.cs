using System;
using Newtonsoft.Json;
using System.Xml.Serialization;

namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Response.Customer.GetNextAvailableCustomerNumber
{
    /// <summary>
    /// Antwortdatentyp, der für eine Anfrage mit <see cref="Request.Customer.GetNextAvailableCustomerNumber.GetNextAvailableCustomerNumberRequest_V1"/> zurückgegeben wird.
    /// </summary>
    public class GetNextAvailableCustomerNumberResponse_V1
    {
        /// <summary>
        /// Nächste freie Kundennummer
        /// </summary>
        public String NextAvailableCustomerNumber { get; set; }
    }
}
