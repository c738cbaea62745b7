using System;
using Newtonsoft.Json;
using System.Xml.Serialization;

namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Response.Customer.ActivateCustomerUser
{
    /// <summary>
    /// Antwortdatentyp, der für eine Anfrage mit <see cref="Request.Customer.ActivateCustomerUser.ActivateCustomerUserRequest_V1"/> zurückgegeben wird.
    /// </summary>
    [Serializable()]
    public class ActivateCustomerUser_V1
    {
        /// <summary>
        /// Antwortcode, wenn die Anlage als Gast fehlschlug
        /// </summary>
        public String Code { get; set; }
    }
}
