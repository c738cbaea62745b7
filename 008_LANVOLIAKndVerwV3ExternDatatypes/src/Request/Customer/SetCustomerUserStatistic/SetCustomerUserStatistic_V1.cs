using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Xml.Serialization;
using WebServiceCommon.Classes.Request;

namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Request.Customer.SetCustomerUserStatistic
{
    /// <summary>
    /// Hinterlegt eine neue Statistikinformation zu einem Mitarbeiterkonto.
    /// </summary>
    /// <remarks>
    /// Bitte beachten Sie die Statistikarten des jeweiligen Katalogs.
    /// Der Datenschutz muss gewahrt werden. Es dürfen keine sensiblen Daten an Server übertragen werden.
    /// </remarks>
    [Serializable()]
    public class SetCustomerUserStatistic_V1 : RequestData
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
        /// Typ der Statistik
        /// </summary>
        public Int32 StatisticID { get; set; }
        /// <summary>
        /// Wert der Statistik
        /// </summary>
        public String Value { get; set; }
        /// <summary>
        /// IP-Adresse des Clients
        /// </summary>
        public String IPAddress { get; set; }
    }

    /// <summary>
    /// Hinterlegt eine neue Statistikinformation zu einem Mitarbeiterkonto.
    /// </summary>
    [Serializable()]
    public class SetCustomerUserStatistic_V2 : RequestData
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
        /// Typ der Statistik
        /// </summary>
        public Int16 StatisticType { get; set; }
        /// <summary>
        /// Liste der Keyvalues, die zu dem Statistikeintrag gehören (diese dürfen die maximale Datenbankfeldlänge nicht überschreiten)
        /// </summary>
        public List<V3.Extern.Datatypes.KeyValue.KeyValue_V2> KeyValues { get; set; }
        /// <summary>
        /// IP-Adresse des Clients
        /// </summary>
        public String IPAddress { get; set; }
    }
}
