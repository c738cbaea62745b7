using System;
using Newtonsoft.Json;
using System.Xml.Serialization;
using WebServiceCommon.Classes.Request;

namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Request.Customer.SetCustomerUserFunctionCall
{
    /// <summary>
    /// Legt eine neue Funktionsmelwdung an.
    /// </summary>
    [Serializable()]
    public class SetCustomerUserFunctionCallRequest_V3 : RequestData
    {
        /// <summary>
        /// Eindeutiger Wert des Debitors oder Mitarbeiterkontos (Guid).<br />
        /// Bitte beachten: Falls der Guid-Parameter mitgeliefert wird, werden die Parameter <see cref="IKndNr"/>, <see cref="LfdNr"/>, <see cref="CustomerNo"/>, <see cref="UserID"/> ignoriert.
        /// </summary>
        public String Guid { get; set; }
        /// <summary>
        /// SC-Modul, von dem die Anfrage erfolgt.
        /// </summary>
        public Int16 ModuleMainID { get; set; }
        /// <summary>
        /// Datev-ANrede
        /// </summary>
        public Nullable<Int32> IKndNr { get; set; }
        /// <summary>
        /// Datev-AnredeLfdNr
        /// </summary>
        public Nullable<Int16> LfdNr { get; set; }
        /// <summary>
        /// Kundennummer bzw. Mitarbeiternummer.<br />
        /// Bitte beachten: Falls der Parameter <see cref="IKndNr"/> und <see cref="LfdNr"/> mitgeliefert werden, wird dieser Parameter ignoriert.
        /// </summary>
        public String CustomerNo { get; set; }
        /// <summary>
        /// Benutzername bzw. Mitarbeiternummer.<br />
        /// Bitte beachten: Falls der Parameter <see cref="IKndNr"/> und <see cref="LfdNr"/> mitgeliefert werden, wird dieser Parameter ignoriert.
        /// </summary>
        public String UserID { get; set; }
        /// <summary>
        /// Funktions-ID
        /// </summary>
        public Nullable<Int32> FunctionID { get; set; }
        /// <summary>
        /// Funktionsmodus-ID
        /// </summary>
        public Nullable<Int32> FunctionModeID { get; set; }
        /// <summary>
        /// Demonstrationsbetrieb?
        /// </summary>
        public Boolean Demo { get; set; }
        /// <summary>
        /// IP-Adresse des Clients
        /// </summary>
        public String IPAddress { get; set; }
        /// <summary>
        /// PC-Code (MAC oder net-id extended)
        /// </summary>
        public String PCCode { get; set; }
        /// <summary>
        /// Eindeutige Nummer der untergeordneten Funktion (Position im Modul)
		/// (Soll ModuleSubPosition gesetzt werden, dann sollten man 1 nehmen.)
        /// </summary>
        public Nullable<Int16> ModuleSubPosition { get; set; }
        /// <summary>
        /// Wert des Funktionsaufrufs (Wird mit der höchsten Prio abgespeichert bzw. im neusten Funktionsaufrufeintrag innerhalb der Services ermittelt)
        /// </summary>
        /// <remarks><para><b>1:</b>    Beim <h3>TUI-Service</h3> ist die Value die Repository-ID der angeklickten Information.</para><para><b>2:</b>    Des Weiteren ist bei folgenden <h3>Modulen</h3> dies zu beachten (V3.0.0.4221 und höher)</para><para><b>a):</b>    Bei <b>Freie Navigation per Klick</b> (FuncID:210,Mode-ID:5) ist die Value die in der Seitenstruktur verlinkte Artikelnummer.</para><para><b>b):</b> Nicht bei "Freie Navigation per Klick" (FreieNavigationClick, FuncID:210,Mode-ID:5).</para><para><b>c):</b> Bei <b>Verlinkungen</b> (FuncID:240,Mode-ID:20) ist die Value die in der Seitenstruktur verlinkte Artikelnummer.</para><para>3: Korrigiert am 25.10.2011, vorher "value" empfohlen war "V3.0.0.5905 oder höher"</para></remarks>
        public String Value { get; set; }
    }
}
