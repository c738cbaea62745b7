namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums
{
	#region EModule

	/// <summary>
	/// Main-module numbers with a meaning of their own (the programs are numbered from 0 up):
	/// every trader and user has the two internal main modules Framework (-1, which holds the
	/// user's login keys) and Zentral (-2); None and All are markers, never real modules.
	/// </summary>
	public enum EModule
	{
		Framework = -1,

		Zentral = -2,

		None = -3,

		All = -4,
	}

	#endregion
}
