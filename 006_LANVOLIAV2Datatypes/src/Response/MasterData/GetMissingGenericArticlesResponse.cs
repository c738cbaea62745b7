using System.Collections.Generic;

namespace LANVOLIA.V2.Datatypes.Response.MasterData
{
    /// <summary>
    /// Class for GetMissingGenericArticleResponse
    /// </summary>
    public class GetMissingGenericArticlesResponse
    {
        /// <summary>
        /// Gets or sets the array of missing generic articles.
        /// </summary>
        /// <value>
        /// The array of missing generic articles.
        /// </value>
        public List<Datatypes.MasterData.GenericArticle> MissingGenericArticles { get; set; }
    }
}
