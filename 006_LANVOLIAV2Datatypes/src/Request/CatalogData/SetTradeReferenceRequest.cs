/*
 * Request carrying one TradeReference plus an IgnoreDuplicateOnlineID flag. The flag is false
 * unless set, because the constructor assigns nothing.
 */
using LANVOLIA.V2.Datatypes.CatalogData;
using WebServiceCommon.Classes.Request;

namespace LANVOLIA.V2.Datatypes.Request.CatalogData
{
    [System.Serializable]
	public class SetTradeReferenceRequest : RequestData
	{
        #region Properties
        public bool IgnoreDuplicateOnlineID { get; set; }
        public TradeReference TradeReference { get; set; }
        #endregion

		#region Constructors

		public SetTradeReferenceRequest()
		{
		}

		#endregion
	}
}
