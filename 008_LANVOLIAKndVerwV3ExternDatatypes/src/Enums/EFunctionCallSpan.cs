/*
 * Three spans, All, Day and Month, valued 0 to 2.
 */
namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums
{
	#region EFunctionCallSpan

	public enum EFunctionCallSpan
	{
		All = 0,

		Day = 1,

		Month = 2,
	}

	#endregion
}
