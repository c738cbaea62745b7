using System;
using Newtonsoft.Json;
using System.Xml.Serialization;
using WebServiceCommon.Classes.Request;

namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Request.Customer.ResetCustomerUserPasswordRequest
{
    /// <summary>
    /// Ändert das Benutzerpasswort über vorher abgelegte Session-Daten.
    /// </summary>
    [Serializable()]
    public class ResetCustomerUserPasswordRequest_V1 : RequestData
    {
        /// <summary>
        /// Neues Passwort des Benutzerkontos.
        /// </summary>
        public String Password { get; set; }
        /// <summary>
        /// Vorher erzeugter Token
        /// </summary>
        public String PasswortResetToken { get; set; }
        /// <summary>
        /// Benutzername
        /// </summary>
        public String Username { get; set; }
    }
}
