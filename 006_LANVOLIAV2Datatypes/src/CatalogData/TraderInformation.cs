using System;

namespace LANVOLIA.V2.Datatypes.CatalogData
{
    /// <summary>
    /// A trader as the trade data show it: number and name.
    /// </summary>
    [Serializable]
    public class TraderInformation
    {
        public int ID { get; set; }
        public string Description { get; set; }
    }
}
