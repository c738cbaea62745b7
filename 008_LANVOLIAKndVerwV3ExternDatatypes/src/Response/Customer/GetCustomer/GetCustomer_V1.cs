using System;
using Newtonsoft.Json;
using System.Xml.Serialization;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer;

namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Response.Customer.GetCustomer
{
    /// <summary>
    /// Antwortdatentyp, der für eine Anfrage mit <see cref="Request.Customer.GetCustomer.GetCustomer_V1"/> zurückgegeben wird.
    /// </summary>
    [Serializable()]
    public class GetCustomer_V1
    {
        /// <summary>
        /// Kundeninformationen
        /// </summary>
        public LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.Customer.Customer_V1 Customer { get; set; }
    }
}
