/*
 * Internal enum of five data sections, numbered 0 to 4.
 */
namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums
{
	#region EDataSection

	internal enum EDataSection
	{
		Address = 0,

		ExternalSystem = 1,

		ModuleMain = 2,

		ModuleSub = 3,

		Role = 4,
	}

	#endregion
}
