using System;

namespace LANVOLIA.KndVerw.V3.Datatypes.TMDvd
{
    /// <summary>
    /// A licence code generated for a reseller's customer.
    /// </summary>
    [Serializable]
    public class ResellerCode
    {
        public string CustomerNo { get; set; }
        public DateTime LicenseFrom { get; set; }
        public DateTime LicenseTo { get; set; }
        public string Code { get; set; }
        public DateTime ResellerCodeLastUpdate { get; set; }
    }

    /// <summary>
    /// A price group codes can be generated for.
    /// </summary>
    [Serializable]
    public class PriceGroup
    {
        public short PriceGroupID { get; set; }
        public string Description { get; set; }
    }
}
