/*
 * Request naming an import job group by its string ID, with a list of online system definitions.
 * The constructor sets nothing, so the list starts as null.
 */
using System.Collections.Generic;
using LANVOLIA.V2.Datatypes.CatalogData;
using WebServiceCommon.Classes.Request;

namespace LANVOLIA.V2.Datatypes.Request.CatalogData
{
    [System.Serializable]
	public class ChangeImportJobTimeRequest : RequestData
	{
        #region Properties

        public string ImportJobGroupID { get; set; }
        public List<ImportJobOnlineSystemDefinition> OnlineSystemDefinitions { get; set; }
        #endregion

		#region Constructors

		public ChangeImportJobTimeRequest()
		{
		}

		#endregion
	}
}
