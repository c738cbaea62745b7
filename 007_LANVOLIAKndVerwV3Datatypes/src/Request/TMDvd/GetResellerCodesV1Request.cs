/*
 * Serializable request payload derived from RequestData with a short Module, an int TraderID and a
 * short Version, all value types that default to zero when unset.
 */
using System;
using WebServiceCommon.Classes.Request;
using LANVOLIA.KndVerw.V3.Datatypes.Response.Customer;
using LANVOLIA.KndVerw.V3.Datatypes.Response.Trader;
using LANVOLIA.KndVerw.V3.Datatypes.Customer;
using LANVOLIA.KndVerw.V3.Datatypes.Trader;
using System.Xml.Serialization;

namespace LANVOLIA.KndVerw.V3.Datatypes.Request.TMDvd
{
    [Serializable]
    public class GetResellerCodesV1Request : RequestData
    {
        public short Module { get; set; }
        public int TraderID { get; set; }
        public short Version { get; set; }
    }
}
