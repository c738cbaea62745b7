using System;

namespace evrilix.ListLabel11
{
	/// <summary>
	/// Project type in the low bits (tested through ProjectTypeMask), FileAlsoNew and
	/// NoNameInTitle as flags outside the mask.
	/// </summary>
	public enum LlProject
	{
		List = 1,
		Label = 2,
		Card = 3,
		ProjectTypeMask = 0x0F,
		NoNameInTitle = 0x10,
		FileAlsoNew = 0x20,
	}

	public enum LlPrintMode
	{
		Export = 0,
		Preview = 1,
		PreviewControl = 2,
	}

	public enum LlBoxType
	{
		NormalMeter = 0,
		NormalWait = 1,
		/// <summary>
		/// The wrapper writes this spelling, its callers the other; both are the same box.
		/// </summary>
		Normalwait = NormalWait,
	}

	public enum LlLanguage
	{
		/// <summary>
		/// -1 is the language LlCore.LlJobOpenLCID falls back to.
		/// </summary>
		Default = -1,
	}

	[Flags]
	public enum LlDebug
	{
		Disabled = 0,
		Enabled = 1,
		LogToFile = 2,
	}

	public enum LlOption
	{
		AddVarsToFields = 1,
		AutoMultiPage,
		CallbackMask,
		CompressStorage,
		ConvertCRLF,
		DelayTableHeader,
		EmfResolution,
		ExpressionSeparatorRepresentationCode,
		HelpAvailable,
		IncludeFontDescent,
		InterCharSpacing,
		LLXInterface,
		LockNextCharRepresentationCode,
		MaxRtfVersion,
		MultipleTableLines,
		NewExpressions,
		NoNoTableCheck,
		NoParameterCheck,
		NoPrintJobSupervision,
		OpenFileDialog_Explorer,
		PhantomspaceRepresentationCode,
		Preview_RectHeight,
		Preview_RectLeft,
		Preview_RectTop,
		Preview_RectWidth,
		Preview_Zoom_Percent,
		SetCreationInfo,
		SortVariables,
		SpaceOptimization,
		StorageSystem,
		SupportPagebreak,
		TabRepresentationCode,
		TabStops,
		TableColoring,
		TextquoteRepresentationCode,
		UIStyle,
		Units,
		UseBarcodeSizes,
		UseChartFields,
		UseHostprinter,
		VarsCaseSensitive,
		XlatVarnames,
	}

	public enum LlOptionString
	{
		LicensingInfo = 1,
		LogFilePath,
		ProjectPassword,
	}

	public enum LlPrintOption
	{
		Copies = 1,
		Copies_Supported,
		Dialog_Destination,
		Dialog_OnlyPrinterCopies,
		LastPage,
		StartPage,
	}

	public enum LlPrintOptionString
	{
		Export = 1,
	}

	public enum LlExtensionType
	{
		Export = 1,
	}

	/// <summary>
	/// Barcode fields are sent as an LlBarcodeType OR-ed with an LlBarcodeTextmode, so these
	/// values stay below the barcode range.
	/// </summary>
	public enum LlFieldType
	{
		Text = 1,
		Numeric,
		Boolean,
		Date,
		Date_Delphi,
		Drawing_hBitmap,
		Drawing_hEMeta,
		Drawing_UserObject,
		Drawing_UserObject_Dialog,
	}

	/// <summary>
	/// From 0x100 up, clear of the LlFieldType values; text mode bits lie above them.
	/// </summary>
	public enum LlBarcodeType
	{
		EAN13 = 0x100,
		EAN8,
		UPCA,
		UPCE,
		Code2of5_Industrial,
		Code2of5_Interleaved,
		Code2of5_Datalogic,
		Code2of5_Matrix,
		Postnet,
		DP_Identcode,
		DP_Leitcode,
		Germann_Parcel,
		MSI,
		EAN14,
		UCC14,
		PZN,
	}

	/// <summary>
	/// Flag bits OR-ed into the barcode type, so any member must lie above the LlBarcodeType
	/// values. The code names no member.
	/// </summary>
	[Flags]
	public enum LlBarcodeTextmode
	{
	}

