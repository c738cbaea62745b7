using System;

namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Trader.TraderModuleMain
{
	/// <summary>
	/// A main module (program) a trader offers.
	/// </summary>
	[Serializable]
	public class TraderModuleMain_V1
	{
		public Int16 ModuleMainID { get; set; }

		public String Description { get; set; }

		public Boolean Active { get; set; }

		public Int16 EditMode { get; set; }
	}
}
