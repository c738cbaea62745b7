/*
 * Serializable request payload with a nullable Trader and IKndNr, either of which may be left
 * unset, plus a required short ModuleMain and a DateFrom and DateTo pair.
 */
using System;
using WebServiceCommon.Classes.Request;

namespace LANVOLIA.KndVerw.V3.Datatypes.Request.Customer.GetCustomerHits
{
    [System.Serializable]
    public class GetCustomerHitsRequest_V1 : RequestData
    {
        public int? Trader { get; set; }
        public int? IKndNr { get; set; }
        public short ModuleMain { get; set; }
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
    }
}
