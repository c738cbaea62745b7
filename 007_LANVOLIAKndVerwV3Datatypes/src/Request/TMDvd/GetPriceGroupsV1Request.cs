/*
 * Serializable request payload derived from RequestData with a short Language and an int TraderID,
 * both value types that are always present.
 */
using System;
using WebServiceCommon.Classes.Request;
using LANVOLIA.KndVerw.V3.Datatypes.Response.Trader;
using LANVOLIA.KndVerw.V3.Datatypes.Response.Customer;
using LANVOLIA.KndVerw.V3.Datatypes.Trader;
using LANVOLIA.KndVerw.V3.Datatypes.Customer;

namespace LANVOLIA.KndVerw.V3.Datatypes.Request.TMDvd
{
    [Serializable]
    public class GetPriceGroupsV1Request : RequestData
    {
        public short Language { get; set; }
        public int TraderID { get; set; }
    }
}
