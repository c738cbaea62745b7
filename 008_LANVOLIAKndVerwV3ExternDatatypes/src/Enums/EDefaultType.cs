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
	}

	#endregion
}
