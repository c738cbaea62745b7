/*
 * Serializable request payload with the same kinds of fields as the function-entries request, plus
 * a Latitude and Longitude pair as single-precision floats, and with the module and trader named
 * ModuleMainID and TraderID.
 */
using System;
using WebServiceCommon.Classes.Request;

namespace LANVOLIA.KndVerw.V3.Datatypes.Request.GEOStatistic
{
    [Serializable]
    public class GetFunctionCallLocationCustomerUsersRequest : RequestData
    {
        public string CustomerNo { get; set; }
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
        public int FunctionID { get; set; }
        public string Guid { get; set; }
        public float Latitude { get; set; }
        public float Longitude { get; set; }
        public short ModuleMainID { get; set; }
        public int TraderID { get; set; }
    }
}
