using System;
using System.Collections.Generic;

namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Trader.TraderRole
{
	/// <summary>
	/// A role a trader offers its users, with the sub-modules it grants.
	/// </summary>
	[Serializable]
	public class TraderRole_V1
	{
		public Int32 RoleID { get; set; }

		public String Description { get; set; }

		public Int16 RoleType { get; set; }

		public Int16 DefaultType { get; set; }

		public Int16 EditMode { get; set; }

		public List<Int16> ModuleSubs { get; set; }
	}
}
