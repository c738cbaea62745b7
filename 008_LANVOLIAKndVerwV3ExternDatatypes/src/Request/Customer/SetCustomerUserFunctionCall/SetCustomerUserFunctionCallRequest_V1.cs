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
    [Obsolete("SetCustomerUserFunctionCallRequest_V3 seit dem 01.11.2011 verfuegbar, diese Version wird zum 31.01.2012 eingestellt")]
    public class SetCustomerUserFunctionCall_V1 : RequestData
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
        public Int32 FunctionID { get; set; }
        /// <summary>
        /// Funktionsmodus-ID
        /// </summary>
        public Int32 FunctionModeID { get; set; }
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
    }

    /// <summary>
    /// Legt eine neue Funktionsmelwdung zu einem Mitarbeiterkonto an.
    /// </summary>
    [Serializable()]
	[Obsolete("SetCustomerUserFunctionCallRequest_V3 seit dem 01.11.2011 verfuegbar, diese Version wird zum 31.10.2012 eingestellt")]
    public class SetCustomerUserFunctionCall_V2 : RequestData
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
		/// (Soll <see cref="SetCustomerUserFunctionCall_V2.ModuleSubPosition"/> gesetzt werden, dann sollten man 1 nehmen.)
        /// </summary>
        public Nullable<Int16> ModuleSubPosition { get; set; }
    }
}
