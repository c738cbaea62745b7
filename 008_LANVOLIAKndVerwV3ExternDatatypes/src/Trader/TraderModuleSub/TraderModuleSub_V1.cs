using System;

namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Trader.TraderModuleSub
{
	/// <summary>
	/// A sub-module (right) a trader offers.
	/// </summary>
	[Serializable]
	public class TraderModuleSub_V1
	{
		public Int16 ModuleSubID { get; set; }

		public String Description { get; set; }

		public Int16 DefaultType { get; set; }

		public Int16 EditMode { get; set; }

		public Nullable<Int16> MaxFunctionCalls { get; set; }
	}
}
