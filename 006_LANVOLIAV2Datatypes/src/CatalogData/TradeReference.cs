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
        public EDataReferenceType DataReferenceType { get; set; }
        public bool Deleted { get; set; }
    }
}
