/*
 * Request data built on RequestData that carries a list of parameter names as strings; the list
 * stays null until a caller sets it.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Xml.Serialization;
using WebServiceCommon.Classes.Request;

namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Request.Session.GetParameters
{
    [Serializable()]
    public class GetParameters_V1 : RequestData
    {
        /// <summary>
        /// Liste der Parameter
        /// </summary>
        public List<String> Parameters { get; set; }
    }
}
