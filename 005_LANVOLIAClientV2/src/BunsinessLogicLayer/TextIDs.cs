namespace LANVOLIA.BunsinessLogicLayer
{
	/// <summary>
	/// Text ids of column captions (cast to int for LanguageManager.GetText).
	/// </summary>
	public enum ETextIDs : int
	{
		Katalog = 11000,
		Trader = 11001,
		Sprache = 11002,
		Text = 11003,
		ExternesSystem = 11004,
		JobId = 11005,
		JobType = 11006,
		Status = 11007,
		Message = 11008,
		Planned = 11009,
		Start = 11010,
		End = 11011,
		RowCount_Label = 11012,
		Errors = 11013,
		Create = 11014,
		UserChange = 11015,
		Changed = 11016,
	}

	/// <summary>
	/// Text ids of messages and captions.
	/// </summary>
	public static class TextConstants
	{
		/// <summary>Fehler</summary>
		public const int Error = 596;
		public const int Question = 11020;
		public const int MessageChangeTimeNotAllowed = 11021;
		public const int MessageRevokeJob = 11022;
		public const int ErrorRevokeJob = 11023;
	}
}
