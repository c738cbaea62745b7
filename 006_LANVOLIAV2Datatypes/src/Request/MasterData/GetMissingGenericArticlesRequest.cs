using WebServiceCommon.Classes.Request;

namespace LANVOLIA.V2.Datatypes.Request.MasterData
{
	public class GetMissingGenericArticlesRequest : RequestData
	{
        #region Properties

		public short CatalogID { get; set; }
        public short LanguageID { get; set; }
		public short LicenseeID { get; set; }
		public short MasterDataVersionID { get; set; }
		public short SubVersionID { get; set; }
		public short TreeID { get; set; }


		/// <summary>
        /// Gets or sets the version identifier.
        /// </summary>
        /// <value>The version identifier.</value>
        public short VersionID { get; set; }

        #endregion

        #region Constructors
        /// <summary>
		/// Initializes a new instance of the <see cref="GetMissingGenericArticlesRequest"/> class.
        /// </summary>
        public GetMissingGenericArticlesRequest()
		{
		}

        #endregion
	}
}
