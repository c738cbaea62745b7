/*
 * Response with a trade reference ID and a list of trade references with duplicate online IDs. The
 * list is null unless set.
 */
using System.Collections.Generic;
using LANVOLIA.V2.Datatypes.CatalogData;

namespace LANVOLIA.V2.Datatypes.Response.CatalogData
{
    [System.Serializable]
	public class SetTradeReferenceResponse
	{
        #region Properties

        public List<TradeReference> DuplicateTradeReferenceOnlineIDs { get; set; }

        public int TradeReferenceID { get; set; }

		#endregion

		#region Constructors

		public SetTradeReferenceResponse()
		{
		}

		#endregion
	}
}
