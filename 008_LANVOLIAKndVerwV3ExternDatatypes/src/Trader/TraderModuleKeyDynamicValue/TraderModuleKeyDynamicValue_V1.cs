using System;

namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Trader.TraderModuleKeyDynamicValue
{
	/// <summary>
	/// One choice of a key with dynamic values (item[ID] of TraderModuleKeyDefinition_V1).
	/// </summary>
	[Serializable]
	public class TraderModuleKeyDynamicValue_V1
	{
		public String ID { get; set; }

		public String Description { get; set; }
	}
}
