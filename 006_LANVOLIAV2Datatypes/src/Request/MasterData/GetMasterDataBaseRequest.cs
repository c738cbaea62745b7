using WebServiceCommon.Classes.Request;

namespace LANVOLIA.V2.Datatypes.Request.MasterData
{
    /// <summary>
	/// Base class for the request of several Endpoints
	/// </summary>
	/// <seealso cref="WebServiceCommon.Classes.Request.RequestData" />
	[System.Serializable]
	public abstract class GetMasterDataBaseRequest : RequestData
	{
        #region Properties

        /// <summary>
        /// Gets or sets the description licensee identifier.
        /// </summary>
        /// <value>The description licensee identifier.</value>
        public short DescriptionLicenseeID { get; set; }

        /// <summary>
        /// Gets or sets the language identifier.
        /// </summary>
        /// <value>The language identifier.</value>
        public short LanguageID { get; set; }


		/// <summary>
        /// Gets or sets the version identifier.
        /// </summary>
        /// <value>The version identifier.</value>
        public short VersionID { get; set; }

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="GetMasterDataBaseRequest"/> class.
        /// </summary>
        protected GetMasterDataBaseRequest()
		{
		}

        #endregion
    }
}
