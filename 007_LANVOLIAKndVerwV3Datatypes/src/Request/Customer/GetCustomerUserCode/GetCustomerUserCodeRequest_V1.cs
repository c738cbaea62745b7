/*
 * Serializable request payload with an ECodeMode, an optional IKndNr, LfdNr and CodeVersion, the
 * Trader, KndNr and main module, a list of sub-modules, a PCCode and two flags.
 */
using System.Collections.Generic;
using WebServiceCommon.Classes.Request;
using LANVOLIA.KndVerw.V3.Datatypes.Customer;
using LANVOLIA.KndVerw.V3.Datatypes.Customer.Enums;

namespace LANVOLIA.KndVerw.V3.Datatypes.Request.Customer.GetCustomerUserCode
{
   [System.Serializable]
    public class GetCustomerUserCodeRequest_V1: RequestData
    {
        public ECodeMode Mode { get; set; }
        public int? IKndNr { get; set; }
        public short? LfdNr { get; set; }
        public int Trader { get; set; }
        public string KndNr { get; set; }
        public short ModuleMain { get; set; }
        /// <summary>
        /// May be null; nothing here creates the list.
        /// </summary>
        public List<short> ModuleSubs { get; set; }
        public short? CodeVersion { get; set; }
        public string PCCode { get; set; }
        public bool Test { get; set; }
        public bool IgnoreActivationCount { get; set; }
    }

  
}
