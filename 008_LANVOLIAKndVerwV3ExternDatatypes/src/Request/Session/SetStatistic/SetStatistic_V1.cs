using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Xml.Serialization;
using WebServiceCommon.Classes.Request;

namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Request.Session.SetStatistic
{
    /// <summary>
    /// Legt einen neuen Statistikeintrag an.
    /// </summary>
    /// <remarks>
    /// Bitte beachten Sie die Statistikarten des jeweiligen Katalogs.<br /><br />
    /// Der Datenschutz muss gewahrt werden. Es dürfen keine sensiblen Daten an Server übertragen werden.
    /// </remarks>
    [Serializable()]
    public class SetStatistic_V1 : RequestData
    {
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
    /// Legt einen neuen Statistikeintrag an.
    /// </summary>
    [Serializable()]
    public class SetStatistic_V2 : RequestData
    {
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
