using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Globalization;
using System.Collections;
using System.Collections.Specialized;
using System.Runtime.InteropServices;

using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;

using System.Drawing;
using System.Drawing.Printing;

using System.Data;

using evrilix.ListLabel11.Design;

namespace evrilix.ListLabel11
{
#pragma warning disable 1591

	/****************************************
	 * ListLabel Component
	 ****************************************/

	/// <summary>
	/// The main List & Label 11 class interfacing the <see cref="LlCore"/> methods. Provides context aware method calling and some additional convenience calls.
	/// </summary>
	/// <remarks>
	/// 	<para>Every aspect of a List & Label Designer and Print behaviour can be influenced by the <see cref="ListLabel"/> class' properties. Each print job with the <see cref="ListLabel"/> starts with the Print mehtod call and ends with the Preview call.</para>
	///     <example>This sample declares the variables and fields for the next LlDefineLayout call that opens the List & Label Designer. Finally the List & Label Designer dialog is shown.
	/// <code>
	/// //define some variables
	/// ListLabel1.Variables.Add("CompanyName", "Sample Company");
	/// ListLabel1.Variables.Add("CompanyStreet", "Sample Street 1");
	/// ListLabel1.Variables.Add("CompanyCity", "Sample City");
	/// // define some fields
	/// ListLabel1.Fields.Add("ID", 3323);
	/// ListLabel1.Fields.Add("Name", "Sample Name");
	/// ListLabel1.Fields.Add("Birthdate", LL.DateToJulian(new System.DateTime(1906, 10, 11)));
	/// // start the designer
	/// ListLabel1.Design();
	/// </code>
	/// </example>
	/// </remarks>
	[CLSCompliant(true),DefaultEvent("DefineFields"), DefaultProperty("DataSource"), DefaultBindingProperty("") , DesignerCategory("Component"), DesignTimeVisible(true), ToolboxItem(true), ToolboxBitmap(typeof(resfinder),"listlabel11.ListLabel.bmp"), Designer(typeof(ListLabelDesigner))    ]
	[ComplexBindingProperties("DataSource", "DataMember")]
	public class ListLabel : Component, IDesignerFunctionEnumeration, IDesignerObjectEnumeration
	{
		#region Categories

		protected class LlCategoryAttribute : CategoryAttribute
		{
			public LlCategoryAttribute(string category) : base(category)
			{}
			protected override string GetLocalizedString(string value)
			{
				// The German category names are returned only when the UI language is "DEU".
				// Otherwise null is returned and CategoryAttribute shows the English key itself.
				string strLang = System.Threading.Thread.CurrentThread.CurrentUICulture.ThreeLetterWindowsLanguageName;
				if (strLang=="DEU")
				switch (value)
				{
					case CategoryPrintDesign:
						return "Print & Design Methoden";
					case CategoryDesigner:
						return "Designer";
					case CategoryPreview:
						return "Vorschau";
					case CategoryPrint:
						return "Druck";
					case CategoryRepres:
						return "Ersetzungscodes";
					case CategoryConfigurations:
						return "Konfigurationen";
					case CategoryData:
						return "Daten";
				}
				return null;
			}
		}
		
		private const string CategoryPrintDesign = "Print & Design methods";
		private const string CategoryDesigner = "Designer";
		private const string CategoryPreview = "Preview";
		private const string CategoryPrint = "Print";
		private const string CategoryRepres = "Representation Codes";
		private const string CategoryConfigurations = "Configurations";
		private const string CategoryData = "Data";

		#endregion

		#region Internal Variables and Constants

		protected LlCallbackHandler m_cb;
		private bool m_EnableCallbacks;
		private DataSet m_oDataSet;
		private DataViewManager m_oDataViewManager;

		private LlDialog3DText m_Dialog3DText;
		private LlDialogFrame m_DialogFrame;


		private object m_PreviewControl = null;

		private DesignerFunctionCollection m_DesignerFunctions;
		private DesignerObjectCollection m_DesignerObjects;


		internal System.Collections.Hashtable UserObjects = new Hashtable();
		internal System.Collections.Hashtable UserObjectsDialogs = new Hashtable();

		private string m_sLicensingInfo = "";
		private string m_sProjectPassword = "";

		private LlDebug m_Debug;

		private LlLanguage m_Language = LlLanguage.Default;
		private CultureInfo m_Culture;
		
		private int m_MaxRTFVersion = 0x0300;

		private FieldCollection m_Fields;
		private VariableCollection m_Variables;
		private ChartFieldCollection m_ChartFields;

		private bool m_bAdvancedDataBinding = true;

		private LlDialogBitmapButton m_DialogButtons = LlDialogBitmapButton.Without_Bitmaps;

		private LlDialogMode m_DialogMode = LlDialogMode.Office2003;

		private System.Collections.Hashtable m_ExportOptions = new System.Collections.Hashtable();
		private System.Collections.Specialized.StringCollection m_VisitedRelations = new StringCollection();

		private bool IsAutoDefineMode;

		protected const int OBJ_ENHMETAFILE = 13;
		protected const int OBJ_BITMAP = 7;
		protected LlCore m_Core;

		[DllImport("user32", EntryPoint = "GetActiveWindow", ExactSpelling = true)]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern int GetActiveWindow();

		#endregion

		#region Component Implementation

		/// <summary>
		/// This event will be called when a field is declared to List & Label the databound mode. The parameters are supplied By Reference so that they could be modified.
		/// </summary>
		[Description("This event will be called when a field is declared to List & Label the databound mode. The parameters are supplied By Reference so that they could be modified."), LlCategory(CategoryData)]
		public event AutoDefineElementHandler AutoDefineField;

		/// <summary>
		/// This event will be called when a variable is declared to List & Label the databound mode. The parameters are supplied By Reference so that they could be modified.
		/// </summary>
		[Description("This event will be called when a variable is declared to List & Label the databound mode. The parameters are supplied By Reference so that they could be modified."), LlCategoryAttribute(CategoryData)]
		public event AutoDefineElementHandler AutoDefineVariable;

		/// <summary>
		/// Will be called when a new table line is about to begin in the databound mode. Useful to define additional fields that could even be virtual (not from the database).
		/// </summary>
		[Description("Will be called when a new table line is about to begin in the databound mode. Useful to define additional fields that could even be virtual (not from the database)."), LlCategoryAttribute(CategoryData)]
		public event AutoDefineNewLineHandler AutoDefineNewLine;

		/// <summary>
		/// Will be called when a new page is about to begin in the databound mode. Useful to define additional variables that could even be virtual (not from the database).
		/// </summary>
		[Description("Will be called when a new page is about to begin in the databound mode. Useful to define additional variables that could even be virtual (not from the database)."), LlCategoryAttribute(CategoryData)]
		public event AutoDefineNewPageHandler AutoDefineNewPage;

		/// <summary>
		/// Will be called when a sort order is declared in the databound mode. Useful to suppress the table or give it an alternative name.
		/// </summary>
		[Description("Will be called when a sort order is declared in the databound mode. Useful to suppress the table or give it an alternative name."), LlCategoryAttribute(CategoryData)]
		public event AutoDefineDataItemHandler AutoDefineTable;

		/// <summary>
		/// Will be called when a sort order is declared in the databound mode. Useful to suppress the sort order or give it an alternative name.
		/// </summary>
		[Description("Will be called when a sort order is declared in the databound mode. Useful to suppress the sort order or give it an alternative name."), LlCategoryAttribute(CategoryData)]
		public event AutoDefineDataItemHandler AutoDefineTableSortOrder;

		/// <summary>
		/// Will be called when a data relation is declared in the databound mode. Useful to suppress the relation or give it an alternative name.
		/// </summary>
		[Description("Will be called when a data relation is declared in the databound mode. Useful to suppress the relation or give it an alternative name."), LlCategoryAttribute(CategoryData)]
		public event AutoDefineDataItemHandler AutoDefineTableRelation;

		/// <summary>
		/// This event is called by the methods Print or Design. All variables should be defined here.
		/// </summary>
		[Description("This event is called by the methods Print or Design. All variables should be defined here."), LlCategoryAttribute(CategoryPrintDesign)]
		public event DefineVariablesHandler DefineVariables;

		/// <summary>
		/// This event is called by the methods Print or Design for list typed projects. All fields should be defined here.
		/// </summary>
		[Description("This event is called by the methods Print or Design for list typed projects. All fields should be defined here."), LlCategoryAttribute(CategoryPrintDesign)]
		public event DefineFieldsHandler DefineFields;

		/// <summary>
		/// This event is called by the methods Print or Design for allowing any Options to be set after LlPrint[WithBox]Start.
		/// </summary>
		[Description("This event is called by the methods Print or Design for allowing any Options to be set after LlPrint[WithBox]Start."), LlCategoryAttribute(CategoryPrintDesign)]
		public event DefinePrintOptionsHandler DefinePrintOptions;

		/// <summary>
		/// This event can be used to provide an external help system.
		/// </summary>
		[Description("This event can be used to provide an external help system."), LlCategoryAttribute(CategoryDesigner)]
		public event ShowHelpHandler ShowHelp;

		/// <summary>
		/// This event can be used by the application to control which menu items and buttons are available in the designer. The event is called when List & Label changes a menu, i.e. more often than CmndModifyMenu.
		/// </summary>
		[Description("This event can be used by the application to control which menu items and buttons are available in the designer. The event is called when List & Label changes a menu, i.e. more often than CmndModifyMenu."), LlCategoryAttribute(CategoryDesigner)]
		public event EnableMenuHandler EnableMenu;

		/// <summary>
		/// This event can be used by the application to disable menu items and toolbar buttons. It is called whenever List & Label creates a menu.
		/// </summary>
		[Description("This event can be used by the application to disable menu items and toolbar buttons. It is called whenever List & Label creates a menu."), LlCategoryAttribute(CategoryDesigner)]
		public event ModifyMenuHandler ModifyMenu;

		/// <summary>
		/// This event is triggered, if a menu item or toolbar button was clicked in the designer.
		/// </summary>
		[Description("This event is triggered, if a menu item or toolbar button was clicked in the designer."), LlCategoryAttribute(CategoryDesigner)]
		public event SelectMenuHandler SelectMenu;

		/// <summary>
		/// This event is used to query the status of the toolbar buttons in the real data preview.
		/// </summary>
		[Description("This event is used to query the status of the toolbar buttons in the real data preview."), LlCategoryAttribute(CategoryPreview)]
		public event ViewerButtonStateHandler ViewerButtonState;

		/// <summary>
		/// This event is called by List & Label if a button was clicked in the real-data-preview.
		/// </summary>
		[Description("This event is called by List & Label if a button was clicked in the real-data-preview."), LlCategoryAttribute(CategoryPreview)]
		public event ViewerButtonClickedHandler ViewerButtonClicked;

		/// <summary>
		/// This event can be used by the application to provide description texts for a variable or field.
		/// </summary>
		[Description("This event can be used by the application to provide description texts for a variable or field."), LlCategoryAttribute(CategoryDesigner)]
		public event VariableHelpTextHandler VariableHelpText;

		/// <summary>
		/// This event is called if an expression error was detected within a project.
		/// </summary>
		[Description("This event is called if an expression error was detected within a project."), LlCategoryAttribute(CategoryPrint)]
		public event ExpressionErrorHandler ExpressionError;

		/// <summary>
		/// This event is called if the last record passed to List & Label was not printed because it did not match the filter condition.
		/// </summary>
		[Description("This event is called if the last record passed to List & Label was not printed because it did not match the filter condition."), LlCategoryAttribute(CategoryPrint)]
		public event FailsFilterHandler FailsFilter;

		/// <summary>
		/// This event allows the host application to modify the printer DC.
		/// </summary>
		[Description("This event allows the host application to modify the printer DC."), LlCategoryAttribute(CategoryPrint)]
		public event ChangeDCPropertiesCreateHandler ChangeDCPropertiesCreate;

		/// <summary>
		/// This event allows the host application to modify the printer DC.
		/// </summary>
		[Description("This event allows the host application to modify the printer DC."), LlCategoryAttribute(CategoryPrint)]
		public event ChangeDCPropertiesPageHandler ChangeDCPropertiesPage;

		/// <summary>
		/// This event allows the host application to modify the printer DC.
		/// </summary>
		[Description("This event allows the host application to modify the printer DC."), LlCategoryAttribute(CategoryPrint)]
		public event ChangeDCPropertiesDocHandler ChangeDCPropertiesDoc;

		/// <summary>
		/// A message from List & Label that a possibly time consuming operation with the objects will be performed.
		/// </summary>
		[Description("A message from List & Label that a possibly time consuming operation with the objects will be performed."), LlCategoryAttribute(CategoryDesigner)]
		public event InfoMeterHandler InfoMeter;

		/// <summary>
		/// This event can be used to modify the colouring of table lines, e.g. colour every second line. It is triggered if the property TableColoring is set to COLORING_PROGRAM or COLORING_DONTCARE.
		/// </summary>
		[Description("This event can be used to modify the colouring of table lines, e.g. colour every second line. It is triggered if the property TableColoring is set to COLORING_PROGRAM or COLORING_DONTCARE."), LlCategoryAttribute(CategoryPrint)]
		public event DrawTableLineHandler DrawTableLine;

		/// <summary>
		/// This event can be used to modify the colouring of table fields. It is triggered if TableColoring is set to COLORING_PROGRAM or COLORING_DONTCARE.
		/// </summary>
		[Description("This event can be used to modify the colouring of table fields. It is triggered if TableColoring is set to COLORING_PROGRAM or COLORING_DONTCARE."), LlCategoryAttribute(CategoryPrint)]
		public event DrawTableFieldHandler DrawTableField;

		/// <summary>
		/// This event can be used by the application to provide additional drawings on label- or card-projects. Important: No List & Label method resulting in output (e.g. LlPrint) may be called within the event.
		/// </summary>
		[Description("This event can be used by the application to provide additional drawings on label- or card-projects. Important: No List & Label method resulting in output (e.g. LlPrint) may be called within the event."), LlCategoryAttribute(CategoryPrint)]
		public event DrawProjectHandler DrawProject;

		/// <summary>
		/// This event can be used by the application to provide additional drawings on a page.
		/// </summary>
		[Description("This event can be used by the application to provide additional drawings on a page."), LlCategoryAttribute(CategoryPrint)]
		public event DrawPageHandler DrawPage;

		/// <summary>
		/// This event can be used by the application to influence the output of a certain object. The application itself can draw into the object rectangle or hide the object. Important: No List & Label method resulting in output (e.g. LlPrint) may be called within the event. 
		/// </summary>
		[Description("This event can be used by the application to influence the output of a certain object. The application itself can draw into the object rectangle or hide the object. Important: No List & Label method resulting in output (e.g. LlPrint) may be called within the event. "), LlCategoryAttribute(CategoryPrint)]
		public event DrawObjectHandler DrawObject;

		/// <summary>
		/// This event allows the application to provide one or two device contexts to use with the designer and for printing.
		/// </summary>
		[Description("This event allows the application to provide one or two device contexts to use with the designer and for printing."), LlCategoryAttribute(CategoryPrint)]
		public event HostPrinterHandler HostPrinter;

		/// <summary>
		/// Asks the application for the interpretation of the contents of the function External$ in an expression.
		/// </summary>
		[Description("Asks the application for the interpretation of the contents of the function External$ in an expression."), LlCategoryAttribute(CategoryPrint)]
		public event EvaluateHandler Evaluate;

		/// <summary>
		/// This event asks the program to provide an object specific dialog for an user object. This dialog should provide settings for the object parameters. It is only called for variables/fields declared as LL_DRAWING_USEROBJ_DLG. Important: No List & Label method resulting in output (e.g. LlPrint) may be called within the event.
		/// </summary>
		[Description("This event asks the program to provide an object specific dialog for an user object. This dialog should provide settings for the object parameters. It is only called for variables/fields declared as LL_DRAWING_USEROBJ_DLG. Important: No List & Label method resulting in output (e.g. LlPrint) may be called within the event."), CategoryAttribute("Designer")]
		public event EditUserObjectHandler EditUserObject;

		/// <summary>
		/// This event is called to provide drawing routines for an user object. Important: No List & Label method resulting in output (e.g. LlPrint) may be called within the event.
		/// </summary>
		[Description("This event is called to provide drawing routines for an user object. Important: No List & Label method resulting in output (e.g. LlPrint) may be called within the event."), LlCategoryAttribute(CategoryPrint)]
		public event DrawUserObjectHandler DrawUserObject;

		/// <summary>
		/// This event informs the application about the progress of the print job. For status codes, see JOB_STATUS_XXX constants in the Windows API documentation.
		/// </summary>
		[Description("This event informs the application about the progress of the print job. For status codes, see JOB_STATUS_XXX constants in the Windows API documentation."), LlCategoryAttribute(CategoryPrint)]
		public event PrintJobInfoHandler PrintJobInfo;

		#endregion

		#region Constructor/ Destructor/ Init

		/// <summary>
		/// Creates a new <see cref="ListLabel"/> instance.
		/// </summary>
		public ListLabel()
		{
			Init(m_Language, null, true, null);
		}

		/// <summary>
		/// Creates a new <see cref="ListLabel"/> instance with a certain <see cref="LlLanguage"/>.
		/// </summary>
		/// <param name="language">The language configuration to use for List &amp; Label 11.</param>
		public ListLabel(LlLanguage language)
		{
			Init(language, null, true, null);
		}

		/// <summary>
		/// Creates a new <see cref="ListLabel"/> instance with a certain <see cref="LlLanguage"/> and a bool flag to enable/disable the List &amp; Label callbacks/ events.
		/// </summary>
		/// <param name="language">The language configuration to use for List &amp; Label 11.</param>
		/// <param name="enableCallbacks">If true List &amp; Label calls event handlers. If false the callbacks won't be called at all.</param>
		public ListLabel(LlLanguage language, bool enableCallbacks)
		{
			Init(language, null, enableCallbacks, null);
		}

		/// <summary>
		/// Creates a new <see cref="ListLabel"/> instance with a certain <see cref="LlLanguage"/>, a bool flag to enable/disable the List &amp; Label callbacks/ events and a debug flag.
		/// </summary>
		/// <param name="language">The language configuration to use for List &amp; Label 11.</param>
		/// <param name="enableCallbacks">If true List &amp; Label calls event handlers. If false the callbacks won't be called at all.</param>
		/// <param name="debugLogFilePath">If set a File path for the debug log, automatically enabling debug logging.</param>
		public ListLabel(LlLanguage language, bool enableCallbacks, string debugLogFilePath)
		{
			Init(language, null, enableCallbacks, debugLogFilePath);
		}

		/// <summary>
		/// Creates a new <see cref="ListLabel"/> instance with a defined user interface culture language.
		/// </summary>
		public ListLabel(CultureInfo culture)
		{
			Init(LlLanguage.Default, culture, true, null);
		}

