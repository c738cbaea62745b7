using System.Collections.Generic;

namespace LANVOLIA.V2.Datatypes.Response.MasterData
{
    /// <summary>
    /// Response class for GetDataSupplierGenericArticles
    /// </summary>
    [System.Serializable]
    public class GetDataSupplierGenericArticlesResponse
    {
        /// <summary>
        /// Gets or sets the generic articles.
        /// </summary>
        /// <value>
        /// The generic articles.
        /// </value>
        public List<Datatypes.MasterData.DataSupplierGenericArticle> GenericArticles { get; set; }
    }
}
