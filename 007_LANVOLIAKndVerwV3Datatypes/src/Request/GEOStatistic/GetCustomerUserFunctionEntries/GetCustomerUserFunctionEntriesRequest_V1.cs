/*
 * Serializable request payload carrying a CustomerNo string, an int Trader, a Guid held as a
 * string, the main module, an int Function and a DateFrom and DateTo pair.
 */
using System;
using WebServiceCommon.Classes.Request;

namespace LANVOLIA.KndVerw.V3.Datatypes.Request.GEOStatistic.GetCustomerUserFunctionEntries
{
    [System.Serializable]
    public class GetCustomerUserFunctionEntriesRequest_V1 : RequestData
    {
        public string CustomerNo { get; set; }
        public int Trader { get; set; }
        public string Guid { get; set; }
        public short ModuleMain { get; set; }
        public int Function { get; set; }
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
    }
}
