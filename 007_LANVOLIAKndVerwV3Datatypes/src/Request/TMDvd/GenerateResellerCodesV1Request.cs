/*
 * Serializable request payload with an Amount, a LicenseFrom and LicenseTo pair, and the
 * ModuleMain, PriceGroupID, TraderID and Version numbers.
 */
using System;
using WebServiceCommon.Classes.Request;
using LANVOLIA.KndVerw.V3.Datatypes.Response.Customer;
using LANVOLIA.KndVerw.V3.Datatypes.Response.Trader;
using LANVOLIA.KndVerw.V3.Datatypes.Customer;
using LANVOLIA.KndVerw.V3.Datatypes.Trader;

namespace LANVOLIA.KndVerw.V3.Datatypes.Request.TMDvd
{
    [Serializable]
    public class GenerateResellerCodesV1Request : RequestData
    {
        /// <summary>
        /// A short, so the largest Amount a request can hold is 32767; nothing here rejects zero or
        /// negative values.
        /// </summary>
        public short Amount { get; set; }
        public DateTime LicenseFrom { get; set; }
        public DateTime LicenseTo { get; set; }
        public short ModuleMain { get; set; }
        public short PriceGroupID { get; set; }
        public int TraderID { get; set; }
        public short Version { get; set; }
    }
}
