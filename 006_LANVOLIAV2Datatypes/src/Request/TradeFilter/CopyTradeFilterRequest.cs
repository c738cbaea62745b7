/*
 * Request naming a source and a target trade filter, each with its version ID, plus a flag to
 * restore default values. All values start at zero or false.
 */
using WebServiceCommon.Classes.Request;

namespace LANVOLIA.V2.Datatypes.Request.TradeFilter
{
    [System.Serializable]
	public class CopyTradeFilterRequest : RequestData
	{
        #region Properties

        public bool RestoreDefaultValues { get; set; }

        public int SourceTradeFilterID { get; set; }

        public short SourceVersionID { get; set; }

        public int TargetTradeFilterID { get; set; }

        public short TargetVersionID { get; set; }

        #endregion

		#region Constructors

		public CopyTradeFilterRequest()
		{
		}

		#endregion
	}
}