		/// <summary>
		/// Creates a new <see cref="ListLabel"/> instance with a bool flag to enable/disable the List &amp; Label callbacks/ events and a defined user interface culture language.
		/// </summary>
		/// <param name="enableCallbacks">If true List &amp; Label calls event handlers. If false the callbacks won't be called at all.</param>
		/// <param name="culture">a <see cref="CultureInfo"/> to set the inital culture of the user interface.</param>
		public ListLabel(CultureInfo culture, bool enableCallbacks)
		{
			Init(LlLanguage.Default, culture, enableCallbacks, null);
		}

		/// <summary>
		/// Creates a new <see cref="ListLabel"/> instance with a bool flag to enable/disable the List &amp; Label callbacks/ events,
		/// a bool flag to enable/disable the List &amp; Label Debug logging and a defined user interface culture language.
		/// </summary>
		/// <param name="enableCallbacks">If true List &amp; Label calls event handlers. If false the callbacks won't be called at all.</param>
		/// <param name="debugLogFilePath">If set a File path for the debug log, automatically enabling debug logging.</param>
		/// <param name="culture">a <see cref="CultureInfo"/> to set the inital culture of the user interface.</param>
		public ListLabel(CultureInfo culture, bool enableCallbacks, string debugLogFilePath)
		{
			Init(LlLanguage.Default, culture, enableCallbacks, debugLogFilePath);
		}

		/// <summary>
		/// Initialises a new <see cref="ListLabel"/> instance with <see cref="LlLanguage"/> and callback usage.
		/// </summary>
		/// <param name="language">The language configuration to use for List &amp; Label 11.</param>
		/// <param name="culture">Can set the mui language directly. Overrides <paramref name="language"/>.</param>
		/// <param name="enableCallbacks">If true List &amp; Label calls event handlers. If false the callbacks won't be called at all.</param>
		/// <param name="debugLogFilePath">If set a File path for the debug log, automatically enabling debug logging.</param>
		protected void Init(LlLanguage language, CultureInfo culture, bool enableCallbacks, string debugLogFilePath)
		{
			// The core is created first, because the Debug setter and every option call below go
			// through Core.
			m_Core = new LlCore(this);
			Debug = LlDebug.Disabled;

			// An app setting "ListLabel DebugLogFilePath" sets the log file. Logging is enabled
			// only when "ListLabel EnableDebug" is exactly "1".
			string debugLogFile = System.Configuration.ConfigurationManager.AppSettings["ListLabel DebugLogFilePath"];
			if (debugLogFile != null)
				Core.LlSetOptionString(LlOptionString.LogFilePath, debugLogFile);

			// check for debug mode setting
			string debugMode = System.Configuration.ConfigurationManager.AppSettings["ListLabel EnableDebug"];
			if (debugMode != null)
				if (debugMode == "1")
				{
					if (debugLogFile != null)
						Debug = LlDebug.Enabled | LlDebug.LogToFile; 
					else
						Debug = LlDebug.Enabled;
				}

			// check for language configuration setting
			if (language == LlLanguage.Default)
			{
				// The app setting "ListLabel Language" is used only when no language was passed.
				// It is parsed case-insensitively, and an unknown name falls back to Default.
				string strLanguage = System.Configuration.ConfigurationManager.AppSettings["ListLabel Language"];
				if (strLanguage != null)
				{
					try
					{
						language = (LlLanguage) Enum.Parse(typeof(LlLanguage), strLanguage, true);
					}
					catch
					{
						language = LlLanguage.Default;
					}
				}
			}

			// check for debug log file path
			if (debugLogFilePath != null)
			{
				Core.LlSetOptionString(LlOptionString.LogFilePath, debugLogFilePath);
				Debug = LlDebug.Enabled | LlDebug.LogToFile; 
			}

			// init List & Label core
			if (culture != null )
			{
				m_Culture = culture;
				Core.LlJobOpenLCID(culture.LCID);
			}
			else
			{
				m_Language = language;
				Core.LlJobOpen((int) language);
			}

			// The dialog mode must be applied after the job is opened, because it is sent to the
			// engine.
			UpdateDlgboxMode();

			m_EnableCallbacks = enableCallbacks;
			if (m_EnableCallbacks) 
			{
				// The delegate is kept in a field while the native engine holds it as a callback.
				// A delegate known only to unmanaged code could be garbage collected, and the next
				// notification would then call freed memory.
				m_cb = new LlCallbackHandler(GeneralLlCallback);
				Core.LlSetNotificationCallback(m_cb);
				// enable all notifications
				Core.LlSetOption(LlOption.CallbackMask, int.MaxValue);
			}

			m_Fields = new FieldCollection(this);
			m_Variables = new VariableCollection(this);
			m_ChartFields = new ChartFieldCollection(this);
			m_DesignerFunctions = new DesignerFunctionCollection();
			m_DesignerObjects = new DesignerObjectCollection();

			// set default values
			LicensingInfo = "";
			ProjectPassword = "";
			HelpAvailable = true;
			AutoMultipage = true;
			SpaceOptimization = true;
			VarsCaseSensitive = false;
			MaxRTFVersion = 0x0300;
			XlatVarNames = true;
			CreateInfo = true;
			AddVarsToFields = false;
			ConvertCRLF = false;
			DelayTableHeader = true;
			EMFResolution = 0;
			MultipleTableLines = true;
			NewExpressions = LlNewExpressions.Formula;
			NoNoTableCheck = false;
			NoParameterCheck = false;
			OfnDialogExplorer = true;
			SortVariables = true;
			StorageSystem = LlStorageSystem.SingleFile;
			SupportPageBreak = true;
			TableColoring = LlTableColoring.ListLabel;
			UseBarcodeSizes = false;
			UseHostprinter = false;
			InterCharSpacing = false;
			IncludeFontDescent = false;
			UseChartFields = false;
			EnableCallbacks = true;
			Dialog3DText = LlDialog3DText.Texts_2D;
			CompressStorage = true;
			PreviewZoom = 100;
			TabStops = LlTabStop.Delete;
			DialogButtons = LlDialogBitmapButton.Without_Bitmaps;
			DialogFrame = LlDialogFrame.Standard;
			DialogMode = LlDialogMode.Office2003;
			NoPrintJobSupervision = false;
		}
		#endregion

		#region Destruction

