/*
 * Serializable request payload carrying one Trader object.
 */
using System;
using WebServiceCommon.Classes.Request;
using LANVOLIA.KndVerw.V3.Datatypes.Trader;
using LANVOLIA.KndVerw.V3.Datatypes.Response.Trader.GetTrader;

namespace LANVOLIA.KndVerw.V3.Datatypes.Request.Trader.CreateSubsystemTrader
{
    [Serializable]
    public class CreateSubsystemTraderRequest_V1 : RequestData
    {
        /// <summary>
        /// Fully qualified because inside this namespace a bare Trader names the Request.Trader
        /// namespace.
        /// </summary>
        public LANVOLIA.KndVerw.V3.Datatypes.Trader.Trader Trader { get; set; }
    }
}
