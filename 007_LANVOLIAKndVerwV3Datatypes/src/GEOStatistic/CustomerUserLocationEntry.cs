using System;

namespace LANVOLIA.KndVerw.V3.Datatypes.GEOStatistic
{
    /// <summary>
    /// Where a customer user called a function from: the user (if known), its trader and the
    /// position.
    /// </summary>
    [Serializable]
    public class CustomerUserLocationEntry
    {
        public int? IKndNr { get; set; }
        public short? LfdNr { get; set; }
        public int Trader { get; set; }
        public string CustomerNo { get; set; }
        public float Latitude { get; set; }
        public float Longitude { get; set; }
        public int Count { get; set; }
        // Used by 005's GEO statistic: the user key of a call and the module it was made in
        // (passed back to GetFunctionCallLocationCustomerUsers), and the texts its grid shows.
        public string Guid { get; set; }
        public short ModuleMain { get; set; }
        public string CatalogDescription { get; set; }
        public string TraderDescription { get; set; }
        public string ModuleMainDescription { get; set; }
        public string Username { get; set; }
        public DateTime CDate { get; set; }
    }
}
