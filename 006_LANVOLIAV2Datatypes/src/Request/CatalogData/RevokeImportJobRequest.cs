/*
 * Request carrying a single import job ID on top of RequestData; the ID is zero until set.
 */
using WebServiceCommon.Classes.Request;

namespace LANVOLIA.V2.Datatypes.Request.CatalogData
{
    [System.Serializable]
	public class RevokeImportJobRequest : RequestData
	{
        #region Properties

        public int ImportJobID { get; set; }
        #endregion

		#region Constructors

		public RevokeImportJobRequest()
		{
		}

		#endregion
	}
}
