using System;
using Newtonsoft.Json;
using System.Xml.Serialization;
using CustomerFunctionCallInfo = LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerFunctionCallInfo;

namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Response.Customer.GetCustomerFunctionCallInfo
{
    /// <summary>
    /// Antwortdatentyp, der für eine Anfrage mit <see cref="Request.Session.GetCustomerFunctionCallInfo.GetCustomerFunctionCallInfoRequest_V1"/> zurückgegeben wird.
    /// </summary>
    [Serializable()]
    [Obsolete("GetCustomerFunctionCallInfo_V2 seit dem 01.02.2011 verfuegbar, diese Version wird zum 31.01.2012 eingestellt")]
    public class GetCustomerFunctionCallInfo_V1
    {
        /// <summary>
        /// Session-Information zur Funktion FunctionCall
        /// </summary>
        public CustomerFunctionCallInfo.CustomerFunctionCallInfo_V1 Data { get; set; }
    }

    /// <summary>
    /// Antwortdatentyp, der für eine Anfrage mit <see cref="Request.Session.GetCustomerFunctionCallInfo.GetCustomerFunctionCallInfoRequest_V1"/> zurückgegeben wird.
    /// </summary>
    [Serializable()]
    public class GetCustomerFunctionCallInfo_V2
    {
        /// <summary>
        /// Session-Information zur Funktion FunctionCall
        /// </summary>
        public CustomerFunctionCallInfo.CustomerFunctionCallInfo_V2 Data { get; set; }
    }
}
