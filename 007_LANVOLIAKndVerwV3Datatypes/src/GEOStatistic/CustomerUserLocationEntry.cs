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
    }
}
