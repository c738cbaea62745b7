/*
 * Serializable request payload with TraderID, ModuleID and LanguageID, an ExternalSystemID that
 * may be null, and a Function string.
 */
using System;
using WebServiceCommon.Classes.Request;

namespace LANVOLIA.KndVerw.V3.Datatypes.Request.MasterData.GetDynamicValues
{
    [Serializable]
    public class GetDynamicValuesRequest_V1 : RequestData
    {
        public int TraderID { get; set; }
        public short ModuleID { get; set; }
        public int? ExternalSystemID { get; set; }
        public short LanguageID { get; set; }
        public string Function { get; set; }
    }
}
