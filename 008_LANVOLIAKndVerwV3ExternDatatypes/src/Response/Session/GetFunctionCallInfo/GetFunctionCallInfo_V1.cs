/*
 * Two wrappers for function-call info. V1 carries the V1 data shape and is marked obsolete in
 * favour of V2, which carries the V2 data shape.
 */
using System;
using System.Xml.Serialization;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerFunctionCallInfo;

namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Response.Session.GetFunctionCallInfo
{
    [Serializable]
    [Obsolete("GetFunctionCallInfo_V2 seit dem 01.02.2011 verfuegbar, diese Version wird zum 31.01.2012 eingestellt")]
    public class GetFunctionCallInfo_V1
    {
        public CustomerFunctionCallInfo_V1 Data { get; set; }
    }

    [Serializable]
    public class GetFunctionCallInfo_V2
    {
        public CustomerFunctionCallInfo_V2 Data { get; set; }
    }
}
