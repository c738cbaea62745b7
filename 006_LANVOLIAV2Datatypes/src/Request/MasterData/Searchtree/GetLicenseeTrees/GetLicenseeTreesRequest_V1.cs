/*
 * Request holding a data version, a licensee and a language, each as a short number, all zero
 * unless set.
 */
using WebServiceCommon.Classes.Request;

namespace LANVOLIA.V2.Datatypes.Request.MasterData.Searchtree.GetLicenseeTrees
{
    [System.Serializable]
	public class GetLicenseeTreesRequest_V1 : RequestData
	{
		#region Properties

		public short DataVersion { get; set; }

		public short Licensee { get; set; }
		public short Language { get; set; }
		#endregion

		#region Constructors

		public GetLicenseeTreesRequest_V1()
		{
		}
		#endregion
	}
}
