using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums;

namespace LANVOLIA.Client.V2
{
	/// <summary>
	/// Code numbers of the string tables a main module may use (ModuleMain.Code); None is a
	/// program without codes.
	/// </summary>
	public static class EStringTable
	{
		public const short None = 0;
	}

	/// <summary>
	/// Key numbers of the trader's module settings.
	/// </summary>
	public enum ETraderKey : short
	{
		Passwort = (short)EKey.Password,
	}

	/// <summary>
	/// Key numbers of a main module's settings; the type of an extern system is key 42.
	/// </summary>
	public enum EModuleMainKey : short
	{
		ExternSysType = 42,
	}

	/// <summary>
	/// The default of an extern system relation that offers nothing by default.
	/// </summary>
	public static class EExternSystemRelationDefaultValue
	{
		public const EDefaultType Unavailable = EDefaultType.Undefined;
	}
}

namespace LANVOLIACore
{
	/// <summary>Text ids of the catalogue administration's errors.</summary>
	public enum muErrors
	{
		DS_ERR_CATALOG_DESCRIPTION_NOVALUE = 11140,
		DS_ERR_CATALOG_DESCRIPTION_ALREADY_EXIST = 11141,
	}

	/// <summary>Text ids of the administration's messages.</summary>
	public enum muMessages
	{
		MUMSG_ADMIN_SAVE_ERROR = 11142,
	}
}
