namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums
{
	#region EDefaultType

	public enum EDefaultType
	{
		/// <summary>
		/// None is -1, so the default value 0 is Single, not None.
		/// </summary>
		None = -1,

		Single = 0,

		Multi = 1,

		Changeable = 2,

		NotChangeable = 3,
		// Used by the clients; not in the first list.
		Yes = 4,
		No = 5,
		Intern = 6,
		EXTERN = 7,
		External = 8,
		Initial = 9,
		Invalid = 10,
		Locked = 11,
		Order = 12,
		Pnp = 13,
		Erp = 14,
		Web = 15,
		Removed = 16,
		ACTIV = 17,
		Dafault = 18,
		// Names 005 uses for the members above.
		NotSet = None,
		Undefined = None,
		Multiple = Multi,
	}

	#endregion
}
