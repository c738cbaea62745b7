using System;
using Newtonsoft.Json;
using System.Xml.Serialization;

namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Response.Customer.SendCustomerUserLoginData
{
    /// <summary>
    /// Antwortdatentyp, der für eine Anfrage mit <see cref="Request.Customer.SendCustomerUserLoginData.SendCustomerUserLoginData_V1"/> zurückgegeben wird.
    /// </summary>
    [Serializable()]
    public class SendCustomerUserLoginData_V1
    {
        /// <summary>
        /// Gibt an, ob die Funktion erfolgreich abgearbeitet wurde
        /// </summary>        
        public Boolean Success { get; set; }
    }
}
