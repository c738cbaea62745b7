using System;

namespace LANVOLIA.V2.Datatypes.TradeFilter
{
    /// <summary>
    /// Provides data from TradeFilters which are relevant for export.
    /// </summary>
    [Serializable]
    public class TradeFilterExportData
    {
        /// <summary>
        /// Gets or sets the apollo data supplier ID.
        /// </summary>
        /// <value>
        /// The apollo data supplier ID.
        /// </value>
        public int ApolloDataSupplierID { get; set; }
        /// <summary>
        /// Gets or sets the apollo data supplier pool ID.
        /// </summary>
        /// <value>
        /// The apollo data supplier pool ID.
        /// </value>
        public int ApolloDataSupplierPoolID { get; set; }
        /// <summary>
        /// Gets or sets the apollo generic article ID.
        /// </summary>
        /// <value>
        /// The apollo generic article ID.
        /// </value>
        public int ApolloGenericArticleID { get; set; }
        /// <summary>
        /// Gets or sets the apollo generic article pool ID.
        /// </summary>
        /// <value>
        /// The apollo generic article pool ID.
        /// </value>
        public int ApolloGenericArticlePoolID { get; set; }
        /// <summary>
        /// Gets or sets the data supplier C date.
        /// </summary>
        /// <value>
        /// The data supplier C date.
        /// </value>
        public DateTime DataSupplierCDate { get; set; }
        /// <summary>
        /// Gets or sets the data supplier ID.
        /// </summary>
        /// <value>
        /// The data supplier ID.
        /// </value>
        public short DataSupplierID { get; set; }
        /// <summary>
        /// Gets or sets the data supplier LID.
        /// </summary>
        /// <value>
        /// The data supplier LID.
        /// </value>
        public short DataSupplierLID { get; set; }
        /// <summary>
        /// Gets or sets the C date.
        /// </summary>
        /// <value>
        /// The C date.
        /// </value>
        public DateTime GenericArticleCDate { get; set; }
        /// <summary>
        /// Gets or sets the generic article LID.
        /// </summary>
        /// <value>
        /// The generic article LID.
        /// </value>
        public short GenericArticleLID { get; set; }
        /// <summary>
        /// Gets or sets the generic article number.
        /// </summary>
        /// <value>
        /// The generic article number.
        /// </value>
        public int GenericArticleNumber { get; set; }
        /// <summary>
        /// Gets or sets the prioritization.
        /// </summary>
        /// <value>
        /// The prioritization.
        /// </value>
        public int Prioritization { get; set; }
        /// <summary>
        /// Gets or sets the shortcode.
        /// </summary>
        /// <value>
        /// The shortcode.
        /// </value>
        public string Shortcode { get; set; }

        /// <summary>
        /// Gets the unique data supplier identifier.
        /// </summary>
        /// <value>
        /// The unique data supplier identifier.
        /// </value>
        public string UniqueDataSupplierIdentifier { get { return string.Format("{0};{1}", DataSupplierLID, DataSupplierID); } }
    }
}
