using System;
using Newtonsoft.Json;
using System.Xml.Serialization;
using WebServiceCommon.Classes.Request;

namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Request.Session.GetFunctionHistory
{
    /// <summary>
    /// Liefert die Funktionshistorie einer Sitzung oder die Funktionshistorie einzelner Funktionen mit Funktionsmodus einer Sitzung.
    /// </summary>
    [Serializable()]
    public class GetFunctionHistoryRequest_V1 : RequestData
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
    }
}
