using System.Collections.Generic;

namespace LANVOLIA.V2.Datatypes.Response.CatalogData
{
    /// <summary>
    /// Class used as response for ChangeImportJobTime
    /// </summary>
    public class ChangeImportJobTimeResponse
    {
        /// <summary>
        /// Gets or sets the invalid online systems.
        /// </summary>
        /// <value>
        /// The invalid online systems.
        /// </value>
        public List<int> InvalidOnlineSystemIDs { get; set; }
        /// <summary>
        /// Gets or sets success.
        /// </summary>
        /// <value>
        /// success.
        /// </value>
        public bool Success { get; set; }
        /// <summary>
        /// Gets or sets the valid online systems.
        /// </summary>
        /// <value>
        /// The valid online systems.
        /// </value>
        public List<int> ValidOnlineSystemIDs { get; set; }
    }
}
