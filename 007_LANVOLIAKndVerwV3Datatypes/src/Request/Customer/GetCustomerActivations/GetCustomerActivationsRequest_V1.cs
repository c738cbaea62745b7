/*
 * Serializable request payload derived from RequestData carrying IKndNr, Module, TraderID and
 * VersionID, all non-nullable numbers, so each has a value even when left at zero.
 */
using System.Xml.Serialization;
using WebServiceCommon.Classes.Request;
using LANVOLIA.KndVerw.V3.Datatypes.Response.Customer.GetCustomerActivations;
using LANVOLIA.KndVerw.V3.Datatypes.Customer;

namespace LANVOLIA.KndVerw.V3.Datatypes.Request.Customer.GetCustomerActivations
{
    [System.Serializable]
    public class GetCustomerActivationsRequest_V1 : RequestData
    {
        public int IKndNr { get; set; }
        public short Module { get; set; }
        public int TraderID { get; set; }
        public short VersionID { get; set; }
    }
}
