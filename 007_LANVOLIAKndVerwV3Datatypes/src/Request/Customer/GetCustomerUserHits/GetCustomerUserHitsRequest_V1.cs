/*
 * Serializable request payload with a required IKndNr and ModuleMain, an LfdNr that may be null,
 * and a DateFrom and DateTo pair.
 */
using System;
using WebServiceCommon.Classes.Request;

namespace LANVOLIA.KndVerw.V3.Datatypes.Request.Customer.GetCustomerUserHits
{
    [System.Serializable]
    public class GetCustomerUserHitsRequest_V1 : RequestData
    {
        public int IKndNr { get; set; }
        public short? LfdNr { get; set; }
        public short ModuleMain { get; set; }
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
    }
}
