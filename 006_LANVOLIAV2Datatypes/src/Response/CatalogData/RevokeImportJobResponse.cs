/*
 * Serializable response holding a single EJobStatus value for the revoked job.
 */
using LANVOLIA.V2.Datatypes.CatalogData.Enums;

namespace LANVOLIA.V2.Datatypes.Response.CatalogData
{
    [System.Serializable]
	public class RevokeImportJobResponse
	{
        #region Properties
        public EJobStatus JobStatus { get; set; }
        #endregion

		#region Constructors

		public RevokeImportJobResponse()
		{
		}

		#endregion
	}
}
