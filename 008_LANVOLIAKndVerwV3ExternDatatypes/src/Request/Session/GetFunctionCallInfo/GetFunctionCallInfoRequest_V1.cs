using System;
using Newtonsoft.Json;
using System.Xml.Serialization;
using WebServiceCommon.Classes.Request;

namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Request.Session.GetFunctionCallInfo
{
    /// <summary>
    /// Sucht nach einer Funktionsmeldung im Statistiklog.
    /// </summary>
    [Serializable()]
    [Obsolete("GetFunctionCallInfoRequest_V3 seit dem 01.11.2011 verfuegbar, diese Version wird zum 31.01.2012 eingestellt")]
    public class GetFunctionCallInfo_V1 : RequestData
    {
        /// <summary>
        /// Funktions-ID
        /// </summary>
        public Int32 FunctionID { get; set; }
    }

    /// <summary>
    /// Sucht nach einer Funktionsmeldung im Statistiklog.
    /// </summary>
    [Serializable()]
	[Obsolete("GetFunctionCallInfoRequest_V3 seit dem 01.11.2011 verfuegbar, diese Version wird zum 31.10.2012 eingestellt")]
    public class GetFunctionCallInfo_V2 : RequestData
    {
        /// <summary>
        /// Funktions-ID
        /// </summary>
        public Nullable<Int32> FunctionID { get; set; }
        /// <summary>
        /// Eindeutige Nummer der untergeordneten Funktion (Position im Modul)
        /// </summary>
        public Nullable<Int16> ModuleSubPosition { get; set; }
        /// <summary>
        /// Soll die Angabe WithCount mit dem letzten FunctionCall erfolgen
        /// </summary>
        public Boolean WithCount { get; set; }
    }
}
