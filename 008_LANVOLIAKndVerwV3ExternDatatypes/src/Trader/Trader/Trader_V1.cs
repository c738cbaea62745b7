using System;

namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Trader.Trader
{
	/// <summary>
	/// A trader (item[TraderID] of GetTraders).
	/// </summary>
	[Serializable]
	public class Trader_V1
	{
		public Int32 TraderID { get; set; }

		public String Description { get; set; }

		public Nullable<Int16> CatalogID { get; set; }

		public Boolean Deleted { get; set; }
	}
}
