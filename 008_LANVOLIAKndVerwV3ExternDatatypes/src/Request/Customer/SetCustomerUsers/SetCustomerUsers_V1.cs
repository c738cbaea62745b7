using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Xml.Serialization;
using WebServiceCommon.Classes.Request;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUser;

namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Request.Customer.SetCustomerUsers
{
    /// <summary>
    /// Legt einen neuen Nutzereintrag an.
    /// </summary>
    [Serializable()]
    public class SetCustomerUsers_V1 : RequestData
    {
        /// <summary>
        /// Kundennummer
        /// </summary>
        public Int32 IKndNr { get; set; }
        /// <summary>
        /// Mitarbeiterinformationen
        /// </summary>
        public List<CustomerUser_V1> CustomerUsers { get; set; }
        /// <summary>
        /// Gibt an, ob die Datenvalidierung nach §3 BetrSichV übersprungen werden soll
        /// </summary>
        public Boolean SkipValidation { get; set; }
        /// <summary>
        /// Führt alle Schritte ohne einen Datenbankeintrag vorzunehmen.
        /// </summary>
        public Boolean Simulate { get; set; }
    }
}