	public enum LlDialogMode
	{
		Office2000 = 0,
		Office2003 = 1,
	}

	/// <summary>
	/// Frame, 3D text and button flags are OR-ed into the dialog box mode; the plain choices add
	/// no bit.
	/// </summary>
	public enum LlDialogFrame
	{
		Standard = 0,
	}

	public enum LlDialog3DText
	{
		Texts_2D = 0,
	}

	public enum LlDialogBitmapButton
	{
		Without_Bitmaps = 0,
	}

	public enum LlNewExpressions
	{
		Formula = 1,
	}

	public enum LlStorageSystem
	{
		SingleFile = 1,
	}

	public enum LlTabStop
	{
		Delete = 1,
	}

	public enum LlTableColoring
	{
		ListLabel = 1,
	}

	/// <summary>
	/// Millimeter_1_10 is 0, the value an engine option reads before it is set, matching the
	/// Unit property's default.
	/// </summary>
	public enum LlUnits
	{
		Millimeter_1_10 = 0,
		Inch_1_1000,
		Pixel,
	}

	/// <summary>
	/// None must be 0: the ListLabel field holding the mode is never initialised.
	/// </summary>
	public enum LlAutoMasterMode
	{
		None = 0,
		AsFields,
		AsVariables,
	}

	public enum LlDeclareChartRow
	{
		ForObjects = 1,
	}

	public enum LlExprType
	{
		Double = 1,
		String,
		Barcode,
		Bool,
		Date,
	}

	/// <summary>
	/// The preview control hands each state to the viewer as its value minus one.
	/// </summary>
	public enum LlButtonState
	{
		Default = 1,
	}

	public enum LlPreviewControlCloseMode
	{
		KeepFile = 0,
		DeleteFile,
	}

	public enum LlRTFTextMode
	{
		RTF = 0,
		Plain,
	}

	public enum LlRTFContentMode
	{
		Raw = 0,
		Entire,
	}

	public enum LlStgsysOption
	{
		BoxType = 1,
		Copies,
		Creation,
		Creation_Application,
		Creation_Dll,
		Creation_User,
		EmfResolution,
		JobName,
		Orientation,
		PageNumber,
		PhysicalPage,
		PrinterCount,
		PrinterDevice,
		PrinterIndex,
		PrinterName,
		PrinterPort,
		Printer_PhysicalPages_X,
		Printer_PhysicalPages_Y,
		Printer_PixelsOffset_X,
		Printer_PixelsOffset_Y,
		Printer_PixelsPerInch_X,
		Printer_PixelsPerInch_Y,
		Printer_Pixels_X,
		Printer_Pixels_Y,
		ProjectName,
		Units,
		UserValue,
	}

	[Flags]
	public enum LlStgsysPrintFlag
	{
		/// <summary>
		/// No flags.
		/// </summary>
		Empty = 0,
	}

	public enum LlOrientation
	{
		Landscape = 1,
	}

	public enum LlPrinterIndex
	{
		AllPages = 0,
	}

	/// <summary>
	/// The following enums are only cast from engine data or to int; the code names no member.
	/// </summary>
	public enum LlTableLineType
	{
	}

	public enum LlObjectType
	{
	}

	public enum LlMeterJob
	{
	}

	public enum LlHelpType
	{
	}

	public enum LlViewerButtonState
	{
	}

	public enum LlVersion
	{
	}

	public enum LlCtlOption
	{
	}

	public enum LlGetChartObjectCount
	{
	}

	public enum LlPrinterConfiguration
	{
	}

	[Flags]
	public enum LlProjectParameterFlag
	{
	}

	[Flags]
	public enum LsMailConfigurationFlags
	{
	}

	/// <summary>
	/// Option numbers of the designer object interface (ILLXObject.SetOption/GetOption).
	/// </summary>
	public enum LlxObjectOptions
	{
		Language = 1,
		PrinterDC,
		UsableInCell,
		UsableAsObject,
		ChangesDC,
	}

	/// <summary>
	/// Win32 window style bits.
	/// </summary>
	internal enum WindowStyles
	{
		WS_CLIPCHILDREN = 0x02000000,
	}
}
