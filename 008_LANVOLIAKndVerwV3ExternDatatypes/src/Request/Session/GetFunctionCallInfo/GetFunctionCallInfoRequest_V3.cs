using System;
using Newtonsoft.Json;
using System.Xml.Serialization;
using WebServiceCommon.Classes.Request;

namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Request.Session.GetFunctionCallInfo
{
    /// <summary>
    /// Liest den letzten aktiven Funktionsaufruf des Benutzers aus der Session
    /// </summary>
    [Serializable()]
    public class GetFunctionCallInfoRequest_V3 : RequestData
    {
        /// <summary>
        /// Funktions-ID
        /// </summary>
        public Nullable<Int32> FunctionID { get; set; }
        /// <summary>
        /// Funktionsmodus-ID
        /// </summary>
        public Nullable<Int32> FunctionModeID { get; set; }
        /// <summary>
        /// Eindeutige Nummer der untergeordneten Funktion (Position im Modul)
        /// </summary>
        public Nullable<Int16> ModuleSubPosition { get; set; }
        /// <summary>
        /// Soll die Angabe WithCount mit dem letzten FunctionCall erfolgen
        /// </summary>
        public Boolean WithCount { get; set; }
        /// <summary>
        /// Angabe der Zeitspanne in der nach diesem Funktionsaufruf gesucht werden soll.
        /// </summary>
        /// <remarks>
        /// Angabe der Zeitspanne in der nach diesem Funktionsaufruf gesucht werden soll.
        /// 
        /// Falls die Funktionsaufruf nach FunctionCallSpan gefiltert werden sollen, sollte
        /// als Zeitangabe immer Tage angegeben werden.
        /// Angaben in Stunden, Minuten oder Sek. sind möglich, aber wird kein Ergebnis
        /// liefern. Der Parameter, dient nur eine Tageszahl zu holen.
        /// Bsp: '1' holt den Funktionsaufruf von heute
        /// </remarks>
        public Int16 FunctionCallSpan { get; set; }
        /// <summary>
        /// Wert des Funktionsaufrufs (muss mit dem im Statisktiklog gespeicherten Wert übereinstimmen)
        /// </summary>
        public String Value { get; set; }
    }
}
