using LANVOLIA.V2.Datatypes.Interfaces.Request.MasterData;
using WebServiceCommon.Classes.Request;

namespace LANVOLIA.V2.Datatypes.Request.MasterData
{
	[System.Serializable]
	public class GetDataSupplierDataVersionsRequest : RequestData, IDataSupplierRequest
	{
		#region Properties

		public short DataSupplierID { get; set; }


		/// <summary>
		/// Gets or sets the data supplier licensee identifier.
		/// </summary>
		/// <value>The data supplier licensee identifier.</value>
		public short DataSupplierLicenseeID { get; set; }

		#endregion

		#region Constructors

		public GetDataSupplierDataVersionsRequest()
		{
		}

		#endregion
	}
}
