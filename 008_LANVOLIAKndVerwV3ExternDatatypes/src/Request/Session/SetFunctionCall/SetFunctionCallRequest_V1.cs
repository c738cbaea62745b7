using System;
using Newtonsoft.Json;
using System.Xml.Serialization;
using WebServiceCommon.Classes.Request;

namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Request.Session.SetFunctionCall
{
    /// <summary>
    /// Legt eine neue Funktionsmelwdung an.
    /// </summary>
    [Serializable()]
    [Obsolete("SetFunctionCallRequest_V3 seit dem 01.11.2011 verfuegbar, diese Version wird zum 31.01.2012 eingestellt")]
    public class SetFunctionCall_V1 : RequestData
    {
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
    /// Legt eine neue Funktionsmelwdung an.
    /// </summary>
    [Serializable()]
	[Obsolete("SetFunctionCallRequest_V3 seit dem 01.11.2011 verfuegbar, diese Version wird zum 31.10.2012 eingestellt")]
    public class SetFunctionCall_V2 : RequestData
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
		/// (Soll <see cref="SetFunctionCall_V2.ModuleSubPosition"/> gesetzt werden, dann sollten man 1 nehmen.)
        /// </summary>
        public Nullable<Int16> ModuleSubPosition { get; set; }
    }
}
