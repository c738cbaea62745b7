using System;
using Newtonsoft.Json;
using System.Xml.Serialization;
using WebServiceCommon.Classes.Request;

namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Request.Customer.SendCustomerUserLoginData
{
    /// <summary>
    /// Liefert die Login-Adresse einschließlich beider Logindaten (Benutzername und einmaliges Start-Passwort) per Mail an den Mitarbeiter
    /// </summary>
    [Serializable()]
    public class SendCustomerUserLoginData_V1 : RequestData
    {
        /// <summary>
        /// HTML-Formatierter Mailbody als String
        /// </summary>
        public String MailBody { get; set; }
        /// <summary>
        /// Mailsubject
        /// </summary>
        public String MailSubject { get; set; }
        /// <summary>
        /// Mailsender
        /// </summary>
        public String MailSender { get; set; }
        /// <summary>
        /// Benutzername
        /// </summary>
        public String Username { get; set; }
        /// <summary>
        /// Eindeutiger Wert des Debitors oder Mitarbeiterkontos (Guid).
        /// </summary>
        public String Guid { get; set; }
        /// <summary>
        /// Katalog-ID
        /// </summary>
        public Int16 CatalogID { get; set; }
        /// <summary>
        /// SC-Modul, von dem die Anfrage erfolgt.
        /// </summary>
        public Int16 ModuleMain { get; set; }
    }
}