		/// <summary>
		/// Finalizes an instance of the <see cref="ListLabel"/> class.
		/// </summary>
		~ListLabel()
		{
			Dispose(false);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		override protected void Dispose(bool disposing)
		{
			// The collections are disposed before the core they were created with.
			if (m_Fields != null)
				m_Fields.Dispose();
			if (m_Variables != null)
				m_Variables.Dispose();
			if (m_ChartFields != null)
				m_ChartFields.Dispose();
			// A Handle of -1 means no job is open, so the core is disposed only when a job exists.
			// The callback is removed first so the engine does not call into a disposed instance.
			if (Core != null)
				if (Core.Handle != -1) 
				{
					if (m_EnableCallbacks) 
						Core.LlSetNotificationCallback(null);
					Core.Dispose();
				}
			base.Dispose(disposing);
			GC.SuppressFinalize(this);
		}
		#endregion

		#region Methods

		/// <summary>
		/// Update the 'ex'-methods available for the designer.
		/// </summary>
		protected internal void UpdateLLXBase()
		{
			// The option is reset to 0 first. When both collections are empty, no interface
			// pointer is left set from an earlier call.
			Core.LlSetOption(LlOption.LLXInterface, 0);
			if (m_DesignerFunctions.Count != 0 || m_DesignerObjects.Count != 0)
			{
				// The engine receives this component's COM IUnknown pointer so it can enumerate
				// the designer functions and objects through IDesignerFunctionEnumeration and
				// IDesignerObjectEnumeration. GetIUnknownForObject adds a reference, and the
				// Release below gives it back.
				IntPtr pUnk = Marshal.GetIUnknownForObject(this);
				Core.LlSetOption(LlOption.LLXInterface, unchecked((int) pUnk)); // This is unsafe for 64 bit systems.
				Marshal.Release(pUnk);
			}
		}

		/// <summary>
		/// Remove the external 'ex'-methods.
		/// </summary>
		protected internal void RemoveLLXBase()
		{
			Core.LlSetOption(LlOption.LLXInterface, 0);
		}

		/// <summary>
		/// This method can be used to convert a System.DateTime into a julian date as expected by List & Label.
		/// </summary>
		protected double DateToJulian(System.DateTime myDate)
		{
			// The day count starts at 1899-12-30, and the time of day is added as a fraction of
			// 86400 seconds. For example, 1900-01-01 12:00 gives 2 + 43200/86400 = 2.5.
			System.DateTime myZero = new DateTime(1899,12,30,0,0,0);
			System.DateTime myDay = new DateTime(myDate.Year,myDate.Month,myDate.Day,0,0,0);
			System.TimeSpan myResult = myDay - myZero;
			System.TimeSpan myTime = myDate - myDay;
			return myResult.TotalDays +
				myTime.TotalSeconds / 86400; // seconds per day
		}

		/// <summary>
		/// This method can be used to convert a julian date to a System.DateTime.
		/// </summary>
		protected DateTime JulianToDate(double myDate)
		{
			// The inverse of DateToJulian: the number counts days from 1899-12-30, with the time
			// of day as the fraction. For example, 2.5 gives 1900-01-01 12:00.
			System.DateTime myZero = new DateTime(1899,12,30,0,0,0);
			System.DateTime myDay = myZero.AddDays(myDate);
			return myDay;
		}
		/// <summary>
		/// Update the dialog settings with the <see cref="ListLabel"/> properties.
		/// </summary>
		protected void UpdateDlgboxMode()
		{
			// The Office modes use base value 10 with UI style 2 or 1. Any other mode uses its own
			// enum value as the base with UI style 0. Frame, 3D text and button flags are then
			// OR-ed into that base.
			int uiStyle;
			int Ofs = 10;
			switch (m_DialogMode)
			{
				case LlDialogMode.Office2003:
					uiStyle = 2;
					break;
				case LlDialogMode.Office2000:
					uiStyle = 1;
					break;
				default:
					uiStyle = 0;
					Ofs = (int)m_DialogMode;
					break;
			}
			Ofs |= (int)m_DialogFrame | (int)m_Dialog3DText | (int)m_DialogButtons;
			Core.LlSetDlgboxMode(Ofs);
			Core.LlSetOption(LlOption.UIStyle, uiStyle);
		}

		// Helper functions for List&Label Callbacks
		private int GetHIWORD(int Value)
		{
			// This extracts bits 16 to 31. For example, 0x00020005 gives 2.
			return ((Value>>16) & 0xffff);
		}

		private int GetLOWORD(int Value)
		{
			// This extracts bits 0 to 15. For example, 0x00020005 gives 5.
			return(Value & 0xffff);
		}
		#endregion
		#region Callback events of List & Label
		#region Callback Function
		/// <summary>
		/// This is the single entry point for all engine notifications. nMsg selects the event, and
		/// lParam is either a pointer to a native structure or a packed value. The returned int
		/// goes back to the engine. Every path that does not return early returns 0.
		/// </summary>
		private int GeneralLlCallback(Int16 nMsg, IntPtr lParam, int lUserParam)
		{
			switch(nMsg) 
			{
				case 0:
				{
					// user object callback
					if (UserObjects.Count > 0 || DrawUserObject != null)
					{
						LlDrawUserObj luo = (LlDrawUserObj)Marshal.PtrToStructure(lParam, typeof(LlDrawUserObj));
						DrawUserObjectEventArgs args = new DrawUserObjectEventArgs(luo);
						if (UserObjects.Contains(args.Name.ToLower()))
						{
							DrawUserObjectHandler e = (DrawUserObjectHandler)UserObjects[args.Name.ToLower()];
							e(this, args);
						}
						else
							OnDrawUserObject(args);
						// The Graphics is flushed before the structure is written back. Drawing
						// done by the handler is then complete before the engine continues.
						args.Graphics.Flush();
						// StructureToPtr copies the handler's changes back into the engine's
						// buffer. The true argument frees any referenced data of the old structure
						// first.
						Marshal.StructureToPtr(args.CallbackData, lParam, true);
						args.Dispose();
					}
					break;
				}
				case 1:
				{
					// user object callback for old user object dialogs
					if (UserObjectsDialogs.Count > 0 || EditUserObject != null )
					{
						LlEditUserObj luo = (LlEditUserObj)Marshal.PtrToStructure(lParam, typeof(LlEditUserObj));
						EditUserObjectEventArgs args = new EditUserObjectEventArgs(luo);
						if (UserObjectsDialogs.Contains(args.Name.ToLower()))
						{
							EditUserObjectHandler e = (EditUserObjectHandler)UserObjectsDialogs[args.Name.ToLower()];
							e(this, args);
						}
						else
							OnEditUserObject(args);
						Marshal.StructureToPtr(args.CallbackData, lParam, true);
					}
					break;
				}
				case 10:
				{
					if (DrawTableLine != null )
					{
						DrawTableLineEventArgs args = new DrawTableLineEventArgs((LlTableLine)(Marshal.PtrToStructure(lParam, typeof(LlTableLine))) );
						this.OnDrawTableLine(args);
						args.Dispose();
					}
					break;
				}
				case 11:
				{
					if (DrawTableField != null )
					{
						DrawTableFieldEventArgs args = new DrawTableFieldEventArgs((LlTableField)(Marshal.PtrToStructure(lParam, typeof(LlTableField))) );
						this.OnDrawTableField(args);
						args.Dispose();
					}
					break;
				}
				case 12: // Evaluate callback
				{
					if (Evaluate != null )
					{
						EvaluateEventArgs args = new EvaluateEventArgs((LlExtFct)(Marshal.PtrToStructure(lParam, typeof(LlExtFct))) );
						this.OnEvaluate(args);
						Marshal.StructureToPtr(args.CallbackData, lParam, true);
					}
					break;
				}
				case 20: // Draw Object
				{
					if (DrawObject != null )
					{
						DrawObjectEventArgs args = new DrawObjectEventArgs((LlObject)(Marshal.PtrToStructure(lParam, typeof(LlObject))) );
						OnDrawObject(args);
						// The hide flag is read before the write-back. It becomes the return
						// value: 1 hides the object, 0 lets it print.
						int iRet = args.HideObject ? 1 : 0;
						Marshal.StructureToPtr(args.CallbackData, lParam, true);
						args.Dispose();
						return iRet;
					}
					break;
				}
				case 21: // Draw Page
				{
					if (DrawPage != null )
					{
						DrawPageEventArgs args = new DrawPageEventArgs((LlPage)(Marshal.PtrToStructure(lParam, typeof(LlPage))) );
						OnDrawPage(args);
						args.Dispose();
					}
					break;
				}
				case 22: // Draw Project
				{
					if(DrawProject != null )
					{
						DrawProjectEventArgs args = new DrawProjectEventArgs((LlProjectStruct)(Marshal.PtrToStructure(lParam, typeof(LlProjectStruct))) );
						OnDrawProject(args);
						args.Dispose();
					}
					break;
				}
				case 30:
				{
					if (ShowHelp != null) 
					{
						// lParam packs two values: the help type in the high word and the help id
						// in the low word.
						ShowHelpEventArgs args = new ShowHelpEventArgs((LlHelpType)GetHIWORD((int)lParam),GetLOWORD((int)lParam), new DesignerWindow());
						this.OnShowHelp(args);
						// Returning 1 tells the engine the handler dealt with the request; 0
						// leaves it to the engine. The same convention applies to SelectMenu and
						// ViewerButtonClicked.
						if (args.IsProcessed)
							return 1;
						else
							return 0;
					}
					break;
				}
				case 31:
				{
					if (EnableMenu != null)
						this.OnEnableMenu(new EnableMenuEventArgs(lParam, new DesignerWindow() ));
					break;
				}
				case 32:
				{
					if (ModifyMenu != null)
						this.OnModifyMenu(new ModifyMenuEventArgs(lParam, new DesignerWindow() ));
					break;
				}
				case 33:
				{
					if (SelectMenu != null) 
					{
						SelectMenuEventArgs args = new SelectMenuEventArgs((int)lParam, new DesignerWindow());
						this.OnSelectMenu(args);
						if (args.IsProcessed)
							return 1;
						else
							return 0;
					}
					break;
				}
				case 34:
				{
					if (ViewerButtonState != null) 
					{
						// lParam packs two values: the button id in the high word and the proposed
						// state in the low word. The state the handler leaves in args.State is
						// returned to the engine.
						ViewerButtonStateEventArgs args = new ViewerButtonStateEventArgs(GetHIWORD((int)lParam), (LlViewerButtonState)GetLOWORD((int)lParam), new ViewerWindow());
						this.OnViewerButtonState(args);
						return (int)args.State;
					}
					break;
				}
				case 38:
				{
					if (ViewerButtonClicked != null) 
					{
						ViewerButtonClickedEventArgs args = new ViewerButtonClickedEventArgs((int)lParam, new ViewerWindow());
						this.OnViewerButtonClicked(args);
						if (args.IsProcessed)
							return 1;
						else
							return 0;
					}
					break;
				}
				case 51:
				{
					if (ExpressionError != null) 
						OnExpressionError(new ExpressionErrorEventArgs(Marshal.PtrToStringAnsi(lParam)));
					break;
				}
				case 35:
				{
					if (VariableHelpText != null)
					{
						VariableHelpTextEventArgs args = new VariableHelpTextEventArgs(Marshal.PtrToStringAnsi(lParam));
						this.OnVariableHelpText(args);
						// The help text is handed over as a pointer to an ANSI string allocated
						// with CoTaskMem and cast to int. The memory is not freed in this method.
						return (int) Marshal.StringToCoTaskMemAnsi(args.HelpText);						
					}
					break;
				}
				case 1000:
				{
					if (FailsFilter != null) 
						OnFailsFilter(new EventArgs());
					break;
				}
				case 37:
				{
					if (InfoMeter != null) 
						OnInfoMeter(new InfoMeterEventArgs((LlMeterInfo)(Marshal.PtrToStructure(lParam, typeof(LlMeterInfo)))));
					break;
				}
				#region Print related
				case 40:
				{
					if (HostPrinter != null)
					{
						HostPrinterEventArgs args = new HostPrinterEventArgs( (LlPrinter)Marshal.PtrToStructure(lParam, typeof(LlPrinter)) );
						OnHostPrinter(args);
						Marshal.StructureToPtr(args.CallbackData, lParam, true);
						// The handler's ResultValue is returned to the engine after the changed
						// printer structure has been written back.
						return(args.ResultValue);
					}
					break;
				}
				case 52:
				{
					if (ChangeDCPropertiesCreate != null)
					{
						ChangeDCPropertiesCreateEventArgs args = new ChangeDCPropertiesCreateEventArgs( (LlPrinter)Marshal.PtrToStructure(lParam, typeof(LlPrinter)) );
						OnChangeDCPropertiesCreate(args);
						Marshal.StructureToPtr(args.CallbackData, lParam, true);
					}
					break;
				}
				case 53:
				{
					if (ChangeDCPropertiesDoc != null)
					{
						ChangeDCPropertiesDocEventArgs args = new ChangeDCPropertiesDocEventArgs( (LlPrinter)Marshal.PtrToStructure(lParam, typeof(LlPrinter)) );
						OnChangeDCPropertiesDoc(args);
						Marshal.StructureToPtr(args.CallbackData, lParam, true);
					}
					break;
				}
				case 54:
				{
					if (ChangeDCPropertiesPage != null)
					{
						ChangeDCPropertiesPageEventArgs args = new ChangeDCPropertiesPageEventArgs( (LlPrinter)Marshal.PtrToStructure(lParam, typeof(LlPrinter)) );
						OnChangeDCPropertiesPage(args);
						Marshal.StructureToPtr(args.CallbackData, lParam, true);
					}
					break;
				}
				case 58:
				{
					if (PrintJobInfo != null)
					{
						PrintJobInfoEventArgs args = new PrintJobInfoEventArgs( (LlPrintJobInfo)Marshal.PtrToStructure(lParam, typeof(LlPrintJobInfo)) );
						OnPrintJobInfo(args);
					}
					break;
				}
					#endregion
			}
			return 0;
		}
		#endregion
		#region Callback Event Functions protected for overloading in derived classes
		/// <summary>
		/// This method raises the DefineVariables event.
		/// </summary>
		protected virtual void OnDefineVariables(DefineElementsEventArgs e) { if (DefineVariables != null) DefineVariables(this,e); }
		/// <summary>
		/// This method raises the DefineFields event.
		/// </summary>
		protected virtual void OnDefineFields(DefineElementsEventArgs e) { if (DefineFields != null) DefineFields(this,e); }
		/// <summary>
		/// This method raises the DefinePrintOptions event.
		/// </summary>
		protected virtual void OnDefinePrintOptions(System.EventArgs e) { if (DefinePrintOptions != null) DefinePrintOptions(this,e); }
		/// <summary>
		/// This method raises the FailsFilter event.
		/// </summary>
		protected virtual void OnFailsFilter(System.EventArgs e) { if (FailsFilter != null) FailsFilter(this,e); }
		/// <summary>
		/// This method raises the DrawUserObject event.
		/// </summary>
		protected virtual void OnDrawUserObject(DrawUserObjectEventArgs e) { if (DrawUserObject != null) DrawUserObject(this,e); }
		/// <summary>
		/// This method raises the EditUserObject event.
		/// </summary>
		protected virtual void OnEditUserObject(EditUserObjectEventArgs e) { if (EditUserObject != null) EditUserObject(this,e); }
		/// <summary>
		/// This method raises the ShowHelp event.
		/// </summary>
		protected virtual void OnShowHelp(ShowHelpEventArgs e) { if (ShowHelp != null) ShowHelp(this,e); }
		/// <summary>
		/// This method raises the EnableMenu event.
		/// </summary>
		protected virtual void OnEnableMenu(EnableMenuEventArgs e) { if (EnableMenu != null) EnableMenu(this,e); }
		/// <summary>
		/// This method raises the ModifyMenu event.
		/// </summary>
		protected virtual void OnModifyMenu(ModifyMenuEventArgs e) { if (ModifyMenu != null) ModifyMenu(this,e); }
		/// <summary>
		/// This method raises the SelectMenu event.
		/// </summary>
		protected virtual void OnSelectMenu(SelectMenuEventArgs e) { if (SelectMenu != null) SelectMenu(this,e); }
		/// <summary>
		/// This method raises the ViewerButtonState event.
		/// </summary>
		protected virtual void OnViewerButtonState(ViewerButtonStateEventArgs e) { if (ViewerButtonState != null) ViewerButtonState(this,e); }
		/// <summary>
		/// This method raises the ViewerButtonClicked event.
		/// </summary>
		protected virtual void OnViewerButtonClicked(ViewerButtonClickedEventArgs e) { if (ViewerButtonClicked != null) ViewerButtonClicked(this,e); }
		/// <summary>
		/// This method raises the VariableHelpText event.
		/// </summary>
		protected virtual void OnVariableHelpText(VariableHelpTextEventArgs e) { if (VariableHelpText != null) VariableHelpText(this,e); }
		/// <summary>
		/// This method raises the ExpressionError event.
		/// </summary>
		protected virtual void OnExpressionError(ExpressionErrorEventArgs e) { if (ExpressionError != null) ExpressionError(this,e); }
		/// <summary>
		/// This method raises the Evaluate event.
		/// </summary>
		protected virtual void OnEvaluate(EvaluateEventArgs e) { if (Evaluate != null) Evaluate(this,e); }
		/// <summary>
		/// This method raises the ChangeDCPropertiesCreate event.
		/// </summary>
		protected virtual void OnChangeDCPropertiesCreate(ChangeDCPropertiesCreateEventArgs e) { if (ChangeDCPropertiesCreate != null) ChangeDCPropertiesCreate(this,e); }
		/// <summary>
		/// This method raises the ChangeDCPropertiesPage event.
		/// </summary>
		protected virtual void OnChangeDCPropertiesPage(ChangeDCPropertiesPageEventArgs e) { if (ChangeDCPropertiesPage != null) ChangeDCPropertiesPage(this,e); }
		/// <summary>
		/// This method raises the ChangeDCPropertiesDoc event.
		/// </summary>
		protected virtual void OnChangeDCPropertiesDoc(ChangeDCPropertiesDocEventArgs e) { if (ChangeDCPropertiesDoc != null) ChangeDCPropertiesDoc(this,e); }
		/// <summary>
		/// This method raises the InfoMeter event.
		/// </summary>
		protected virtual void OnInfoMeter(InfoMeterEventArgs e) { if (InfoMeter != null) InfoMeter(this,e); }
		/// <summary>
		/// This method raises the rarely used <see cref="PrintJobInfo" /> event.
		/// </summary>
		protected virtual void OnPrintJobInfo(PrintJobInfoEventArgs e) { if (PrintJobInfo != null) PrintJobInfo(this,e); }
		/// <summary>
		/// This method raises the DrawTableLine event.
		/// </summary>
		protected virtual void OnDrawTableLine(DrawTableLineEventArgs e) { if (DrawTableLine != null) DrawTableLine(this,e); }
		/// <summary>
		/// This method raises the DrawTableField event.
		/// </summary>
		protected virtual void OnDrawTableField(DrawTableFieldEventArgs e) { if (DrawTableField != null) DrawTableField(this,e); }
		/// <summary>
		/// This method raises the DrawProject event.
		/// </summary>
		protected virtual void OnDrawProject(DrawProjectEventArgs e) { if (DrawProject != null) DrawProject(this,e); }
		/// <summary>
		/// This method raises the DrawPage event.
		/// </summary>
		protected virtual void OnDrawPage(DrawPageEventArgs e) { if (DrawPage != null) DrawPage(this,e); }
		/// <summary>
		/// This method raises the DrawObject event.
		/// </summary>
		protected virtual void OnDrawObject(DrawObjectEventArgs e) { if (DrawObject != null) DrawObject(this,e); }
		/// <summary>
		/// This method raises the HostPrinter event.
		/// </summary>
		protected virtual void OnHostPrinter(HostPrinterEventArgs e) { if (HostPrinter != null) HostPrinter(this,e); }
		/// <summary>
		/// This method raises the AutoDefineVariable event.
		/// </summary>
		protected virtual void OnAutoDefineVariable(AutoDefineElementEventArgs e) { if (AutoDefineVariable != null) AutoDefineVariable(this,e); }
		/// <summary>
		/// This method raises the AutoDefineField event.
		/// </summary>
		protected virtual void OnAutoDefineField(AutoDefineElementEventArgs e) { if (AutoDefineField != null) AutoDefineField(this,e); }
		/// <summary>
		/// This method raises the AutoDefineTable event.
		/// </summary>
		protected virtual void OnAutoDefineTable(AutoDefineDataItemEventArgs e) { if(AutoDefineTable != null) AutoDefineTable(this,e); }
		/// <summary>
		/// This method raises the AutoDefineTableRelation event.
		/// </summary>
		protected virtual void OnAutoDefineTableRelation(AutoDefineDataItemEventArgs e) { if (AutoDefineTableRelation != null) AutoDefineTableRelation(this,e); }
		/// <summary>
		/// This method raises the AutoDefineTableSortOrder event.
		/// </summary>
		protected virtual void OnAutoDefineTableSortOrder(AutoDefineDataItemEventArgs e) { if (AutoDefineTableSortOrder != null) AutoDefineTableSortOrder(this, e); }
		/// <summary>
		/// This method raises the AutoDefineNewLine  event.
		/// </summary>
		protected virtual void OnAutoDefineNewLine(AutoDefineNewLineEventArgs e) { if (AutoDefineNewLine != null) AutoDefineNewLine(this, e); }
		/// <summary>
		/// This method raises the AutoDefineNewPage event.
		/// </summary>
		protected virtual void OnAutoDefineNewPage(AutoDefineNewPageEventArgs e) { if (AutoDefineNewPage != null) AutoDefineNewPage(this, e); }
		#endregion
		#endregion

		#region properties

		[Description("Allows to add custom designer funtions.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[ListLabel.LlCategory(CategoryDesigner)]
		[Editor(typeof(CollectionEditor),typeof(System.Drawing.Design.UITypeEditor))]
		public DesignerFunctionCollection DesignerFunctions
		{
			get {return m_DesignerFunctions;}
		}

		[Description("Allows to add custom designer objects.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[ListLabel.LlCategory(CategoryDesigner)]
		[Editor(typeof(CollectionEditor),typeof(System.Drawing.Design.UITypeEditor))]
		public DesignerObjectCollection DesignerObjects
		{
			get {return m_DesignerObjects;}
		}

		[Description("Set the ListLabelDocument control.")]
		[ListLabel.LlCategory(CategoryPrint)]
		[Editor(typeof(PreviewControlEditor),typeof(System.Drawing.Design.UITypeEditor))]
		public object PreviewControl 
		{
			get 
			{
				return m_PreviewControl;
			}
			set
			{
				m_PreviewControl = value;
			}
		}


		/// <summary>
		/// Access to the internal List & Label core methods.
		/// </summary>
		[Browsable(false)]
		[Description("Access to the internal List & Label core methods.")]
		public LlCore Core
		{
			get 
			{
				return m_Core;
			}
		}

		/// <summary>
		/// Sets your personal license information. Important: Has to be set before redistribution.
		/// </summary>
		[Browsable(true)]
		[ListLabel.LlCategory(CategoryConfigurations)]
		[Description("Sets your personal license information. Important: Has to be set before redistribution."), DefaultValue("")]
		public string LicensingInfo
		{
			get { return m_sLicensingInfo; }
			set 
			{
				// The value is sent to the engine before it is cached, so the cache changes only
				// if the engine call does not throw. The Language setter relies on this cache to
				// restore the value.
				Core.LlSetOptionString(LlOptionString.LicensingInfo, value);
				m_sLicensingInfo = value;
			}
		}

		/// <summary>
		/// Sets a password for encryption of the project files
		/// </summary>
		[Browsable(true)]
		[ListLabel.LlCategory(CategoryConfigurations)]
		[Description("Sets a password for encryption of the project files")]
		[DefaultValue("")]
		public string ProjectPassword
		{
			get { return m_sProjectPassword; }
			set 
			{
				Core.LlSetOptionString(LlOptionString.ProjectPassword, value);
				m_sProjectPassword = value;
			}
		}

		/// <summary>
		/// Access and add fields
		/// </summary>
		[Browsable(false)]
		[Description("Access and add fields")]
		public FieldCollection Fields
		{
			get { return m_Fields; }
		}

		/// <summary>
		/// Access and add variables
		/// </summary>
		[Browsable(false)]
		[Description("Access and add variables")]
		public VariableCollection Variables
		{
			get { return m_Variables; }
		}

		/// <summary>
		/// Access and add chart fields
		/// </summary>
		[Browsable(false)]
		[Description("Access and add chart fields")]
		public ChartFieldCollection ChartFields
		{
			get { return m_ChartFields; }
		}

		/// <summary>
		/// Sets the language for the configuration dialogs.
		/// </summary>
		[ListLabel.LlCategory(CategoryDesigner)]
		[Description("Sets the language for the configuration dialogs.")]
		[DefaultValue(LlLanguage.Default), Localizable(true)]
		public LlLanguage Language 
		{
			get { return m_Language; }
			set
			{
				m_Language = value;

				// close the job and and open it again; the culture given at construction is
				// kept while no language is set
				bool flagOpened = (Core.Handle != -1);
				string licensingInfo = LicensingInfo;
				string projectPassword = ProjectPassword;
				bool helpAvailable = HelpAvailable;
				bool autoMultipage = AutoMultipage;
				bool spaceOptimization = SpaceOptimization;
				bool varsCaseSensitive = VarsCaseSensitive;
				bool xlatVarNames = XlatVarNames;
				bool noPrintJobSupervision = NoPrintJobSupervision;
				bool createInfo = CreateInfo;
				bool addVarsToFields = AddVarsToFields;
				bool convertCRLF = ConvertCRLF;
				bool delayTableHeader = DelayTableHeader;
				int emfResolution = EMFResolution;
				bool multipleTableLines = MultipleTableLines;
				LlNewExpressions newExpressions = NewExpressions;
				bool noNoTableCheck = NoNoTableCheck;
				bool noParameterCheck = NoParameterCheck;
				bool ofnDialogExplorer = OfnDialogExplorer;
				bool sortVariables = SortVariables;
				LlStorageSystem storageSystem = StorageSystem;
				bool supportPageBreak = SupportPageBreak;
				LlTableColoring tableColoring = TableColoring;
				bool useBarcodeSizes = UseBarcodeSizes;
				bool useHostprinter = UseHostprinter;
				bool interCharSpacing = InterCharSpacing;
				bool includeFontDescent = IncludeFontDescent;
				bool useChartFields = UseChartFields;
				bool enableCallbacks = EnableCallbacks;
				LlDialog3DText dialog3DText = Dialog3DText;
				bool compressStorage = CompressStorage;
				int previewZoom = PreviewZoom;
				LlTabStop tabStops = TabStops;
				LlDialogBitmapButton dialogButtons = DialogButtons;
				LlDialogFrame dialogFrame = DialogFrame;
				LlDialogMode dialogMode = DialogMode;

				if (flagOpened)
				{
					// The notification callback is detached before the job is closed, so no
					// notification reaches this instance during the close.
					if (m_EnableCallbacks) Core.LlSetNotificationCallback(null);

					Core.LlJobClose();
				}
				// MaxRtfVersion is set before LlJobOpen. It is the one value written between close
				// and open, and the MaxRTFVersion setter relies on this setter to apply it.
				Core.LlSetOption(LlOption.MaxRtfVersion, m_MaxRTFVersion);
				if (m_Culture != null && Language == LlLanguage.Default)
					Core.LlJobOpenLCID(m_Culture.LCID);
				else
					Core.LlJobOpen((int) Language);

				// Settings are restored only when a job was open before. Otherwise the engine
				// keeps its defaults for the new job.
				if (flagOpened)
				{
					LicensingInfo = licensingInfo;
					ProjectPassword = projectPassword;
					HelpAvailable = helpAvailable;
					AutoMultipage = autoMultipage;
					SpaceOptimization = spaceOptimization;
					VarsCaseSensitive = varsCaseSensitive;
					XlatVarNames = xlatVarNames;
					CreateInfo = createInfo;
					AddVarsToFields = addVarsToFields;
					ConvertCRLF = convertCRLF;
					DelayTableHeader = delayTableHeader;
					EMFResolution = emfResolution;
					MultipleTableLines = multipleTableLines;
					NewExpressions = newExpressions;
					NoNoTableCheck = noNoTableCheck;
					NoParameterCheck = noParameterCheck;
					OfnDialogExplorer = ofnDialogExplorer;
					SortVariables = sortVariables;
					StorageSystem = storageSystem;
					SupportPageBreak = supportPageBreak;
					TableColoring = tableColoring;
					UseBarcodeSizes = useBarcodeSizes;
					UseHostprinter = useHostprinter;
					InterCharSpacing = interCharSpacing;
					IncludeFontDescent = includeFontDescent;
					UseChartFields = useChartFields;
					EnableCallbacks = enableCallbacks;
					Dialog3DText = dialog3DText;
					CompressStorage = compressStorage;
					PreviewZoom = previewZoom;
					TabStops = tabStops;
					DialogButtons = dialogButtons;
					DialogFrame = dialogFrame;
					DialogMode = dialogMode;
					NoPrintJobSupervision = noPrintJobSupervision;
				}
				UpdateDlgboxMode();

				// Debug mode is sent to the engine again for the new job, using the value cached
				// in m_Debug.
				Core.LlSetDebug(m_Debug);

				if (m_EnableCallbacks) 
				{
					// A new delegate is registered after the job is reopened. It stays referenced
					// through m_cb for the same reason as in Init.
					m_cb = new LlCallbackHandler(GeneralLlCallback);
					Core.LlSetNotificationCallback(m_cb);
					// enable all notifications
					Core.LlSetOption(LlOption.CallbackMask, int.MaxValue);
				}
			}
		}

		/// <summary>
		/// Can be used to enable the List &amp; Label callbacks/ events for performance purposes.
		/// </summary>
		[ListLabel.LlCategory(CategoryConfigurations)]
		[DefaultValue(true)]
		[Description("Allows to disable the List & Label callbacks/ events for performance purposes.")]
		public bool EnableCallbacks
		{
			// Only the field is changed here. Callback registration happens in Init and in the
			// Language setter.
			get { return m_EnableCallbacks; }
			set { m_EnableCallbacks = value; }
		}

		/// <summary>
		/// Sets the debug mode. You may link multiple options like "LlDebug.Enabled | LlDebug.LogToFile".
		/// </summary>
		[ListLabel.LlCategory(CategoryConfigurations)]
		[DefaultValue(LlDebug.Disabled)]
		[Description("Sets the debug mode. You may link multiple options like \"LlDebug.Enabled | LlDebug.LogToFile\".")]
		public LlDebug Debug
		{
			get { return m_Debug; }
			set 
			{
				Core.LlSetDebug(value);
				m_Debug = value; 
			}
		}

		/// <summary>
		/// Sets the log file's path if log to file is enabled (Debug = LlDebug.Enabled | LlDebug.LogToFile.
		/// </summary>
		[ListLabel.LlCategory(CategoryConfigurations)]
		[Browsable(false)]
		[Description("Sets the log file's path if log to file is enabled (Debug = LlDebug.Enabled | LlDebug.LogToFile.")]
		public string DebugLogFilePath
		{
			get 
			{ 
				// The getter returns null when the engine call throws.
				try
				{
					return Core.LlGetOptionString(LlOptionString.LogFilePath);
				}
				catch
				{
					return null;
				}
			}
			set 
			{ 
				// Null is passed to the engine as an empty string.
				string path = value != null ? value : "";
				Core.LlSetOptionString(LlOptionString.LogFilePath, path);
			}
		}

		/// <summary>
		/// Determines whether button texts are displayed in 3D-style or not.
		/// </summary>
		[ListLabel.LlCategory(CategoryDesigner)]
		[Description("Determines whether button texts are displayed in 3D-style or not.")]
		[DefaultValue(LlDialog3DText.Texts_2D)]
		public LlDialog3DText Dialog3DText
		{
			get { return m_Dialog3DText; }
			set 
			{
				m_Dialog3DText = value;
				UpdateDlgboxMode();
			}
		}

		/// <summary>
		/// Determines whether button are displayed with bitmaps or not.
		/// </summary>
		[ListLabel.LlCategory(CategoryDesigner)]
		[Description("Determines whether button are displayed with bitmaps or not.")]
		[DefaultValue(LlDialogBitmapButton.Without_Bitmaps)]
		public LlDialogBitmapButton DialogButtons
		{
			get { return m_DialogButtons; }
			set 
			{
				m_DialogButtons = value;
				UpdateDlgboxMode();
			}
		}

		/// <summary>
		/// Sets different frame styles for List & Label dialogs.
		/// </summary>
		[ListLabel.LlCategory(CategoryDesigner)]
		[Description("Sets different frame styles for List & Label dialogs.")]
		[DefaultValue(LlDialogFrame.Standard)]
		public LlDialogFrame DialogFrame
		{
			get { return m_DialogFrame; }
			set 
			{
				m_DialogFrame = value;
				UpdateDlgboxMode();
			}
		}
		/// <summary>
		/// Sets the dialog box style for List & Label (e.g. Office-Style).
		/// </summary>
		[ListLabel.LlCategory(CategoryDesigner)]
		[Description(" Sets the dialog box style for List & Label.")]
		[DefaultValue(LlDialogMode.Office2003)]
		public LlDialogMode DialogMode
		{
			get { return m_DialogMode; }
			set 
			{
				m_DialogMode = value;
				UpdateDlgboxMode();
			}
			
		}

		/// <summary>
		/// If true, variables are also displayed in field select dialogs.
		/// </summary>
		[ListLabel.LlCategory(CategoryDesigner)]
		[Description("If true, variables are also displayed in field select dialogs.")]
		[DefaultValue(false)]
		public bool AddVarsToFields
		{
			// Boolean options are stored in the engine as 0 or 1. Any other value reads back as
			// false.
			get { return Core.LlGetOption(LlOption.AddVarsToFields) == 1; }
			set { Core.LlSetOption(LlOption.AddVarsToFields, Convert.ToInt32(value)); }
		}

		/// <summary>
		/// Page breaks are handled automatically by List & Label. The user is still informed about page breaks.
		/// </summary>
		[ListLabel.LlCategory(CategoryPrint)]
		[DefaultValue(true)]
		[Description("Page breaks are handled automatically by List & Label. The user is still informed about page breaks.")]
		public bool AutoMultipage
		{
			get { return Core.LlGetOption(LlOption.AutoMultiPage) == 1; }
			set { Core.LlSetOption(LlOption.AutoMultiPage, Convert.ToInt32(value)); }
		}

		/// <summary>
		/// The preview files are stored in a compressed format.
		/// </summary>
		[ListLabel.LlCategory(CategoryPreview)]
		[DefaultValue(false)]
		[Description("The preview files are stored in a compressed format.")]
		public bool CompressStorage
		{
			get { return Core.LlGetOption(LlOption.CompressStorage) == 1; }
			set { Core.LlSetOption(LlOption.CompressStorage, Convert.ToInt32(value)); }
		}

		/// <summary>
		/// CR-LF combinations in field and variable contents are changed to LF. This setting prevents doubled line feeds.
		/// </summary>
		[ListLabel.LlCategory(CategoryPrint)]
		[DefaultValue(false)]
		[Description("CR-LF combinations in field and variable contents are changed to LF. This setting prevents doubled line feeds.")]
		public bool ConvertCRLF
		{
			get { return Core.LlGetOption(LlOption.ConvertCRLF) == 1; }
			set { Core.LlSetOption(LlOption.ConvertCRLF, Convert.ToInt32(value)); }
		}

		/// <summary>
		/// If this property is set to TRUE, informations about the creation are being added to the project file. This information contains e.g. the date and List & Label DLL version info.
		/// </summary>
		[ListLabel.LlCategory(CategoryDesigner)]
		[DefaultValue(true)]
		[Description("If this property is set to TRUE, informations about the creation are being added to the project file. This information contains e.g. the date and List & Label DLL version info.")]
		public bool CreateInfo
		{
			get { return Core.LlGetOption(LlOption.SetCreationInfo) == 1; }
			set { Core.LlSetOption(LlOption.SetCreationInfo, Convert.ToInt32(value)); }
		}

		/// <summary>
		/// If this property is set to TRUE the header of a table will only be printed if data for the table is supplied.
		/// </summary>
		[ListLabel.LlCategory(CategoryDesigner)]
		[DefaultValue(true)]
		[Description("If this property is set to TRUE the header of a table will only be printed if data for the table is supplied.")]
		public bool DelayTableHeader
		{
			get { return Core.LlGetOption(LlOption.DelayTableHeader) == 1; }
			set { Core.LlSetOption(LlOption.DelayTableHeader, Convert.ToInt32(value)); }
		}

		/// <summary>
		/// Sets the resolution for the temporary metafile, which is created during print to preview, printer or file, to 1/n mm.
		/// </summary>
		[Description("Sets the resolution for the temporary metafile, which is created during print to preview, printer or file, to 1/n mm."),DefaultValue(0),LlCategory(CategoryPrint)]
		public int EMFResolution
		{
			get { return Core.LlGetOption(LlOption.EmfResolution); }
			set { Core.LlSetOption(LlOption.EmfResolution, value); }
		}

		/// <summary>
		/// Sets the code of the character that is used to divide an expression in multiple lines in the expression wizard. This value might have to be set when using List & Label in foreign languages or character sets.
		/// </summary>
		[Description("Sets the code of the character that is used to divide an expression in multiple lines in the expression wizard. This value might have to be set when using List & Label in foreign languages or character sets."),DefaultValue(164),LlCategory(CategoryRepres)]
		public int ExpressionSeparator
		{
			get { return Core.LlGetOption(LlOption.ExpressionSeparatorRepresentationCode); }
			set { Core.LlSetOption(LlOption.ExpressionSeparatorRepresentationCode, value); }
		}

		/// <summary>
		/// Determines whether to show help buttons or not.
		/// </summary>
		[ListLabel.LlCategory(CategoryDesigner)]
		[Description("Determines whether to show help buttons or not.")]
		[DefaultValue(true)]
		public bool HelpAvailable
		{
			get { return Core.LlGetOption(LlOption.HelpAvailable) == 1; }
			set { Core.LlSetOption(LlOption.HelpAvailable, Convert.ToInt32(value)); }
		}

		/// <summary>
		/// When using fonts with extreme descent the descent is added to the line height.
		/// </summary>
		[ListLabel.LlCategory(CategoryPrint)]
		[Description("When using fonts with extreme descent the descent is added to the line height.")]
		[DefaultValue(false)]
		public bool IncludeFontDescent
		{
			get { return Core.LlGetOption(LlOption.IncludeFontDescent) == 1; }
			set { Core.LlSetOption(LlOption.IncludeFontDescent, Convert.ToInt32(value)); }
		}

		/// <summary>
		/// When using justified text the spacing between the individual characters can be varied. This yields a more harmonic justification.
		/// </summary>
		[ListLabel.LlCategory(CategoryPrint)]
		[Description("When using justified text the spacing between the individual characters can be varied. This yields a more harmonic justification.")]
		[DefaultValue(false)]
		public bool InterCharSpacing
		{
			get { return Core.LlGetOption(LlOption.InterCharSpacing) == 1; }
			set { Core.LlSetOption(LlOption.InterCharSpacing, Convert.ToInt32(value)); }
		}

		/// <summary>
		/// Character code of the character that represents a 'line break lock' in the designer. This value might have to be set when using List & Label in foreign languages or character sets.
		/// </summary>
		[ListLabel.LlCategory(CategoryRepres)]
		[Description("Character code of the character that represents a 'line break lock' in the designer. This value might have to be set when using List & Label in foreign languages or character sets.")]
		[DefaultValue(3)]
		public int LockNextChar
		{
			get { return Core.LlGetOption(LlOption.LockNextCharRepresentationCode); }
			set { Core.LlSetOption(LlOption.LockNextCharRepresentationCode, value); }
		}

		/// <summary>
		///  List & Label uses the Windows RTF control. As there are different versions of this control, List & Label has to know which version to use. With this property you provide the maximum version number for List & Label to use.
		///  HEX0100: Version 1.0
		///  HEX0200: Version 2.0
		/// </summary>
		[Description("List & Label uses the Windows RTF control. As there are different versions of this control, List & Label has to know which version to use. With this property you provide the maximum version number for List & Label to use.\nHEX0100: Version 1.0\nHEX0200: Version 2.0\n")]
		[ListLabel.LlCategory(CategoryPrint)]
		[DefaultValue(0x0300)]
		public int MaxRTFVersion
		{
			get { return m_MaxRTFVersion; }
			set 
			{
				m_MaxRTFVersion = value;
				// Assigning Language to itself runs the close/reopen sequence in the Language
				// setter. That is how the new RTF version reaches the engine.
				Language = Language;
			}
		}

		/// <summary>
		/// Sets the smallest length unit used by List & Label.
		/// </summary>
		[ListLabel.LlCategory(CategoryPrint)]
		[Description("Sets the smallest length unit used by List & Label.")]
		[DefaultValue(LlUnits.Millimeter_1_10)]
		public LlUnits Unit
		{
			get { return (LlUnits)Core.LlGetOption(LlOption.Units); }
			set { Core.LlSetOption(LlOption.Units, (int) value); }
		}

		/// <summary>
		/// Determines whether tables can contain multiple line definitions or not.
		/// </summary>
		[ListLabel.LlCategory(CategoryDesigner)]
		[Description("Determines whether tables can contain multiple line definitions or not.")]
		[DefaultValue(true)]
		public bool MultipleTableLines
		{
			get { return Core.LlGetOption(LlOption.MultipleTableLines) == 1; }
			set { Core.LlSetOption(LlOption.MultipleTableLines, Convert.ToInt32(value)); }
		}

		/// <summary>
		/// Determines what expression mode is used. 
		/// </summary>
		[ListLabel.LlCategory(CategoryDesigner)]
		[Description("Determines what expression mode is used.")]
		[DefaultValue(LlNewExpressions.Formula)]
		public LlNewExpressions NewExpressions
		{
			get { return (LlNewExpressions)Core.LlGetOption(LlOption.NewExpressions); }
			set { Core.LlSetOption(LlOption.NewExpressions, (int) value); }
		}

		/// <summary>
		/// If a LL_PROJECT_TABLE typed project is loaded, List & Label usually checks for a table and returns an error if there is none. If this option is set to TRUE, the check is ommited.
		/// </summary>
		[ListLabel.LlCategory(CategoryPrint)]
		[Description("If a LL_PROJECT_TABLE typed project is loaded, List & Label usually checks for a table and returns an error if there is none. If this option is set to TRUE, the check is ommited.")]
		[DefaultValue(false)]
		public bool NoNoTableCheck
		{
			get { return Core.LlGetOption(LlOption.NoNoTableCheck) == 1; }
			set { Core.LlSetOption(LlOption.NoNoTableCheck, Convert.ToInt32(value)); }
		}

		/// <summary>
		/// List & Label usually checks all function parameters for validity. You may switch off this check by setting this property to TRUE. This can  provide a higher printing speed.
		/// </summary>
		[ListLabel.LlCategory(CategoryPrint)]
		[Description("List & Label usually checks all function parameters for validity. You may switch off this check by setting this property to TRUE. This can  provide a higher printing speed.")]
		[DefaultValue(false)]
		public bool NoParameterCheck
		{
			get { return Core.LlGetOption(LlOption.NoParameterCheck) == 1; }
			set { Core.LlSetOption(LlOption.NoParameterCheck, Convert.ToInt32(value)); }
		}

		/// <summary>
		/// Windows 95 file dialogs (explorer style) are used.
		/// </summary>
		[ListLabel.LlCategory(CategoryDesigner)]
		[Description("Windows 95 file dialogs (explorer style) are used.")]
		[DefaultValue(true)]
		public bool OfnDialogExplorer
		{
			get { return Core.LlGetOption(LlOption.OpenFileDialog_Explorer) == 1; }
			set { Core.LlSetOption(LlOption.OpenFileDialog_Explorer, Convert.ToInt32(value)); }
		}

		/// <summary>
		/// This option is used to select the representation character for the 'phantom space'. A 'phantom space' is used to mark the position in a word where a line break may occur. This value might have to be set when using List & Label in foreign languages or character sets.
		/// </summary>
		[ListLabel.LlCategory(CategoryRepres)]
		[Description("This option is used to select the representation character for the 'phantom space'. A 'phantom space' is used to mark the position in a word where a line break may occur. This value might have to be set when using List & Label in foreign languages or character sets.")]
		[DefaultValue(2)]
		public int PhantomSpace
		{
			get { return Core.LlGetOption(LlOption.PhantomspaceRepresentationCode); }
			set { Core.LlSetOption(LlOption.PhantomspaceRepresentationCode, value); }
		}

		/// <summary>
		/// The dimension and position of the window at the last call of the preview.
		/// </summary>
		[ListLabel.LlCategory(CategoryPreview)]
		[Description("The dimension and position of the window at the last call of the preview.")]
		[DefaultValue(typeof(System.Drawing.Rectangle),"-1,-1,1,1")]
		public Rectangle PreviewRectangle
		{
			get 
			{
				// The rectangle is read from four separate engine options and is not cached here.
				int sX = Core.LlGetOption(LlOption.Preview_RectLeft);
				int sY = Core.LlGetOption(LlOption.Preview_RectTop);
				int sW = Core.LlGetOption(LlOption.Preview_RectWidth);
				int sH = Core.LlGetOption(LlOption.Preview_RectHeight);
				Rectangle rectPreview = new Rectangle(sX, sY, sW, sH);
				return rectPreview; 
			}
			set 
			{
				Core.LlSetOption(LlOption.Preview_RectLeft, value.Left);
				Core.LlSetOption(LlOption.Preview_RectTop, value.Top);
				Core.LlSetOption(LlOption.Preview_RectWidth, value.Width);
				Core.LlSetOption(LlOption.Preview_RectHeight, value.Height);
			}
		}

		/// <summary>
		/// Initial real data preview zoom factor in percents.
		/// </summary>
		[ListLabel.LlCategory(CategoryPreview)]
		[Description("Initial real data preview zoom factor in percents.")]
		[DefaultValue(100)]
		public int PreviewZoom
		{
			get { return Core.LlGetOption(LlOption.Preview_Zoom_Percent); }
			set { Core.LlSetOption(LlOption.Preview_Zoom_Percent, value); }
		}

		/// <summary>
		/// Fields and variables are ordered alphabetically in the selection dialogs.
		/// </summary>
		[ListLabel.LlCategory(CategoryDesigner)]
		[Description("Fields and variables are ordered alphabetically in the selection dialogs.")]
		[DefaultValue(true)]
		public bool SortVariables
		{
			get { return Core.LlGetOption(LlOption.SortVariables) == 1;}
			set { Core.LlSetOption(LlOption.SortVariables, Convert.ToInt32(value)); }
		}

		/// <summary>
		/// If set to TRUE, multiple blanks in text are optimized. The property affects only texts created afterwards.
		/// </summary>
		[ListLabel.LlCategory(CategoryDesigner)]
		[Description("If set to TRUE, multiple blanks in text are optimized. The property affects only texts created afterwards.")]
		[DefaultValue(true)]
		public bool SpaceOptimization
		{
			get { return Core.LlGetOption(LlOption.SpaceOptimization) == 1; }
			set { Core.LlSetOption(LlOption.SpaceOptimization, Convert.ToInt32(value)); }
		}

		/// <summary>
		/// Determines whether the uses the old (multiple files) or new (single file) method to store data for preview.
		/// </summary>
		[ListLabel.LlCategory(CategoryPreview)]
		[Description("Determines whether the uses the old (multiple files) or new (single file) method to store data for preview.")]
		[DefaultValue(LlStorageSystem.SingleFile)]
		public LlStorageSystem StorageSystem
		{
			get { return (LlStorageSystem)Core.LlGetOption(LlOption.StorageSystem); }
			set { Core.LlSetOption(LlOption.StorageSystem, (int) value); }
		}

		/// <summary>
		/// Determines whether the 'page break' check box is shown and can be checked by the user.
		/// </summary>
		[ListLabel.LlCategory(CategoryDesigner)]
		[Description("Determines whether the 'page break' check box is shown and can be checked by the user.")]
		[DefaultValue(true)]
		public bool SupportPageBreak
		{
			get { return Core.LlGetOption(LlOption.SupportPagebreak) == 1; }
			set { Core.LlSetOption(LlOption.SupportPagebreak, Convert.ToInt32(value)); }
		}

		/// <summary>
		/// This property sets the table coloring mode.
		/// </summary>
		[ListLabel.LlCategory(CategoryPrint)]
		[
		Description("This property sets the table coloring mode.")]
		[DefaultValue(LlTableColoring.ListLabel)]
		public LlTableColoring TableColoring
		{
			get { return (LlTableColoring)Core.LlGetOption(LlOption.TableColoring); }
			set { Core.LlSetOption(LlOption.TableColoring, (int) value); }
		}

		/// <summary>
		/// This property sets the char representing the tab.
		/// </summary>
		[Description("This property sets the char representing the tab."), DefaultValue(247), LlCategory(CategoryRepres)]
		public int Tab
		{
			get { return Core.LlGetOption(LlOption.TabRepresentationCode); }
			set { Core.LlSetOption(LlOption.TabRepresentationCode, value); }
		}

		/// <summary>
		/// Determines what to do with tabulators.
		/// </summary>
		[ListLabel.LlCategory(CategoryDesigner)]
		[Description("Determines what to do with tabulators.")]
		[DefaultValue(LlTabStop.Delete)]
		public LlTabStop TabStops
		{
			get { return (LlTabStop)Core.LlGetOption(LlOption.TabStops); }
			set { Core.LlSetOption(LlOption.TabStops, (int) value); }
		}

		/// <summary>
		/// Sets the code of the character that is used to embrace text saved in the project file. Thus this character may not occur in the normal text.This value might have to be set when using List & Label in foreign languages or character sets.
		/// </summary>
		[ListLabel.LlCategory(CategoryRepres)]
		[Description("Sets the code of the character that is used to embrace text saved in the project file. Thus this character may not occur in the normal text.This value might have to be set when using List & Label in foreign languages or character sets.")]
		[DefaultValue(1)]
		public int TextQuote
		{
			get { return Core.LlGetOption(LlOption.TextquoteRepresentationCode); }
			set { Core.LlSetOption(LlOption.TextquoteRepresentationCode, value); }
		}

		/// <summary>
		/// If this Proberty is set to TRUE, the sizes of the barcode bars are printed according to the respective standard.
		/// </summary>
		[ListLabel.LlCategory(CategoryDesigner)]
		[Description("If this Proberty is set to TRUE, the sizes of the barcode bars are printed according to the respective standard.")]
		[DefaultValue(false)]
		public bool UseBarcodeSizes
		{
			get { return Core.LlGetOption(LlOption.UseBarcodeSizes) == 1; }
			set { Core.LlSetOption(LlOption.UseBarcodeSizes, Convert.ToInt32(value)); }
		}

		/// <summary>
		/// If this Property is set to TRUE, the data is supplied to charting objects via the Chart-API. If set to NO, chart objects and table objects are sharing the same data.
		/// </summary>
		[ListLabel.LlCategory(CategoryDesigner)]
		[Description("If this Property is set to TRUE, the data is supplied to charting objects via the Chart-API. If set to NO, chart objects and table objects are sharing the same data.")]
		[DefaultValue(false)]
		public bool UseChartFields
		{
			get { return Core.LlGetOption(LlOption.UseChartFields) == 1; }
			set { Core.LlSetOption(LlOption.UseChartFields, Convert.ToInt32(value)); }
		}

		/// <summary>
		/// Enables the host application to offer its own printer DC and override the List & Label printing managment in this way. If this option is set to TRUE, the Hostprinter event is triggered.
		/// </summary>
		[ListLabel.LlCategory(CategoryPrint)]
		[Description("Enables the host application to offer its own printer DC and override the List & Label printing managment in this way. If this option is set to TRUE, the Hostprinter event is triggered.")]
		[DefaultValue(false)]
		public bool UseHostprinter
		{
			get { return Core.LlGetOption(LlOption.UseHostprinter) == 1; }
			set { Core.LlSetOption(LlOption.UseHostprinter, Convert.ToInt32(value)); }
		}

		/// <summary>
		/// If set to TRUE, variable and field names are treated case sensitive.
		/// </summary>
		[ListLabel.LlCategory(CategoryDesigner)]
		[Description("If set to TRUE, variable and field names are treated case sensitive.")]
		[DefaultValue(false)]
		public bool VarsCaseSensitive
		{
			get { return Core.LlGetOption(LlOption.VarsCaseSensitive) == 1; }
			set { Core.LlSetOption(LlOption.VarsCaseSensitive, Convert.ToInt32(value)); }
		}

		/// <summary>
		/// Symbol-characters in variable- and fieldnames are transformed automatically to underscores "_".
		/// </summary>
		[ListLabel.LlCategory(CategoryDesigner)]
		[Description("Symbol-characters in variable- and fieldnames are transformed automatically to underscores \"_\".")]
		[DefaultValue(true)]
		public bool XlatVarNames
		{
			get { return Core.LlGetOption(LlOption.XlatVarnames) == 1; }
			set { Core.LlSetOption(LlOption.XlatVarnames, Convert.ToInt32(value)); }
		}

		/// <summary>
		/// Suppress spooler supervision for print out. 
		/// </summary>
		[Description("Suppress spooler supervision for print out.")]
		[DefaultValue(false)]
		[ListLabel.LlCategory(CategoryPrint)]
		public bool NoPrintJobSupervision 
		{
			get { return Core.LlGetOption(LlOption.NoPrintJobSupervision) == 1; }
			set { Core.LlSetOption(LlOption.NoPrintJobSupervision, Convert.ToInt32(value)); }
		}

		/// <summary>
		/// Can be used to enable the legacy databinding mode. Compatibility option only.
		/// </summary>
		[Browsable(true)]
		[Description("Can be used to enable the legacy databinding mode. Compatibility option only.")]
		[ListLabel.LlCategory(CategoryData)]
		[DefaultValue(true)]
		public bool AdvancedDataBinding
		{
			get {return m_bAdvancedDataBinding;}
			set {m_bAdvancedDataBinding = value;}
		}

		/// <summary>
		/// Export options hashtable.
		/// </summary>
		[Browsable(false)]
		[Description("Export options hashtable.")]
		[ListLabel.LlCategory(CategoryData)]
		public Hashtable ExportOptions
		{
			get {return m_ExportOptions;}
		}

		#region Internally used

		private int PrintDataView(DataView view, int Level, int CurrentTableNo, string sPrintBoxInfo)
		{
			int iRet = 0;
			if (view.Count != 0)
			{
				// Each root table gets an equal share of the progress bar. With 3 root tables
				// percBase is 33. For table 2, record 5 of 10, perc is 33 * 1 + ToInt32(16.5) = 33
				// + 16 = 49, because ToInt32 rounds half to even.
				int percBase = Convert.ToInt32(100 / Core.LlPrintDbGetRootTableCount());

				int RecordCount = view.Count;
				System.Collections.IEnumerator viewEnumerator = view.GetEnumerator();
				viewEnumerator.Reset();
				int iRecord = 0;
				while (viewEnumerator.MoveNext())
				{
					System.Data.DataRowView myRow = (System.Data.DataRowView)viewEnumerator.Current;

					DefineData(myRow.Row, Level);

					// Progress is reported only for root-level rows. Child tables would otherwise
					// make the bar jump.
					if (Level == 0)
					{
						int perc = percBase * (CurrentTableNo -1)  + Convert.ToInt32(iRecord/(double)RecordCount * percBase);

						Core.LlPrintSetBoxText(sPrintBoxInfo, perc);

					}

					OnAutoDefineNewLine(new AutoDefineNewLineEventArgs(false));

					iRet = Core.LlPrintFields();

					// -998 from LlPrintFields means the page is full. The page event fires,
					// LlPrint starts a new page, the line event fires again, and the same row is
					// printed again. This repeats until the row fits.
					while (iRet == -998)
					{
						OnAutoDefineNewPage(new AutoDefineNewPageEventArgs(false));
						Core.LlPrint();
						OnAutoDefineNewLine(new AutoDefineNewLineEventArgs(false));
						iRet = Core.LlPrintFields();
					}
					// Stop walking rows once the start page has passed the last page of the
					// requested page range.
					if (Core.LlPrintGetOption(LlPrintOption.StartPage) > Core.LlPrintGetOption(LlPrintOption.LastPage)) break;

					//recursion
					while (iRet == -996)
					{
						DataView childView = myRow.CreateChildView(m_oDataSet.Relations[Core.LlPrintDbGetCurrentTableRelation()]);
						if (childView == null)
							LLException.CheckReturn(-55);

						// When a DataViewManager is bound, its row filter for the child table is
						// applied, so child rows are filtered the same way as the root tables.
						if (m_oDataViewManager != null)
							childView.RowFilter = m_oDataViewManager.DataViewSettings[childView.Table.TableName].RowFilter;

						string childSort = Core.LlPrintDbGetCurrentTableSortOrder();
						if (childSort != null && childSort.Length != 0)
							childView.Sort = childSort;

						iRet = PrintDataView(childView, Level +1, 0, sPrintBoxInfo); // neues Recursion Level
					}

					iRecord++;
					if (iRecord > RecordCount) break;
				}

			}

			// The table is always closed with LlPrintFieldsEnd, even when the view is empty. -998
			// here means the table footer needs another page, so the page event fires and the call
			// is repeated.
			iRet = Core.LlPrintFieldsEnd();
			while (iRet == -998) 
			{
				OnAutoDefineNewPage(new AutoDefineNewPageEventArgs(false));
				iRet = Core.LlPrintFieldsEnd();
			}
			return iRet;
		}

		/// <summary>
		/// Handles the databinding for the Designer, since the DataBinding for the Print Command needs more adjustments.
		/// </summary>
		private void DefineData(DataRow Row, int Level)
		{
			DefineData(Row, String.Empty, Level, 0);
		}

		private void DefineData(DataRow Row, string Prefix, int Level, int RecursionLevel)
		{
			// The visited-relation list is cleared only at the top call. Each relation is followed
			// once per row, which stops endless recursion when relations form a cycle.
			if (RecursionLevel == 0)
				m_VisitedRelations.Clear();

			// A row is declared only when a prefix is given or the project uses some name starting
			// with the table name. This is checked with a "*" wildcard through LlPrintIsFieldUsed
			// and LlPrintIsVariableUsed.
			if ((Prefix!=null && Prefix.Length > 0) ||
				(Core.LlPrintIsFieldUsed(Row.Table.TableName + "*") || Core.LlPrintIsVariableUsed(Row.Table.TableName + "*")))
			{
				// Level 0 rows become variables only when AutoMasterMode is AsVariables. All other
				// rows become fields.
				if (Level != 0 || (Level == 0 && this.AutoMasterMode != LlAutoMasterMode.AsVariables))
				{
					if (Prefix == null || Prefix.Length == 0)
						this.Fields.AddFromDataRow(Row, this.AutoDefineField);
					else
						this.Fields.AddFromDataRow(Row, Prefix, this.AutoDefineField);
				}
				else if (Level == 0 && this.AutoMasterMode == LlAutoMasterMode.AsVariables)
				{
					if (Prefix == null || Prefix.Length == 0)
						this.Variables.AddFromDataRow(Row, this.AutoDefineVariable);
					else
						this.Variables.AddFromDataRow(Row, Prefix, this.AutoDefineVariable);
				}


				foreach (System.Data.DataRelation relation in m_oDataSet.Relations)
				{
					if (Row.Table.TableName == relation.ChildTable.TableName)
					{
						string fullRelationName = relation.ChildTable.TableName + "." + relation.ChildColumns[0].ColumnName + "@" + relation.ParentTable.TableName + "." + relation.ParentColumns[0].ColumnName;
						if (!m_VisitedRelations.Contains(fullRelationName))
						{
							m_VisitedRelations.Add(fullRelationName);
							string sPrefix;
							if (Prefix == null || Prefix.Length == 0)
								sPrefix = fullRelationName + ":";
							else if (!Prefix.EndsWith(":"))
								sPrefix = Prefix + "." + relation.ChildColumns[0].ColumnName + "@" + relation.ParentTable.TableName + "." + relation.ParentColumns[0].ColumnName + ":";
							else
								sPrefix = Prefix + relation.ChildTable.TableName + "." + relation.ChildColumns[0].ColumnName + "@" + relation.ParentTable.TableName + "." + relation.ParentColumns[0].ColumnName + ":";



							// A parent is followed only when the project uses some name under that
							// prefix. This keeps unused parent tables from being declared.
							if (Core.LlPrintIsFieldUsed(sPrefix + "*") || Core.LlPrintIsVariableUsed(sPrefix + "*"))
							{
								DataRow PRow = Row.GetParentRow(relation);
								// When the row has no parent, an empty row with the parent's
								// schema is used, so the parent's names are still declared to the
								// engine.
								if (null == PRow)
									PRow = GetSchemaRow(relation.ParentTable);
								DefineData(PRow, sPrefix, Level, RecursionLevel + 1);
							}
						}
					}	
				}
			}
		}

		/// <summary>
		/// Returns a data this only has a column structure derived from the given data table.
		/// </summary>
		/// <param name="dt">The data table to create a schema from.</param>
		/// <returns>New System.Data.DataRow instance with a schema to access column names.</returns>
		protected DataRow GetSchemaRow(DataTable dt)
		{
			// NewRow only creates a detached row with the table's columns. The table's data is not
			// changed.
			return dt.NewRow();
		}

		/// <summary>
		/// The DataSet's structure is passed to List & Label in AutoDesign mode.
		/// Derived classes can override this methods to pass table, columns or relations to List &amp; Label 
		/// in an own preferred way.
		/// </summary>
		protected virtual void PassDataStructure()
		{
			Core.LlDbAddTable(null);
			// A DataViewManager supplies both the DataSet and the per-table row filters. A plain
			// DataSet leaves m_oDataViewManager unchanged.
			if (this.DataSource is DataViewManager)
			{
				DataViewManager dvm = this.DataSource as DataViewManager;
				m_oDataSet = dvm.DataSet;
				m_oDataViewManager = dvm;
			}
			else if (this.DataSource is DataSet) m_oDataSet = this.DataSource as DataSet;
				

			
			// if no Datamember (TableName) is specified, the composition (Tables and Relations) is passed to List & Label
			if ((this.DataMember == null) || (this.DataMember.Length == 0))
			{
				foreach (DataTable dt in m_oDataSet.Tables) 
				{	
					AutoDefineDataItemEventArgs args1 = new AutoDefineDataItemEventArgs(dt.TableName, dt.TableName,"");
					OnAutoDefineTable(args1);
					if (args1.Suppress == false) 
					{
						Core.LlDbAddTable(dt.TableName, args1.DisplayName);
						if (this.m_oDataViewManager == null)
						{
							// The first row of the (filtered) view serves as sample data. An empty
							// table falls back to a schema row, so the column names are still
							// declared.
							if (dt.Rows.Count != 0)
							{
								
								DefineData(dt.DefaultView[0].Row, 1);
							}
							else
							{
								DefineData(GetSchemaRow(dt), 1);
							}
						}
						else
						{
							DataView dv = m_oDataViewManager.CreateDataView(dt);
							if (dv.Count != 0)
							{
								DefineData(dv[0].Row, 1);
							}
							else
							{
								DefineData(GetSchemaRow(dv.Table), 1);
							}
						}
						foreach (DataColumn dc in dt.Columns)
						{
							// Each column offers two sort orders to the designer: "Col ASC" shown
							// as "Col [+]" and "Col DESC" shown as "Col [-]". Handlers may rename
							// either one or suppress it.
							AutoDefineDataItemEventArgs args2 = new AutoDefineDataItemEventArgs(dt.TableName, dc.ColumnName + " ASC", dc.ColumnName + " [+]");
							OnAutoDefineTableSortOrder(args2);
							if (args2.Suppress == false) 
								Core.LlDbAddTableSortOrder(dt.TableName, args2.Name, args2.DisplayName);

							AutoDefineDataItemEventArgs args3 = new AutoDefineDataItemEventArgs(dt.TableName, dc.ColumnName + " DESC", dc.ColumnName + " [-]");
							OnAutoDefineTableSortOrder(args3);
							if (args3.Suppress == false)
								Core.LlDbAddTableSortOrder(dt.TableName, args3.Name, args3.DisplayName);
						}
					}
				}
				foreach (DataRelation dr in m_oDataSet.Relations)
				{
					AutoDefineDataItemEventArgs args4 = new AutoDefineDataItemEventArgs("", dr.RelationName,"");
					OnAutoDefineTableRelation(args4);
					if (args4.Suppress == false) 
						Core.LlDbAddTableRelation(dr.ChildTable.TableName, dr.ParentTable.TableName, dr.RelationName, args4.DisplayName);
				}
			}
			// a Datamember (TableName) is specified, the recursive composition of the table and it's relations is passed to List & Label
			else
			{	
				if (m_oDataSet.Tables[this.DataMember] == null)
					LLException.CheckReturn(-55);
				AutoDefineDataItemEventArgs args1 = new AutoDefineDataItemEventArgs(this.DataMember, this.DataMember,"");
				OnAutoDefineTable(args1);
				if (args1.Suppress == false) 
				{
					Core.LlDbAddTable(this.DataMember, args1.DisplayName);

					// In AsVariables mode the DataMember table is made the master table, so its
					// row is supplied as variables.
					if (this.AutoMasterMode == LlAutoMasterMode.AsVariables)
						Core.LlDbSetMasterTable(this.DataMember);

					DataTable dt = m_oDataSet.Tables[DataMember];
					
					if (this.m_oDataViewManager == null)
					{
						if (dt.DefaultView.Count != 0)
						{
							DefineData(dt.DefaultView[0].Row, 0);
						}
						else
						{
							DefineData(GetSchemaRow(dt), 0);
						}

					}
					else
					{
						DataView dv = m_oDataViewManager.CreateDataView(dt);
						if (dv.Count != 0)
						{
							DefineData(dv[0].Row, 0);
						}
						else
						{
							DefineData(GetSchemaRow(dv.Table), 0);
						}

					}
					
					foreach (DataColumn dc in dt.Columns)
					{
						AutoDefineDataItemEventArgs args2 = new AutoDefineDataItemEventArgs(dt.TableName, dc.ColumnName + " ASC", dc.ColumnName + " [+]");
						OnAutoDefineTableSortOrder(args2);
						if (args2.Suppress == false) 
							Core.LlDbAddTableSortOrder(dt.TableName, args2.Name, args2.DisplayName);

						AutoDefineDataItemEventArgs args3 = new AutoDefineDataItemEventArgs(dt.TableName, dc.ColumnName + " DESC", dc.ColumnName + " [-]");
						OnAutoDefineTableSortOrder(args3);
						if (args3.Suppress == false)
							Core.LlDbAddTableSortOrder(dt.TableName, args3.Name, args3.DisplayName);

					}
				}
				// give child tables' structure
				DefineChildTables(m_oDataSet.Tables[DataMember]);
			}
		}

		/// <summary>
		/// Defines all child tables of a table previously defined via DefineData.
		/// </summary>
		protected virtual void DefineChildTables(DataTable dt)
		{
			// A child table reached by several relations from the same parent is declared only
			// once per parent.
			ArrayList arrChildTablesPassed = new ArrayList();
			foreach (DataRelation relation in dt.ChildRelations)
			{
				if (!(arrChildTablesPassed.Contains(relation.ChildTable.TableName)))
				{
					arrChildTablesPassed.Add(relation.ChildTable.TableName);

					AutoDefineDataItemEventArgs args1 = new AutoDefineDataItemEventArgs(relation.ChildTable.TableName, relation.ChildTable.TableName,"");
					OnAutoDefineTable(args1);
					if (args1.Suppress == false) 
					{
						Core.LlDbAddTable(relation.ChildTable.TableName, args1.DisplayName);
						if (m_oDataViewManager == null)
						{
							if (relation.ChildTable.DefaultView.Count != 0)
							{
								DefineData(relation.ChildTable.DefaultView[0].Row, 1);
							}
							else
							{
								DefineData(GetSchemaRow(relation.ChildTable), 1);
							}

						}
						else
						{
							DataTable childTable = relation.ChildTable;
							DataView dv = m_oDataViewManager.CreateDataView(childTable);
							if (dv.Count != 0)
							{
								DefineData(dv[0].Row, 1);
							}
							else
							{
								DefineData(GetSchemaRow(dv.Table), 1);
							}

						}
						foreach (DataColumn dc in relation.ChildTable.Columns)
						{
							AutoDefineDataItemEventArgs args2 = new AutoDefineDataItemEventArgs(relation.ChildTable.TableName, dc.ColumnName + " ASC", dc.ColumnName + " [+]");
							OnAutoDefineTableSortOrder(args2);
							if (args2.Suppress == false) 
								Core.LlDbAddTableSortOrder(relation.ChildTable.TableName, args2.Name, args2.DisplayName);

							AutoDefineDataItemEventArgs args3 = new AutoDefineDataItemEventArgs(relation.ChildTable.TableName, dc.ColumnName + " DESC", dc.ColumnName + " [-]");
							OnAutoDefineTableSortOrder(args3);
							if (args3.Suppress == false)
								Core.LlDbAddTableSortOrder(relation.ChildTable.TableName, args3.Name, args3.DisplayName);
						}
						AutoDefineDataItemEventArgs args4 = new AutoDefineDataItemEventArgs("", relation.RelationName,"");
						OnAutoDefineTableRelation(args4);
						if (args4.Suppress == false) 
							Core.LlDbAddTableRelation(relation.ChildTable.TableName, relation.ParentTable.TableName, relation.RelationName, args4.DisplayName);

						// A relation of the table to itself is declared, but not followed: this
						// loop already walks that table's child relations.
						if (relation.ChildTable != dt)
							DefineChildTables(m_oDataSet.Tables[relation.ChildTable.TableName]);
					}
				}
			}
		}

		/// <summary>
		/// This method is called if advanced data binding (with any dataset object) is used.
		/// </summary>
		protected virtual void AdvancedAutoDesign(string designerTitle, LlProject projectType, string projectFile, bool showFileSelect)
		{
			// The data structure is passed before the file dialog and before the designer opens,
			// so the designer shows every table, relation and sort order.
			PassDataStructure();

			string chosenFile = projectFile;
			if (showFileSelect)	Core.LlSelectFileDlgTitleEx((IntPtr)GetActiveWindow(), designerTitle, projectType, ref chosenFile);

			OnAutoDefineNewPage(new AutoDefineNewPageEventArgs(true));
			OnAutoDefineNewLine(new AutoDefineNewLineEventArgs(true));

			// The designer always opens as a List project here, whatever projectType says.
			Core.LlDefineLayout((IntPtr)GetActiveWindow(), designerTitle, LlProject.List, chosenFile);
		}

		/// <summary>
		/// This method is called if advanced data binding (with any dataset object) is used.
		/// </summary>
		protected virtual void AdvancedAutoPrint(string projectFile, bool showFileSelect, LlPrintMode printMode, LlBoxType boxType, IntPtr windowHandle, string dialogTitle, bool showPrintOptions, string tempPath)
		{
			bool displayPreview = (printMode == LlPrintMode.Preview);

			int rootRecordCount = 0;

			if (tempPath != null)
				Core.LlPreviewSetTempPath(tempPath);

			// The same resolution of DataSet and DataViewManager as in PassDataStructure.
			// PrintDataView needs m_oDataSet before any table is printed.
			if (this.DataSource is DataViewManager)
			{
				DataViewManager dvm = this.DataSource as DataViewManager;
				m_oDataSet = dvm.DataSet;
				m_oDataViewManager = dvm;
			}
			else if (this.DataSource is DataSet) 
				m_oDataSet = this.DataSource as DataSet;
			

			// Before a PreviewControl run, the control's old document is disposed or its file name
			// cleared, so it never shows stale preview data.
			if (printMode == LlPrintMode.PreviewControl)
			{
				System.Windows.Forms.PrintPreviewControl pr = PreviewControl as System.Windows.Forms.PrintPreviewControl;
				if (pr != null)
				{
					if (pr.Document != null)
						pr.Document.Dispose();
				}
				else
				{
					ListLabelPreviewControl pr2 = PreviewControl as ListLabelPreviewControl;
					if (null != pr2)
					{
						pr2.FileName = "";
					}
				}
			}

			string chosenFile = projectFile;
			bool masterAsVars = this.AutoMasterMode == LlAutoMasterMode.AsVariables;
			int recordCounter = 0;
			DataTable masterTable = null;
			DataRowView masterRow = null;

			System.Collections.IEnumerator masterTableEnumerator = null;
			if (this.DataMember != null && this.DataMember.Length != 0)
			{
				masterTable = m_oDataSet.Tables[this.DataMember];
				if (this.m_oDataViewManager == null)
				{
					masterTableEnumerator = masterTable.DefaultView.GetEnumerator();
					rootRecordCount = masterTable.Rows.Count;
				}
				else
				{
					DataView dv = m_oDataViewManager.CreateDataView(masterTable);
					masterTableEnumerator = dv.GetEnumerator();
					rootRecordCount = dv.Count;
				}
			}

			if (showFileSelect)
			{
				Core.LlSelectFileDlgTitleEx((IntPtr)GetActiveWindow(), dialogTitle, LlProject.List, ref chosenFile);
			}
			// The chosen file is recorded as pending before printing starts, after the file dialog
			// may have changed it.
			m_Core.FileNamePendingPrint = chosenFile;	// fix to set pending print file name

			PassDataStructure();

			OnAutoDefineNewPage(new AutoDefineNewPageEventArgs(true));
			OnAutoDefineNewLine(new AutoDefineNewLineEventArgs(true));


			Core.LlPrintWithBoxStart(LlProject.List, chosenFile, printMode, boxType, (IntPtr)GetActiveWindow(), dialogTitle);

			// Export options are applied after LlPrintWithBoxStart, so they belong to the job that
			// was just started.
			SetExportOptions();

			OnDefinePrintOptions(System.EventArgs.Empty);	
			if (showPrintOptions)
			{
				Core.LlPrintSetOption(LlPrintOption.Dialog_OnlyPrinterCopies, 1);
				Core.LlPrintOptionsDialog((IntPtr)GetActiveWindow(), dialogTitle);
				// When the options dialog is shown, the destination picked there decides whether
				// the preview is displayed. Value 2 means preview. PreviewControl mode keeps its
				// own handling.
				if (printMode != LlPrintMode.PreviewControl)
					displayPreview = (Core.LlPrintGetOption(LlPrintOption.Dialog_Destination) == 2);
			}
			
			string printPrinter = string.Empty;
			string printPort = string.Empty;
			Core.LlPrintGetPrinterInfo(ref printPrinter, ref printPort);
			
			string sPrintBoxInfo;
			if (dialogTitle == null || dialogTitle.Length == 0)
				sPrintBoxInfo = printPrinter;
			else
				sPrintBoxInfo = dialogTitle;

			if (displayPreview || (printMode == LlPrintMode.PreviewControl))
			{
				Core.LlPreviewSetTempPath(tempPath);
			}

    

			//we've got a master table to consider!
			if (masterAsVars)
			{
				// AsVariables needs a DataMember, because the master rows come from that table. It
				// also needs at least one row.
				if (masterTableEnumerator == null)
					throw new LL_NoData_Exception("Please choose a data member when setting AutoMasterMode to AsVariables.");

				//go to first row
				masterTableEnumerator.Reset();
				if (!masterTableEnumerator.MoveNext())
					throw new LL_NoData_Exception("Database contains no data or is not accessible.");
				
				masterRow = (DataRowView) masterTableEnumerator.Current;	
				DefineData(masterRow.Row, 0);
			}


			// When the master is printed as variables, root tables are passed to PrintDataView as
			// level 1, so DefineData declares their rows as fields and not as variables.
			int iRecord = masterAsVars ? 1 : 0;
			OnAutoDefineNewPage(new AutoDefineNewPageEventArgs(false));
			// LlPrint returning false means a new page is needed before the variables fit. The
			// page event fires and LlPrint is called again.
			while (!Core.LlPrint())
				OnAutoDefineNewPage(new AutoDefineNewPageEventArgs(false));

			// The outer loop runs once per master row in AsVariables mode, and only once
			// otherwise. It also stops when the page range is exhausted.
			while (Core.LlPrintGetOption(LlPrintOption.StartPage) <= Core.LlPrintGetOption(LlPrintOption.LastPage))
			{
				DataTable dt;
				DataView tableView;
				//start with root tables
				int CurrentTableNo = 0;

				if (Core.LlPrintDbGetRootTableCount() != 0)
				{
					do
					{
						dt = m_oDataSet.Tables[Core.LlPrintDbGetCurrentTable()];
						if (dt == null) LLException.CheckReturn(-55);
						
						// A root table reached through a relation from the master is limited to
						// that master row's children, using the relation the engine names.
						if (masterAsVars && Core.LlPrintDbGetCurrentTableRelation() != string.Empty)
						{
							tableView = masterRow.CreateChildView(m_oDataSet.Relations[Core.LlPrintDbGetCurrentTableRelation()]);
							if (tableView == null)
								LLException.CheckReturn(-55);

							if (m_oDataViewManager != null)
								tableView.RowFilter = m_oDataViewManager.DataViewSettings[tableView.Table.TableName].RowFilter;

						}
						else if (m_oDataViewManager == null)
						{
							tableView = dt.DefaultView;
						}
						else
						{
							tableView = m_oDataViewManager.CreateDataView(dt);
						}
						
						string sort = Core.LlPrintDbGetCurrentTableSortOrder();
						if (sort != null && sort.Length != 0)
							tableView.Sort = sort;

						CurrentTableNo++;
					}    
					while (PrintDataView(tableView, iRecord, CurrentTableNo, sPrintBoxInfo) == -996); // -996 => Table contains lines  
				}

				if (!masterAsVars)
				{
					break;
				}
				recordCounter++;
				// The loop stops at the end of the master rows or once recordCounter exceeds the
				// row count.
				if (!masterTableEnumerator.MoveNext() || recordCounter > rootRecordCount) 
					break;
				else
				{
					masterRow = (DataRowView) masterTableEnumerator.Current;

					// Progress counts master rows. For example, row 3 of 12 gives ToInt32(0.25 *
					// 100) = 25.
					int perc = Convert.ToInt32(recordCounter/(double)rootRecordCount * 100);
					Core.LlPrintSetBoxText(sPrintBoxInfo, perc);

					// The project state is reset before the next master row is defined. Each
					// master row then starts its own report section with fresh variables.
					Core.LlPrintResetProjectState();
					DefineData(masterRow.Row, 0);
				
					OnAutoDefineNewPage(new AutoDefineNewPageEventArgs(false));
					while (!Core.LlPrint())
						OnAutoDefineNewPage(new AutoDefineNewPageEventArgs(false));
				}
			}

			Core.LlPrintEnd(0);
			if (displayPreview)
			{
				Core.LlPreviewDisplay(chosenFile, tempPath, (IntPtr)GetActiveWindow());
				Core.LlPreviewDeleteFiles(chosenFile, tempPath);
			}
			if (printMode == LlPrintMode.PreviewControl)
			{
				// The preview file carries the project's name with the extension ".ll". When a
				// temp path is given, it lies in that folder. For example, "C:\r\a.lst" with temp
				// path "C:\t" gives "C:\t\a.ll".
				string myProjectFile = System.IO.Path.ChangeExtension(chosenFile,".ll");
				if (tempPath != "")
				{
					string pureFile = System.IO.Path.GetFileName(myProjectFile);
					myProjectFile = System.IO.Path.Combine(tempPath, pureFile);
				}

				// Any of four control types may receive the finished preview. Each is checked
				// separately.
				if (PreviewControl != null)
				{
					System.Windows.Forms.PrintPreviewControl pr = PreviewControl as System.Windows.Forms.PrintPreviewControl;
					if (pr != null)
					{
						pr.Document = new ListLabelDocument(new PreviewFile(myProjectFile, true));
					}
					System.Windows.Forms.PrintPreviewDialog pr2 = PreviewControl as System.Windows.Forms.PrintPreviewDialog;
					if (pr2 != null)
					{
						pr2.Document = new ListLabelDocument(new PreviewFile(myProjectFile, true));
					}
					ListLabelDocument pr3 = PreviewControl as ListLabelDocument;
					if (pr3 != null)
					{
						pr3.PreviewFile = new PreviewFile(myProjectFile, true);
					}
					ListLabelPreviewControl pr4 = PreviewControl as ListLabelPreviewControl;
					if (pr4 != null)
					{
						pr4.FileName = myProjectFile;
					}
				}
			}
		}
		#endregion

		#region Alternative DataBinding: AutoDesign / AutoPrint

		/// <summary>
		/// Sets the data source and the data member at design time to support simple data binding.
		/// </summary>
		/// <remarks>
		/// this setting is required to use the AutoDesign and AutoPrint features.
		/// </remarks>
		[ListLabel.LlCategory(CategoryData), Description("The DataSet used for DataBinding."), DefaultValue(null)]
		[AttributeProviderAttribute(typeof(System.ComponentModel.IListSource))]
		public object DataSource
		{
			get { return m_DataSource; }
			set { m_DataSource = value;	}
		}

		object m_DataSource = null;// Current data source


		[ListLabel.LlCategory(CategoryData),Editor(typeof(DataMemberEditor), typeof(System.Drawing.Design.UITypeEditor)), Description("The DataMember (TableName) used for DataBinding."), DefaultValue("")]
		public string DataMember
		{
			get {return m_DataMember;}
			set {m_DataMember=value;}
		}

		string m_DataMember=string.Empty;

		[ListLabel.LlCategory(CategoryData), Editor(typeof(DesignerFileEditor),typeof(System.Drawing.Design.UITypeEditor)), Description("Filename of the List & Label project file."), DefaultValue("")]
		public string AutoDesignerFile
		{
			get { return m_AutoDesignerFile; }
			set { m_AutoDesignerFile = value; }
		}

		string m_AutoDesignerFile=string.Empty;

		[ListLabel.LlCategory(CategoryData), Description("Sets the print destination for the databound mode."), DefaultValue(LlPrintMode.Preview)]
		public LlPrintMode AutoDestination
		{
			get { return m_AutoDestination; }
			set { m_AutoDestination = value; }
		}

		LlPrintMode m_AutoDestination = LlPrintMode.Preview;

		[ListLabel.LlCategory(CategoryData), Description("Sets the title for the printoptions dialog in databound mode."), DefaultValue("")]
		public string AutoDialogTitle
		{
			get {return m_AutoDialogTitle;}
			set {m_AutoDialogTitle=value;}
		}

		string m_AutoDialogTitle="";

		[ListLabel.LlCategory(CategoryData), Description("Sets the progress box type for the databound mode."), DefaultValue(LlBoxType.NormalMeter)]
		public LlBoxType AutoBoxType
		{
			get { return m_AutoBoxType; }
			set { m_AutoBoxType = value; }
		}

		LlBoxType m_AutoBoxType;


		[ListLabel.LlCategory(CategoryData), Description("Sets the \"mode\" for the Master/Detail - print."), DefaultValue(LlAutoMasterMode.None)]
		public LlAutoMasterMode AutoMasterMode
		{
			get { return m_AutoMasterMode; }
			set { m_AutoMasterMode = value; }
		}

		LlAutoMasterMode m_AutoMasterMode;


		[ListLabel.LlCategory(CategoryData), Description("List & Label project type, for the databound mode."), DefaultValue(LlProject.List)]
		public LlProject AutoProjectType
		{
			get { return m_AutoProjectType; }
			set { 
				m_AutoProjectType = value; 
				// FileAlsoNew is stored in AutoFileAlsoNew and then removed from the value. Only
				// the bare Label, Card or List type is kept, so the equality checks against
				// LlProject.List elsewhere can match.
				if((m_AutoProjectType & LlProject.FileAlsoNew) == LlProject.FileAlsoNew)
					AutoFileAlsoNew = true;

				if( (m_AutoProjectType & LlProject.ProjectTypeMask) == LlProject.Label )
					m_AutoProjectType = LlProject.Label;
				else {
					if( (m_AutoProjectType & LlProject.ProjectTypeMask) == LlProject.Card )
						m_AutoProjectType = LlProject.Card;
					else {
						if( (m_AutoProjectType & LlProject.ProjectTypeMask) == LlProject.List )
							m_AutoProjectType = LlProject.List;
					}
				}
			}
		}

		LlProject m_AutoProjectType = LlProject.List;

		[ListLabel.LlCategory(CategoryData), Description("Determines if it is allowed to create a new project file in databound mode."), DefaultValue(true)]
		public bool AutoFileAlsoNew
		{
			get { return m_AutoFileAlsoNew; }
			set { m_AutoFileAlsoNew = value; }
		}

		bool m_AutoFileAlsoNew=true;

		[ListLabel.LlCategory(CategoryData), Description("Determines if the the print-options dialog should be displayed in databound mode."), DefaultValue(true)]
		public bool AutoShowPrintOptions
		{
			get { return m_AutoShowPrintOptions; }
			set { m_AutoShowPrintOptions = value; }
		}
		
		bool m_AutoShowPrintOptions=true;

		[ListLabel.LlCategory(CategoryData), Description("Determines if a file selection dialog should be displayed in databound mode."), DefaultValue(true)]
		public bool AutoShowSelectFile
		{
			get { return m_AutoShowSelectFile; }
			set { m_AutoShowSelectFile = value; }
		}

		bool m_AutoShowSelectFile=true;


		#endregion

		#region System

		[Browsable(false)]
		public string LastDesignerFile
		{
			get 
			{ 
				// The last designer file is read from a per-user registry key named after the
				// current process. Before any file was stored there, it is empty.
				string regPath = String.Format(@"Software\evrilix\CMBTLL\{0}", System.Diagnostics.Process.GetCurrentProcess().ProcessName);
				Microsoft.Win32.RegistryKey CmbtllKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(regPath);
				if (CmbtllKey == null)
					return "";
				return CmbtllKey.GetValue("LastFile", "").ToString();
			}
		}
		#endregion

		#endregion

		#region Methods overloaded
		#region Databinding

		/// <summary>
		/// Sets the DataSource and DataMember properties to allow simple data binding.
		/// </summary>
		/// <remarks>
		/// this setting is required to use the AutoDesign and AutoPrint features.
		/// </remarks>
		public virtual void SetDataBinding(object dataSource, string dataMember)
		{
			DataSource = dataSource;
			DataMember = dataMember;
		}

		/// <summary>
		/// Internal databinding method, internally used only.
		/// </summary>
		protected virtual void DefineBoundData()
		{
			// Nothing is bound at design time (Visual Studio hosting), and nothing is bound
			// without both a DataMember and a DataSource.
			if (!DesignMode)
			{
				if ((m_DataMember!=null && m_DataMember.Length != 0) &&
					(m_DataSource != null))
				{
					int progressPercent = 0;
					int userData = 0;
					bool isLastRecord = false;

					InitDataBinding();

					ChartFields.Clear();
					Variables.Clear();
					DefineElementsEventArgs e;
					e = new DefineElementsEventArgs(userData, true, progressPercent, isLastRecord, false);
					this.OnAutoDefineVariables(e);
					Fields.Clear();
					e = new DefineElementsEventArgs(userData, true, progressPercent, isLastRecord, false);
					this.OnAutoDefineFields(e);
				}
			}
		}

		/// <summary>
		/// Starts the designer in the databound mode.
		/// </summary>
		protected virtual void AutoDesign(string designerTitle, LlProject projectType, string projectFile, bool showFileSelect)
		{
			Fields.Clear();
			Variables.Clear();
			try
			{
				// The advanced path is taken only when all of these hold: AdvancedDataBinding is
				// on, the source is a DataSet or DataViewManager, the project type is List, and a
				// master mode is set. Everything else goes through the record enumerator of
				// InitDataBinding.
				if (this.AdvancedDataBinding && (this.DataSource is DataSet || this.DataSource is DataViewManager) &&
					this.AutoProjectType == LlProject.List && this.AutoMasterMode != LlAutoMasterMode.None)
				{
					AdvancedAutoDesign(designerTitle, projectType, projectFile, showFileSelect);
					// After the advanced run, LlDbAddTable(null) is called again, so the table
					// declarations made for this run do not carry over to the next job.
					Core.LlDbAddTable(null);
				}
				else
				{
					// IsAutoDefineMode makes SimpleDesign and SimplePrint raise the auto-define
					// handlers instead of the public Define events. The finally block clears it
					// even when the design or print throws.
					IsAutoDefineMode = true;
					InitDataBinding();
					SimpleDesign(null, (IntPtr)GetActiveWindow(), designerTitle, projectType, projectFile, showFileSelect);
				}
			}
			finally
			{
				IsAutoDefineMode = false;
			}
		}

		/// <summary>
		/// Starts printing in the databound mode.
		/// </summary>
		protected virtual void AutoPrint(LlProject projectType, string projectFile, bool showFileSelect, LlPrintMode printMode, LlBoxType boxType, IntPtr windowHandle, string dialogTitle, bool showPrintOptions, string tempPath)
		{
			try
			{
				IsAutoDefineMode = true;
				if (this.AdvancedDataBinding && (this.DataSource is DataSet || this.DataSource is DataViewManager) &&
					this.AutoProjectType == LlProject.List && this.AutoMasterMode != LlAutoMasterMode.None)
				{
					AdvancedAutoPrint(projectFile, showFileSelect, printMode, boxType, windowHandle, dialogTitle, showPrintOptions, tempPath);
					Core.LlDbAddTable(null);
				}
				else
				{
					InitDataBinding();
					SimplePrint(null, projectType, projectFile, showFileSelect, printMode, boxType, windowHandle, dialogTitle, showPrintOptions, tempPath);
				}
			}
			finally
			{
				IsAutoDefineMode = false;
			}
		}
		#endregion

		#region Printing and Design methods

		#region Design

		/// <summary>
		/// Equals to Design(LlProject.List|LlProject.FileAlsoNew).
		/// </summary>
		public void Design()
		{
			// When a DataSource is set, the no-argument overloads take their values from the Auto*
			// properties. Otherwise they use fixed defaults.
			if(m_DataSource!=null)
				Design(this.AutoFileAlsoNew? this.AutoProjectType | LlProject.FileAlsoNew: this.AutoProjectType);
			else
				Design(LlProject.List|LlProject.FileAlsoNew);
		}

		/// <summary>
		/// Starts the List &amp; Label designer (Equals to Design(null,LlProject.List, "", true)).
		/// </summary>
		/// <param name="projectType">A valid <see cref="LlProject"/>.</param>
		public void Design(LlProject projectType)
		{
			if(m_DataSource!=null)
				Design(this.AutoDialogTitle, projectType, this.AutoDesignerFile, this.AutoShowSelectFile);
			else
				Design(null, projectType, "", true);
		}

		/// <summary>
		/// Starts the List &amp; Label designer (Equals to Design(null,projectType, projectFile, false)).
		/// </summary>
		/// <param name="projectType">A valid <see cref="LlProject"/>.</param>
		/// <param name="projectFile">Path and name of the project file.</param>
		public void Design(LlProject projectType, string projectFile)
		{
			if(m_DataSource!=null)
				Design(this.AutoDialogTitle, projectType, projectFile, this.AutoShowSelectFile);
			else
				Design(null, projectType, projectFile, false);
		}

		/// <summary>
		/// Starts the List &amp; Label designer. The title of the designer dialog is customizable. User defined data is set to null.
		/// </summary>
		/// <param name="designerTitle">Custom dialog's title or null for default dialog title.</param>
		/// <param name="projectType">A valid <see cref="LlProject"/>.</param>
		/// <param name="projectFile">Path and name of the project file.</param>
		/// <param name="showFileSelect">If true File dialog is shown to select project fileon start..</param>
		public void Design(string designerTitle, LlProject projectType, string projectFile, bool showFileSelect)
		{
			Design(null, (IntPtr)GetActiveWindow(), designerTitle, projectType, projectFile, showFileSelect);			
		}

		/// <summary>
		/// <para>Starts the List &amp; Label designer.</para>
		/// <para>Using this overload you may pass an integer value as user data to the event handlers. A typical use is the transport of a variable or field runtime index from the DefineVariables and DefineFields event to the designer VariableHelpText event.</para>
		/// </summary>
		/// <param name="userData">An integer value containing user data to transport.</param>
		/// <param name="owner">The owner window of the designer.</param>
		/// <param name="designerTitle">Custom dialog's title or null for default dialog title.</param>
		/// <param name="projectType">A valid <see cref="LlProject"/>.</param>
		/// <param name="projectFile">Path and name of the project file.</param>
		/// <param name="showFileSelect">If true File dialog is shown to select project fileon start..</param>
		public void Design(object userData, System.Windows.Forms.IWin32Window owner, string designerTitle, LlProject projectType, string projectFile, bool showFileSelect)
		{
			// This overload needs owner to be non-null, because owner.Handle is read directly.
			this.Design(userData, owner.Handle, designerTitle, projectType, projectFile, showFileSelect);			
		}

		/// <summary>
		/// <para>Starts the List &amp; Label designer.</para>
		/// <para>Using this overload you may pass an integer value as user data to the event handlers. A typical use is the transport of a variable or field runtime index from the DefineVariables and DefineFields event to the designer VariableHelpText event.</para>
		/// </summary>
		/// <param name="userData">An integer value containing user data to transport.</param>
		/// <param name="windowHandle">The window handle of a parent window.</param>
		/// <param name="designerTitle">Custom dialog's title or null for default dialog title.</param>
		/// <param name="projectType">A valid <see cref="LlProject"/>.</param>
		/// <param name="projectFile">Path and name of the project file.</param>
		/// <param name="showFileSelect">If true File dialog is shown to select project fileon start..</param>
		public void Design(object userData, IntPtr windowHandle, string designerTitle, LlProject projectType, string projectFile, bool showFileSelect)
		{
			if(m_DataSource!=null)
				this.AutoDesign(designerTitle, projectType, projectFile, showFileSelect);

			else
				SimpleDesign(userData, windowHandle, designerTitle, projectType, projectFile, showFileSelect);			
		}

		/// <summary>
		/// This method is called if no advanced data binding is used.
		/// </summary>
		protected virtual void SimpleDesign(object userData, IntPtr windowHandle, string designerTitle, LlProject projectType, string projectFile, bool showFileSelect)
		{
			LlProject savedProjectType = projectType;
			bool isLastRecord = false;
			int progressPercent = 0;

			// Displaying window title of standard dialogs
			if (designerTitle==null) designerTitle = "Designer";

			if (showFileSelect)
				Core.LlSelectFileDlgTitleEx(windowHandle, designerTitle, projectType, ref projectFile);

			// Del flags
			if((projectType & LlProject.ProjectTypeMask) == LlProject.Label)
				projectType = LlProject.Label;
			else
				if((projectType & LlProject.ProjectTypeMask) == LlProject.Card)
					projectType = LlProject.Card;
				else
					if((projectType & LlProject.ProjectTypeMask) == LlProject.List)
					projectType = LlProject.List;

			if( (savedProjectType & LlProject.NoNameInTitle) == LlProject.NoNameInTitle )
				projectType |= LlProject.NoNameInTitle;

			ChartFields.Clear();
			Variables.Clear();
			DefineElementsEventArgs e;
			e = new DefineElementsEventArgs(userData, true, progressPercent, isLastRecord, false);
			if (IsAutoDefineMode)
				this.OnAutoDefineVariables(e);
			else
				this.OnDefineVariables(e);

			// Progress and the last-record flag from the variables handler are passed on to the
			// fields handler.
			progressPercent = e.ProgressPercent;
			isLastRecord = e.IsLastRecord;

			Fields.Clear();
			e = new DefineElementsEventArgs(userData, true, progressPercent, isLastRecord, false);
			if (IsAutoDefineMode)
				this.OnAutoDefineFields(e);
			else
				this.OnDefineFields(e);

			progressPercent = e.ProgressPercent;
			isLastRecord = e.IsLastRecord;

			Core.LlDefineLayout(windowHandle, designerTitle, projectType, projectFile);
		}

		#endregion

		#region Print
		/// <summary>
		/// Sets the export options to the hosted List &amp; Label core for exports to PDF, TXT, Excel and other formats.
		/// </summary>
		protected void SetExportOptions()
		{
			// Export Modes

			string strExportTarget = string.Empty;
			// Export.Target is sent first. Every other key is then passed as a parameter of that
			// export target. Values that are not strings, and null or empty keys, are skipped.
			if (ExportOptions.Contains("Export.Target"))
			{
				strExportTarget = ExportOptions["Export.Target"].ToString();
				Core.LlPrintSetOptionString(LlPrintOptionString.Export, strExportTarget);
			}
			foreach (string key in ExportOptions.Keys)
			{
				string val = ExportOptions[key] as string;
				if (val != null && key != null && key.Length != 0)
				{
					if (key != "Export.Target")
						Core.LlXSetParameter(LlExtensionType.Export, strExportTarget, key, val);
				}
			}
		}

		/// <summary>
		/// Equals to Print(list)
		/// </summary>
		public void Print()
		{
			if (null != this.m_DataSource)
				Print(this.AutoProjectType);
			else
				Print(LlProject.List);
		}


		/// <summary>
		/// Starts the printing according to <paramref name="projectType"/>.
		/// </summary>
		public void Print(LlProject projectType)
		{
			if (null != this.m_DataSource)
				Print(projectType, this.AutoDesignerFile, this.AutoShowSelectFile);
			else
				Print(projectType, "", true);
		}


		/// <summary>
		/// Starts printing according to projectType.
		/// </summary>
		public void Print(LlProject projectType, string projectFile)
		{
			if (null != this.m_DataSource)
				Print(projectType, projectFile, this.AutoShowSelectFile);
			else
				Print(projectType, projectFile, false);
		}


		/// <summary>
		/// Starts printing according to projectType.
		/// </summary>
		public void Print(LlProject projectType, string projectFile, bool showFileSelect)
		{
			if (null != this.m_DataSource)
			{
				Print(projectType, projectFile, showFileSelect, this.AutoDestination);
			}
			else
				Print(projectType, projectFile, showFileSelect, LlPrintMode.Export);
		}

		public void Print(LlProject projectType, string projectFile, bool showFileSelect, LlPrintMode printMode)
		{
			if (null != this.m_DataSource)
				Print(null, projectType, projectFile, showFileSelect, printMode, this.AutoBoxType, (IntPtr)GetActiveWindow(), this.AutoDialogTitle, this.AutoShowPrintOptions, Core.TempPath);
			else
				Print(null, projectType, projectFile, showFileSelect, printMode, LlBoxType.Normalwait, (IntPtr)GetActiveWindow(), "", true, Core.TempPath);
		}

		public void Print(object userData, LlProject projectType, string projectFile, bool showFileSelect, LlPrintMode printMode, LlBoxType boxType, IWin32Window owner, string dialogTitle, bool showPrintOptions, string tempPath)
		{
			Print(userData, projectType, projectFile, showFileSelect, printMode, boxType, owner.Handle, dialogTitle, showPrintOptions, tempPath);

		}

		public void Print(LlProject projectType, string projectFile, bool showFileSelect, LlPrintMode printMode, LlBoxType boxType, string dialogTitle, bool showPrintOptions, string tempPath)
		{
			Print(null, projectType, projectFile, showFileSelect, printMode, boxType, (IntPtr)GetActiveWindow(), dialogTitle, showPrintOptions, tempPath);
		}

		/// <summary>
		/// printing method with userdata as additional parameter.
		/// </summary>
		public void Print(object userData, LlProject projectType, string projectFile, bool showFileSelect, LlPrintMode printMode, LlBoxType boxType, IntPtr windowHandle, string dialogTitle, bool showPrintOptions, string tempPath)
		{
			if (null != this.m_DataSource)
				this.AutoPrint(projectType, projectFile, showFileSelect, printMode, boxType, windowHandle, dialogTitle, showPrintOptions, tempPath);
			else
				SimplePrint(userData, projectType, projectFile, showFileSelect, printMode, boxType, windowHandle , dialogTitle, showPrintOptions, tempPath);
		}

		/// <summary>
		/// This method is called if no advanced data binding is used.
		/// </summary>
		protected virtual void SimplePrint(object userData, LlProject projectType, string projectFile, bool showFileSelect, LlPrintMode printMode, LlBoxType boxType, IntPtr windowHandle, string dialogTitle, bool showPrintOptions, string tempPath)
		{
			bool endPrintLoop = false;
			bool definePrintFields = false;
			int progressPercent = 0;
			bool isLastRecord = false;

			bool displayPreview = (printMode == LlPrintMode.Preview);
			string previewFile = "";
			// The current AutoMultiPage and DelayTableHeader settings are saved here, because the
			// list loop forces both to 1 and they are restored after LlPrintEnd.
			bool multipage = (Core.LlGetOption(LlOption.AutoMultiPage) == 1);
			bool delayTableHeader =  (Core.LlGetOption(LlOption.DelayTableHeader) == 1);

			int iChildItem = 0;

			int rootRecordCount = 0;
			// Progress from a bound DataTable or DataView is computed from its row count. Other
			// sources leave rootRecordCount at 0, and the handler's ProgressPercent is used
			// instead.
			if (IsAutoDefineMode && this.AdvancedDataBinding)
			{
				if (DataSource is DataTable)
				{
					DataTable dataTable = DataSource as DataTable;
					rootRecordCount = dataTable.Rows.Count;
				}
				else if (DataSource is DataView)
				{
					DataView dataView = DataSource as DataView;
					rootRecordCount = dataView.Count;
				}
			}

			if (printMode == LlPrintMode.PreviewControl)
			{
				System.Windows.Forms.PrintPreviewControl pr = PreviewControl as System.Windows.Forms.PrintPreviewControl;
				if (pr != null)
				{
					if (pr.Document != null)
						pr.Document.Dispose();
				}
				else
				{
					ListLabelPreviewControl pr2 = PreviewControl as ListLabelPreviewControl;
					if (null != pr2)
					{
						pr2.FileName = "";
					}
				}
			}


			if (showFileSelect)
				Core.LlSelectFileDlgTitleEx(windowHandle, dialogTitle, projectType, ref projectFile);

			if((projectType & LlProject.ProjectTypeMask) == LlProject.Label)
				projectType = LlProject.Label;
			else
				if((projectType & LlProject.ProjectTypeMask) == LlProject.Card)
					projectType = LlProject.Card;
				else
					if((projectType & LlProject.ProjectTypeMask) == LlProject.List)
					projectType = LlProject.List;

			m_Core.FileNamePendingPrint = projectFile;

			// Label/Card ------------------------ no list preview is possible
			bool isLabelOrCard = projectType == LlProject.Label || projectType == LlProject.Card;
			// End -- Label/Card

			ChartFields.Clear();
			Variables.Clear();
			// calls for DefineVariables
			DefineElementsEventArgs e;
			e = new DefineElementsEventArgs(userData, true, progressPercent, isLastRecord, false);
			if (IsAutoDefineMode)
				this.OnAutoDefineVariables(e);
			else
				this.OnDefineVariables(e);

			progressPercent = e.ProgressPercent;

			// Label/Card ------------------------
			if (!isLabelOrCard)
			{
			// End -- Label/Card
			Fields.Clear();
			// calls for DefineFields
			e = new DefineElementsEventArgs(userData, true, progressPercent, isLastRecord, false);
			if (IsAutoDefineMode)
				this.OnAutoDefineFields(e);
			else
				this.OnDefineFields(e);

			progressPercent = e.ProgressPercent;
			}   // Label/Card


			Core.LlPrintWithBoxStart(projectType, projectFile, printMode, boxType, windowHandle, dialogTitle);

			// Label/Card ------------------------
			int iCopies = 1;
			// End -- Label/Card

			SetExportOptions();

			// allow options to be set after LlPrintWithBoxStart
			OnDefinePrintOptions(System.EventArgs.Empty);	
			
			if (showPrintOptions)
			{
				// Label/Card ----------------------
				if (isLabelOrCard)
				{
					// For labels the dialog starts with 1 copy. For lists, copies are limited to
					// what the printer itself handles.
					Core.LlPrintSetOption(LlPrintOption.Copies, iCopies);
				}
				else
				{
				// End -- Label/Card
					Core.LlPrintSetOption(LlPrintOption.Dialog_OnlyPrinterCopies, 1);
				} // Label/Card
				Core.LlPrintOptionsDialog(windowHandle, dialogTitle);
			
				// The start page is set back to 1 after the options dialog.
				Core.LlPrintSetOption(LlPrintOption.StartPage, 1);
			
				if (printMode != LlPrintMode.PreviewControl)
					displayPreview = (Core.LlPrintGetOption(LlPrintOption.Dialog_Destination) == 2);
			
				// Label/Card -----------------------
				if (isLabelOrCard)
				{
					// For labels the copy count from the dialog is read and the engine is set to 1
					// copy. Copies are then made by calling LlPrint iCopies times per record.
					iCopies = Core.LlPrintGetOption(LlPrintOption.Copies);
					Core.LlPrintSetOption(LlPrintOption.Copies, 1);
				}
				else 
					if (Core.LlPrintGetOption(LlPrintOption.Copies_Supported) == 0)
				{
				// End -- Label/Card
				Core.LlPrintSetOption(LlPrintOption.Copies, 1);
				} // Label/Card
			}
			
			string strPrintPrinter = string.Empty;
			string strPrintPort = string.Empty;
			Core.LlPrintGetPrinterInfo(ref strPrintPrinter, ref strPrintPort);
			
			string sPrintBoxInfo = strPrintPrinter;
			if (displayPreview || (printMode == LlPrintMode.PreviewControl))
			{
				previewFile = projectFile;
				Core.LlPreviewSetTempPath(tempPath);
			}

			// Label/Card loop
			if (isLabelOrCard)
			{
				while (!isLastRecord)  // END of DATA
				{
					// calls for DefineVariables
					e = new DefineElementsEventArgs(userData, false, progressPercent, isLastRecord, false);
					if (IsAutoDefineMode)
						this.OnAutoDefineVariables(e);
					else
						this.OnDefineVariables(e);
					iChildItem += 1;

					// percent in list box
					if (IsAutoDefineMode && this.AdvancedDataBinding && rootRecordCount  > 0)
						progressPercent = System.Convert.ToInt32(iChildItem / (double) rootRecordCount *100);
					else
						progressPercent = e.ProgressPercent;
				
					isLastRecord = e.IsLastRecord;

					// print progress box text
					if (progressPercent < 0)
						progressPercent = 0;
					if (progressPercent > 100)
						progressPercent = 100;
					Core.LlPrintSetBoxText(sPrintBoxInfo, progressPercent);
					int endless = iCopies;
					while (endless > 0) 
					{
						// LlPrint returns false until the record has been placed, so it is called
						// until it succeeds.
						while (!Core.LlPrint()) {}

						endless -= 1;
					}
				}


			}
			else  // normal 'printing' of all other project types
			{
			// End -- Label/Card

			bool firstPrintOfPage = false;

			// Automatic page breaks and a delayed table header are forced on for the list loop.
			// The saved values are restored after LlPrintEnd.
			Core.LlSetOption(LlOption.AutoMultiPage, 1);

			Core.LlSetOption(LlOption.DelayTableHeader, 1);

			// The loop runs while records remain and printing has not ended. It also keeps running
			// after the last record when a page break is still pending (firstPrintOfPage), so that
			// record is printed on the new page.
			while (( firstPrintOfPage ) && (isLastRecord != false) && (!endPrintLoop) || ((!isLastRecord) && (!endPrintLoop)))  // END of DATA
			{

				// Variables are defined again only at the start of a normal pass. After a page
				// break the same data is printed again.
				if (!firstPrintOfPage)			// another detail for a new page of print out
				{
					// calls for DefineVariables
					e = new DefineElementsEventArgs(userData, false, progressPercent, isLastRecord, false);
					if (IsAutoDefineMode)
						this.OnAutoDefineVariables(e);
					else
						this.OnDefineVariables(e);

					progressPercent = e.ProgressPercent;
					isLastRecord = e.IsLastRecord;
				}

				endPrintLoop = false;

				while (!Core.LlPrint()) // Same thing as above. - MultiPages until no detail is left
				{}

				
				while ( (firstPrintOfPage) && (isLastRecord != false) && (!endPrintLoop) || (! isLastRecord)  && (!endPrintLoop))  // exit the loop only if all data of detail is printed
				{
					// start a new table when printing into a new page and continue MultiPage Print loop after new table is finished
					if (!firstPrintOfPage)	
					{
						// calls for DefineFields
						e = new DefineElementsEventArgs(userData, false, progressPercent, isLastRecord, definePrintFields);
						if (IsAutoDefineMode)
							this.OnAutoDefineFields(e);
						else
							this.OnDefineFields(e);

						iChildItem += 1;

						// percent in list box
						if (IsAutoDefineMode && this.AdvancedDataBinding && rootRecordCount  > 0)
							progressPercent = System.Convert.ToInt32(iChildItem / (double) rootRecordCount *100);
						else
							progressPercent = e.ProgressPercent;
				
						isLastRecord = e.IsLastRecord;
						definePrintFields = e.ResetProjectState;
					}


					// print progress box text
					if (progressPercent < 0)
						progressPercent = 0;
					if (progressPercent > 100)
						progressPercent = 100;
					Core.LlPrintSetBoxText(sPrintBoxInfo, progressPercent);

					// -998 means the line did not fit. firstPrintOfPage is set so the next pass
					// skips DefineFields, and after LlPrint the same line is printed on the new
					// page.
					endPrintLoop = Core.LlPrintFields() == -998;

					if (!firstPrintOfPage)
					{
						// The chart row is declared once per record, not again when the line is
						// repeated after a page break. Errors from the call are ignored.
						try
						{
							if (UseChartFields) Core.LlPrintDeclareChartRow(LlDeclareChartRow.ForObjects);
						}
						catch
						{
						}
					}


					if (endPrintLoop) // Next Page needed?
					{
						firstPrintOfPage = true;
						endPrintLoop = false;
						break; // Leave MulitPage Print detail loop, print next page and continue detail loop
					}

					firstPrintOfPage = false;

					// A handler setting ResetProjectState starts a new section. The current table
					// is finished, the project state is reset, variables are defined again, and
					// LlPrint starts the new page.
					if (( definePrintFields ) && ( !isLastRecord ))
					{
						do {}	// finish old detail table 
						while (Core.LlPrintFieldsEnd() == -998);
	
						Core.LlPrintResetProjectState();

						// calls for DefineVariables
						e = new DefineElementsEventArgs(userData, false, progressPercent, isLastRecord, false);
						if (IsAutoDefineMode)
							this.OnAutoDefineVariables(e);
						else
							this.OnDefineVariables(e);

						do { }  // enable print -- after new definition of the table
						while (!Core.LlPrint());
						definePrintFields = false;
					}
				}
			} 
			// The table is closed after the last record. -998 means the footer needs another page.
			do {}  // Print the last detail after the MultiPage loop
			while (Core.LlPrintFieldsEnd() == -998);
			}  // Label/Card -- end of normal print for all projects beside Label/Card


			// Printing ends before the preview is shown. The preview files are deleted right after
			// the viewer returns.
			Core.LlPrintEnd();
			Core.LlSetOption(LlOption.AutoMultiPage,	multipage? 1: 0);
			Core.LlSetOption(LlOption.DelayTableHeader,	delayTableHeader? 1: 0);
			
			if (displayPreview)
			{	
				Core.LlPreviewDisplay(previewFile, tempPath, windowHandle);
				Core.LlPreviewDeleteFiles(previewFile, tempPath);
			}

			if (printMode == LlPrintMode.PreviewControl)
			{
				string myProjectFile = System.IO.Path.ChangeExtension(projectFile,".ll");
				if (tempPath != "")
				{
					string pureFile = System.IO.Path.GetFileName(myProjectFile);
					myProjectFile = System.IO.Path.Combine(tempPath, pureFile);
				}

				if (PreviewControl != null)
				{
					System.Windows.Forms.PrintPreviewControl pr = PreviewControl as System.Windows.Forms.PrintPreviewControl;
					if (pr != null)
					{
						pr.Document = new ListLabelDocument(new PreviewFile(myProjectFile, true));
					}
					System.Windows.Forms.PrintPreviewDialog pr2 = PreviewControl as System.Windows.Forms.PrintPreviewDialog;
					if (pr2 != null)
					{
						pr2.Document = new ListLabelDocument(new PreviewFile(myProjectFile, true));
					}
					ListLabelDocument pr3 = PreviewControl as ListLabelDocument;
					if (pr3 != null)
					{
						pr3.PreviewFile = new PreviewFile(myProjectFile, true);
					}
					ListLabelPreviewControl pr4 = PreviewControl as ListLabelPreviewControl;
					if (pr4 != null)
					{
						pr4.FileName = myProjectFile;
					}
				}
			}
		}
		#endregion // END Print

		#endregion


		/// <summary>
		/// This method evaluates a given expression and returns the string result.
		/// </summary>
		public object EvaluateExpression(string expression, bool includeFields)
		{
			// A handle of 0 means parsing failed, and the error text is read from LlExprError. A
			// valid handle is freed after its type is read.
			int hExpr = Core.LlExprParse(expression, includeFields);
			if (hExpr != 0)
			{
				string result = Core.LlExprEvaluate(hExpr);
				object typedResult;
				switch (Core.LlExprType(hExpr))
				{
					case LlExprType.Double:
						typedResult = Convert.ToDouble(result);
						break;
					case LlExprType.String:
					case LlExprType.Barcode:
						typedResult = result;
						break;
					case LlExprType.Bool:
						typedResult = Convert.ToBoolean(result);
						break;
					case LlExprType.Date:
						// Date results arrive as a number and are converted by JulianToDate.
						typedResult = JulianToDate(Convert.ToDouble(result));						
						break;
					default:
						typedResult = result;
						break;
				}
				Core.LlExprFree(hExpr);
				return typedResult;
			}
			else
				throw new LL_Expression_Exception(String.Format(@"Expression invalid: ""{0}""", Core.LlExprError()));
		}

		/// <summary>
		/// This method defines a object in the schema; sample data is derived from the given data type.
		/// User this method wisely as wrong types may lead to errors printing.
		/// </summary>
		/// <param name="name">The name of the element.</param>
		/// <param name="dataType">The data type of the element.</param>
		/// <param name="asFields">If true the element is defined as field, otherwise as variable.</param>
		public void DefineSchemaElement(string name, System.Type dataType, bool asFields)
		{
			object sampleData;
			// The sample values only fix the type the designer sees. Numeric types get 0, dates
			// get the current time, and anything else gets an empty string.
			if (dataType == typeof(System.DateTime)) 
				sampleData = System.DateTime.Now;
			else if (dataType == typeof(bool)) 
				sampleData = false;
			else if (dataType == typeof(short) || dataType == typeof(int) || dataType == typeof(long) || 
					dataType == typeof(float) || dataType == typeof(double) || dataType == typeof(decimal)) 
				sampleData = 0;
			else 
				sampleData = String.Empty;

			if (asFields) 
				this.Fields.Add(name,sampleData);
			else 
				this.Variables.Add(name,sampleData);
		}

		#endregion
		#region Internal Databinding

		private void InitDataBinding()
		{
			this.m_MasterSource = new LlDataSource(this.DataSource, this.DataMember);
			this.m_MasterSourceEnumerator = (LlDataSourceEnumerator)this.m_MasterSource.GetEnumerator();
			// The enumerator is moved onto the first record here. An empty source is rejected
			// before any design or print starts.
			if (!this.m_MasterSourceEnumerator.MoveNext())
				throw new LL_NoData_Exception("Database contains no data or is not accessible.");
		}

		private void OnAutoDefineVariables(DefineElementsEventArgs e) 
		{
			OnAutoDefineNewPage(new AutoDefineNewPageEventArgs(e.IsDesignMode));
			// For card and label projects each variable definition consumes one record. At print
			// time IsLastRecord becomes true once the enumerator has no next record.
			if( (AutoProjectType == LlProject.Card || AutoProjectType == LlProject.Label) )
			{
				this.DefineMasterRow(e.IsDesignMode, false, e.ProgressPercent);
				if (!e.IsDesignMode)
					e.IsLastRecord = !m_MasterSourceEnumerator.MoveNext();
			}
			else if (this.AutoMasterMode == LlAutoMasterMode.AsVariables)
				this.DefineMasterRow(e.IsDesignMode, false, e.ProgressPercent);
		}

		private void OnAutoDefineFields(DefineElementsEventArgs e) 
		{
			OnAutoDefineNewLine(new AutoDefineNewLineEventArgs(e.IsDesignMode));
			switch (AutoMasterMode)
			{
				case LlAutoMasterMode.None:
					this.DefineMasterRow(e.IsDesignMode, true, e.ProgressPercent);
					break;
				case LlAutoMasterMode.AsFields:
					this.DefineMasterRow(e.IsDesignMode, true, e.ProgressPercent);
					this.DefineDetailRows(e.IsDesignMode, true, e.ProgressPercent);
					break;
				case LlAutoMasterMode.AsVariables:
					// define detail rows
					this.DefineDetailRows(e.IsDesignMode, true, e.ProgressPercent);

					// no triggering of event at design-time allowed
					if (!e.IsDesignMode)
					{
						// print fields if available
						bool passToNextRecord = this.m_MasterSourceEnumerator.MoveNext();
						// In AsVariables mode each master record closes its detail table. Then the
						// state is reset, the next master's variables are defined, a page is
						// started, and the next record's detail rows are defined, until no master
						// record is left.
						while (passToNextRecord)
						{
							while (Core.LlPrintFields() == -998)
							{
								OnAutoDefineNewPage(new AutoDefineNewPageEventArgs(e.IsDesignMode));
								Core.LlPrint();
							}
							while (Core.LlPrintFieldsEnd() == -998) 
							{
								OnAutoDefineNewPage(new AutoDefineNewPageEventArgs(e.IsDesignMode));
							}
							Core.LlPrintResetProjectState();
							OnAutoDefineNewPage(new AutoDefineNewPageEventArgs(e.IsDesignMode));

							this.OnAutoDefineVariables(new DefineElementsEventArgs(e.UserData, e.IsDesignMode, e.ProgressPercent, e.IsDesignMode, false));
							while (!Core.LlPrint())
								OnAutoDefineNewPage(new AutoDefineNewPageEventArgs(e.IsDesignMode));
						
							OnAutoDefineNewLine(new AutoDefineNewLineEventArgs(e.IsDesignMode));
							this.DefineDetailRows(e.IsDesignMode, true, e.ProgressPercent);
							passToNextRecord = this.m_MasterSourceEnumerator.MoveNext();
						}
						e.IsLastRecord = !passToNextRecord;
					}
					break;

			}
			// step ahead if record has been passed by
			if (!e.IsDesignMode)
				if (this.AutoMasterMode == LlAutoMasterMode.AsFields || this.AutoMasterMode == LlAutoMasterMode.None)
					e.IsLastRecord = !m_MasterSourceEnumerator.MoveNext();
		}

		LlDataSource m_MasterSource;
		LlDataSourceEnumerator m_MasterSourceEnumerator;

		private void DefineMasterRow(bool isDesignMode, bool asFields, int progressPercent)
		{
			DataRow Row;
			if (this.AdvancedDataBinding)
			{
				Row = m_MasterSourceEnumerator.GetCurrentRow();
			}
			else
			{
				Row = null;
			}
			// With advanced binding and a List project, the master row's columns are added as
			// fields under its table name. Otherwise the record and all its parent records are
			// declared through DefineRecord.
			if (Row != null && this.AutoProjectType == LlProject.List)
			{
				if (asFields)
					this.Fields.AddFromDataRow(Row, Row.Table.TableName, this.AutoDefineField);
			}
			else
			{
				LlDataRecord Record = (LlDataRecord) m_MasterSourceEnumerator.Current;
				this.DefineRecord(isDesignMode, asFields, Record, progressPercent);
				LlDataSource ParentSource = Record.GetParentRows();
				if (ParentSource != null)
				{
					foreach (LlDataRecord ParentRecord in ParentSource)
					{
						DefineRecord(isDesignMode, asFields, ParentRecord, progressPercent);
					}
				}
			}
		}

		private void RecursivelyDefineDetailRows(bool isDesignMode, bool asFields, int progressPercent, LlDataSource DetailSource)
		{
			// This stays true only when no detail record has child rows. Only then are the records
			// printed one by one with LlPrintFields between them, with -998 handled by a page
			// break.
			bool lastRecordInMasterSource = true;
			if (DetailSource != null)
			{
				// The first pass only defines every record, to find out whether any record has
				// children. The second pass recurses into children depth first, then defines and
				// prints each record.
				LlDataSourceEnumerator ChildEnumerator = (LlDataSourceEnumerator) DetailSource.GetEnumerator();
				bool moveNext = ChildEnumerator.MoveNext();
				while (moveNext)
				{
					this.DefineRecord(isDesignMode, true, (LlDataRecord) ChildEnumerator.Current, progressPercent);

					LlDataSource NextDetailSource = ((LlDataRecord) ChildEnumerator.Current).GetChildRows();
					if (NextDetailSource != null)
						if (NextDetailSource.GetEnumerator().MoveNext())
							lastRecordInMasterSource = false;
					moveNext = ChildEnumerator.MoveNext();
				}
				ChildEnumerator = (LlDataSourceEnumerator) DetailSource.GetEnumerator();
				moveNext = ChildEnumerator.MoveNext();

				while (moveNext)
				{
					LlDataRecord Rec = (LlDataRecord) ChildEnumerator.Current;
					LlDataSource NextDetailSource = Rec.GetChildRows();
					if (NextDetailSource != null)
						this.RecursivelyDefineDetailRows(isDesignMode, asFields, progressPercent, NextDetailSource);
					this.DefineRecord(isDesignMode, true, (LlDataRecord) ChildEnumerator.Current, progressPercent);
					
					moveNext = ChildEnumerator.MoveNext();
					if (!isDesignMode)
						if (moveNext)
							if (lastRecordInMasterSource)
								while (Core.LlPrintFields() == -998) 
								{
									OnAutoDefineNewPage(new AutoDefineNewPageEventArgs(isDesignMode));
									Core.LlPrint();
								}
				}
			}
		}

		private void DefineDetailRows(bool isDesignMode, bool asFields, int progressPercent)
		{
			LlDataRecord MasterRecord = (LlDataRecord) m_MasterSourceEnumerator.Current;
			LlDataSource DetailSource = MasterRecord.GetChildRows();
			RecursivelyDefineDetailRows(isDesignMode, asFields, progressPercent, DetailSource);
		}

		private void DefineRecord(bool isDesignMode, bool asFields, LlDataRecord @record, int progressPercent)
		{
			foreach (LlDataItem item in @record)
			{
				if (asFields)
				{
					if (this.AutoDefineField != null)
					{
						AutoDefineElementEventArgs args = new AutoDefineElementEventArgs(isDesignMode, item.Name, item.Value, 0);
						this.OnAutoDefineField(args);

						if (!args.Suppress)
						{
							// The record's prefix is put in front of the name as the handler
							// returned it, so a renamed name still keeps its table path.
							this.Fields.Add(@record.Prefix + args.Name, args.Value);
							progressPercent = args.ProgressPercent;
						}
					}
					else
						this.Fields.Add(@record.Prefix + item.Name, item.Value);

					// table name access
					string strTable = @record.Prefix.Replace(".",string.Empty);
					this.Fields.Add("LL.TableName", strTable);
				}
				else
				{
					if (this.AutoDefineVariable != null)
					{
						AutoDefineElementEventArgs args = new AutoDefineElementEventArgs(isDesignMode, item.Name, item.Value, 0);
						this.OnAutoDefineVariable(args);
						if (!args.Suppress)
						{
							this.Variables.Add(@record.Prefix + args.Name, args.Value);
							progressPercent = args.ProgressPercent;
						}
					}
					else
						this.Variables.Add(@record.Prefix + item.Name, item.Value);
				}
			}
		}


	#endregion
	#region IUnknown Methods

	private DesignerFunctionCollection.DesignerFunctionEnumerator m_DesignerFunctionEnumerator=null;

	/// <summary>
	/// Items are handed to the engine one per call, with count 1. At the end, count 0 is returned
	/// and the enumerator is dropped, so the next enumeration starts from the beginning.
	/// </summary>
	void IDesignerFunctionEnumeration.Next(int size, out object functions, out int count)
	{
		if (m_DesignerFunctionEnumerator==null) 
			m_DesignerFunctionEnumerator = DesignerFunctions.GetEnumerator();
		if (m_DesignerFunctionEnumerator.MoveNext()) 
		{
			functions = m_DesignerFunctionEnumerator.Current;
			count = 1;
		}
		else
		{
			functions = null;
			count = 0;
			m_DesignerFunctionEnumerator=null;
		}
	}

	/// <summary>
	/// Skip, Reset and Clone are not supported. Callers must walk the list with Next only.
	/// </summary>
	void IDesignerFunctionEnumeration.Skip(int value)
	{
		throw new NotSupportedException();
	}

	void IDesignerFunctionEnumeration.Reset()
	{
		throw new NotSupportedException();
	}

	IDesignerFunctionEnumeration IDesignerFunctionEnumeration.Clone()
	{
		throw new NotSupportedException();
	}

	private DesignerObjectCollection.DesignerObjectEnumerator m_DesignerObjectEnumerator=null;

	/// <summary>
	/// This follows the same one-item-per-call rule as the designer function enumeration. The
	/// enumerator is reset once count 0 has been returned.
	/// </summary>
	void IDesignerObjectEnumeration.Next(int size, out object functions, out int count)
	{
		if (m_DesignerObjectEnumerator==null) 
			m_DesignerObjectEnumerator = DesignerObjects.GetEnumerator();
		if (m_DesignerObjectEnumerator.MoveNext()) 
		{
			functions = m_DesignerObjectEnumerator.Current;
			count = 1;
		}
		else
		{
			functions = null;
			count = 0;
			m_DesignerObjectEnumerator=null;
		}
	}

	void IDesignerObjectEnumeration.Skip(int value)
	{
		throw new NotSupportedException();
	}

	void IDesignerObjectEnumeration.Reset()
	{
		throw new NotSupportedException();
	}

	IDesignerObjectEnumeration IDesignerObjectEnumeration.Clone()
	{
		throw new NotSupportedException();
	}

	#endregion

	}

#pragma warning restore 1591
}
