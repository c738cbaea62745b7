/*
 * Serializable request payload with an int Trader, a short ModuleMain and a DateFom and DateTo
 * pair of DateTime values.
 */
using System;
using WebServiceCommon.Classes.Request;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums;

namespace LANVOLIA.KndVerw.V3.Datatypes.Request.Trader.GetTraderHits
{
    [Serializable]
    public class GetTraderHitsRequest_V1 : RequestData
    {
        public int Trader { get; set; }
        public short ModuleMain { get; set; }
        public DateTime DateFom { get; set; }
        public DateTime DateTo { get; set; }
    }
}
