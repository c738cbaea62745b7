using System;
using Newtonsoft.Json;
using System.Xml.Serialization;
using WebServiceCommon.Classes.Request;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.Customer;

namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Request.Customer.SetCustomer
{
    /// <summary>
    /// Legt einen neuen Kunden auf Basis der auf dem Server für diesen Service hinterlegten Konfiguration an.
    /// </summary>
    [Serializable()]
    public class SetCustomer_V1 : RequestData
    {
        /// <summary>
        /// Kundeninformationen
        /// </summary>
        public Customer_V1 Customer { get; set; }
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
