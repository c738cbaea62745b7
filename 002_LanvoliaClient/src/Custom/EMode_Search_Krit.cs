namespace Lanvolia.Client.Custom
{
	/// <summary>
	/// Mode_Search values of Grid_Search_Krit beside 1 (all criteria) and 2 (criteria of a key
	/// table): the criterion is picked to take over its abbreviation or its unit.
	/// </summary>
	public enum EMode_Search_Krit
	{
		AssignTo_ABK = 3,
		AssignTo_Unit = 4,
	}
}
