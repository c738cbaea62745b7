using System;
using LANVOLIA.V2.Datatypes.CatalogData.Enums;

namespace LANVOLIA.V2.Datatypes.CatalogData
{
    /// <summary>
    /// A trade reference: which trader's data reach which online system. A new reference has no
    /// ID until it is saved.
    /// </summary>
    [Serializable]
    public class TradeReference
    {
        public int? ID { get; set; }
        public string Description { get; set; }
        public int OnlineID { get; set; }
        public int TraderID { get; set; }
        // A reference sent without a type (a new or a deleted one) is a trade reference; 0 is no
        // member and cannot be written to XML.
        public EDataReferenceType DataReferenceType { get; set; } = EDataReferenceType.TradeReference;
        public bool Deleted { get; set; }
    }
}
