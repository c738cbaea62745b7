using LANVOLIA.V2.Datatypes.Interfaces.Request.MasterData;
using WebServiceCommon.Classes.Request;

namespace LANVOLIA.V2.Datatypes.Request.MasterData
{
	[System.Serializable]
	public class GetDataSupplierGenericArticlesRequest : GetMasterDataBaseRequest, IDataSupplierRequest
	{
		#region Properties

		public short DataSupplierID { get; set; }


		/// <summary>
		/// Gets or sets the data supplier licensee identifier.
		/// </summary>
		/// <value>The data supplier licensee identifier.</value>
		public short DataSupplierLicenseeID { get; set; }

        /// <summary>
        /// Gets or sets the Sub Version Identifier.
        /// </summary>
        /// <value>The Sub Version Identifier.</value>
        public short SubVersionID { get; set; }

        #endregion

		#region Constructors

		public GetDataSupplierGenericArticlesRequest()
		{
		}

		#endregion
	}
}
