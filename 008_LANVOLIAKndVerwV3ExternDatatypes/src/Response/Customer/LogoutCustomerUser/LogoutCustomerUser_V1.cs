using System;
using Newtonsoft.Json;
using System.Xml.Serialization;

namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Response.Customer.LogoutCustomerUser
{
    /// <summary>
    /// Antwortdatentyp, der für eine Anfrage mit <see cref="Request.Customer.LogoutCustomerUser.LogoutCustomerUser_V1"/> zurückgegeben wird.
    /// </summary>
    public class LogoutCustomerUser_V1
    {
        /// <summary>
        /// Gibt an, ob der Vorgang erfolgreich abgearbeitet wurde
        /// </summary>        
        public Boolean Success { get; set; }
    }
}
