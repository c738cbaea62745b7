using System;
using Newtonsoft.Json;
using System.Xml.Serialization;

namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Response.Customer.ResetCustomerUserPassword
{
    /// <summary>
    /// Antwortdatentyp, der für eine Anfrage mit <see cref="Request.Customer.ResetCustomerUserPasswordRequest.ResetCustomerUserPasswordRequest_V1"/> zurückgegeben wird.
    /// </summary>
    [Serializable()]
    public class ResetCustomerUserPasswordResponse_V1
    {
        /// <summary>
        /// Gibt an, ob das Zurücksetzen des Passworts erfolgreich war
        /// </summary>
        public Boolean Success { get; set; }
    }
}
