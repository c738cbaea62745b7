/*
 * Combinable bit flags: Address | Keys gives 6; All is bit 1, not every bit set.
 */
using System;

namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums
{
	#region ECustomerUserInfoMode

	[Flags]
	public enum ECustomerUserInfoMode
	{
		None = 0,

		All = 1,

		Address = 2,

		Keys = 4,

		ExternSystems = 8,

		AddOns = 16,

		Basis = 32,

		Roles = 64,

		ModuleSubs = 128,
	}

	#endregion
}
