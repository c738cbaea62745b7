using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using System.Security;
using System.Text;

namespace evrilix.ListLabel11
{
	/// <summary>
	///	The native list &amp; label V11.x interface encapsulation.
	/// </summary>
	/// <remarks>
	/// All native API calls within the assembly/namespace only use this class t perform any command.
	/// </remarks>
	public sealed class LlCore :
		IDisposable
	{
		/// <summary>
		/// 4096 characters. Every string getter allocates a StringBuilder of this capacity and
		/// passes its Capacity as the buffer size, so this is the limit for strings returned from
		/// the native side.
		/// </summary>
		private const int c_BufferSize = 4 * 1024;				// Buffer size of String objects used when data are returned from native calls

        // Return codes of the native calls
        private const int c_FunctionNotSupported = -101;
        /// <summary>
        /// These codes are tested before LLException.CheckReturn so an active print run can be
        /// ended first. -99 and -1000 are cancellations, and -998 and -996 are outcomes after which
        /// printing continues. -101 triggers the language fallback on job open.
        /// </summary>
        private const int c_JobCanceled = -99;
        private const int c_PrintingCanceled = -1000;
        private const int c_DataOnSeveralPages = -998;
        private const int c_OutputPositionInvalid = -996;

		/// <summary>
		/// -1 means no job is open. It is also the value Handle reports in that state.
		/// </summary>
		private int				m_hJob = -1;					// Job Handle
        /// <summary>
        /// Null when created through the parameterless constructor. The extension base calls and
        /// the callback removal are then skipped.
        /// </summary>
        private ListLabel       m_Parent;                       // ListLabel component which uses this LlCore object
        /// <summary>
        /// True between a successful print start and the next LlPrintEnd. The print wrappers test
        /// it so they do not end a run twice, and IsPrinting exposes it.
        /// </summary>
        private bool            m_bPrintingActive;              // Is printing active?
        /// <summary>
        /// Null until FileNamePendingPrint is first assigned a non-empty name, or an empty name
        /// after a failed load.
        /// </summary>
        private ArrayList       m_UsedIdentifiers;              // Identifiers used by the project pending for print

        #region Native API calls

        /// <summary>
        /// Returns the window handle as int. LsMailSendFile converts it to IntPtr for the mail
        /// dialog parent.
        /// </summary>
        [DllImport("user32", EntryPoint = "GetActiveWindow", ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int GetActiveWindow();

		// Native functions from cmll11.dll
        [DllImport("cmll11.dll", EntryPoint = "_LlJobOpen@4", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
		private extern static int	_LlJobOpen(int nLanguage);
        [DllImport("cmll11.dll", EntryPoint = "_LlJobOpenLCID@4", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
		private extern static int	_LlJobOpenLCID(int nLCID);
        [DllImport("cmll11.dll", EntryPoint = "_LlJobClose@4", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
		private extern static void	_LlJobClose(int hLlJob);
        [DllImport("cmll11.dll", EntryPoint = "_LlSetDebug@4", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
		private extern static void	_LlSetDebug(int nOnOff);
        [DllImport("cmll11.dll", EntryPoint = "_LlGetVersion@4", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
		private extern static int	_LlGetVersion(int nCmd);

        /// <summary>
        /// The delegate is called from native code. Managed code must keep a reference to it for as
        /// long as it is registered, because the marshaller does not keep a delegate passed this
        /// way alive.
        /// </summary>
        [DllImport("cmll11.dll", EntryPoint = "LlSetNotificationCallback"), SuppressUnmanagedCodeSecurity]
        private extern static int _LlSetNotificationCallback(int hLlJob, LlCallbackHandler callback);

        /// <summary>
        /// The "A" exports take ANSI strings, which matches CharSet.Ansi. The wrappers always pass
        /// 0 for the trailing lpPtr.
        /// </summary>
        [DllImport("cmll11.dll", EntryPoint = "_LlDefineFieldA@12", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LlDefineField(int hLlJob, String VarName, String Contents);
        [DllImport("cmll11.dll", EntryPoint = "_LlDefineFieldExtA@20", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LlDefineFieldExt(int hLlJob, String VarName, String Contents, int lPara, int lpPtr);
        [DllImport("cmll11.dll", EntryPoint = "_LlDefineFieldExtHandleA@20", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LlDefineFieldExtHandle(int hLlJob, String VarName, IntPtr hContents, int lPara, int lpPtr);
        [DllImport("cmll11.dll", EntryPoint = "_LlDefineFieldStart@4", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static void  _LlDefineFieldStart(int hLlJob);
        [DllImport("cmll11.dll", EntryPoint = "_LlDefineVariableA@12", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LlDefineVariable(int hLlJob, String VarName, String Contents);
        [DllImport("cmll11.dll", EntryPoint = "_LlDefineVariableExtA@20", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LlDefineVariableExt(int hLlJob, String VarName, String Contents, int lPara, int lpPtr);
        [DllImport("cmll11.dll", EntryPoint = "_LlDefineVariableExtHandleA@20", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LlDefineVariableExtHandle(int hLlJob, String VarName, IntPtr hContents, int lPara, int lpPtr);
        [DllImport("cmll11.dll", EntryPoint = "_LlDefineVariableStart@4", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static void  _LlDefineVariableStart(int hLlJob);
        [DllImport("cmll11.dll", EntryPoint = "_LlDefineSumVariableA@12", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LlDefineSumVariable(int hLlJob, String VarName, String Contents);
        [DllImport("cmll11.dll", EntryPoint = "_LlDefineLayoutA@20", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LlDefineLayout(int hLlJob, IntPtr hWnd, String pszTitle, int nObjType, String pszObjName);

        [DllImport("cmll11.dll", EntryPoint = "_LlDlgEditLineA@16", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int _LlDlgEditLine(int hLlJob, IntPtr hWnd, String lpBuf, int nBufSize);
        /// <summary>
        /// bTable is marshalled as a 4-byte BOOL, and nBufSize is the StringBuilder capacity in
        /// characters.
        /// </summary>
        [DllImport("cmll11.dll", EntryPoint = "_LlDlgEditLineExA@32", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int _LlDlgEditLineEx(int hLlJob, IntPtr hWnd, StringBuilder pszBuffer, int nBufSize, int nParaTypes, String pszTitle, [MarshalAs(UnmanagedType.Bool)] Boolean bTable, int pvReserved);

        [DllImport("cmll11.dll", EntryPoint = "_LlPreviewSetTempPathA@8", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LlPreviewSetTempPath(int hLlJob, String pszPath);
        [DllImport("cmll11.dll", EntryPoint = "_LlPreviewDeleteFilesA@12", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LlPreviewDeleteFiles(int hLlJob, String pszObjName, String pszPath);
        [DllImport("cmll11.dll", EntryPoint = "_LlPreviewDisplayA@16", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LlPreviewDisplay(int hLlJob, String pszObjName, String pszPath, IntPtr Wnd);
        [DllImport("cmll11.dll", EntryPoint = "_LlPreviewDisplayExA@24", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LlPreviewDisplayEx(int hLlJob, String pszObjName, String pszPath, IntPtr Wnd, int nOptions, int pOptions);

        [DllImport("cmll11.dll", EntryPoint = "_LlPrint@4", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LlPrint(int hLlJob);
        [DllImport("cmll11.dll", EntryPoint = "_LlPrintAbort@4", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LlPrintAbort(int hLlJob);
        /// <summary>
        /// A Boolean return without MarshalAs is read as a 4-byte Win32 BOOL, where any non-zero
        /// value is true.
        /// </summary>
        [DllImport("cmll11.dll", EntryPoint = "_LlPrintCheckLineFit@4", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static Boolean _LlPrintCheckLineFit(int hLlJob);
        [DllImport("cmll11.dll", EntryPoint = "_LlPrintEnd@8", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LlPrintEnd(int hLlJob, int nPages);
        [DllImport("cmll11.dll", EntryPoint = "_LlPrintFields@4", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LlPrintFields(int hLlJob);
        [DllImport("cmll11.dll", EntryPoint = "_LlPrintFieldsEnd@4", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LlPrintFieldsEnd(int hLlJob);
        [DllImport("cmll11.dll", EntryPoint = "_LlPrintGetCurrentPage@4", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LlPrintGetCurrentPage(int hLlJob);
        [DllImport("cmll11.dll", EntryPoint = "_LlPrintGetItemsPerPage@4", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LlPrintGetItemsPerPage(int hLlJob);
        [DllImport("cmll11.dll", EntryPoint = "_LlPrintGetItemsPerTable@4", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LlPrintGetItemsPerTable(int hLlJob);
        [DllImport("cmll11.dll", EntryPoint = "_LlPrintGetRemainingItemsPerTableA@8", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LlPrintGetRemainingItemsPerTable(int hLlJob, String pszField);
        [DllImport("cmll11.dll", EntryPoint = "_LlPrintGetOption@8", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LlPrintGetOption(int hLlJob, int nIndex);
        [DllImport("cmll11.dll", EntryPoint = "_LlPrintGetPrinterInfoA@20", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LlPrintGetPrinterInfo(int hLlJob, StringBuilder pszPrn, int nPrnLen, StringBuilder pszPort, int nPortLen);
        [DllImport("cmll11.dll", EntryPoint = "_LlPrintOptionsDialogA@12", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LlPrintOptionsDialog(int hLlJob, IntPtr hWnd, String pszText);
        [DllImport("cmll11.dll", EntryPoint = "_LlPrintSelectOffsetEx@8", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LlPrintSelectOffsetEx(int hLlJob, IntPtr hWnd);
        [DllImport("cmll11.dll", EntryPoint = "_LlPrintSetBoxTextA@12", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LlPrintSetBoxText(int hLlJob, String szText, int nPercentage);
        [DllImport("cmll11.dll", EntryPoint = "_LlPrintSetOption@12", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LlPrintSetOption(int hLlJob, int nIndex, int nValue);
        [DllImport("cmll11.dll", EntryPoint = "_LlPrintUpdateBox@4", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LlPrintUpdateBox(int hLlJob);
        [DllImport("cmll11.dll", EntryPoint = "_LlPrintStartA@20", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LlPrintStart(int hLlJob, int nObjType, String pszObjName, int nPrintOptions, int dummy);
        [DllImport("cmll11.dll", EntryPoint = "_LlPrintWithBoxStartA@28", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LlPrintWithBoxStart(int hLlJob, int nObjType, String pszObjName, int nPrintOptions, int nBoxType, IntPtr hWnd, String pszTitle);
        [DllImport("cmll11.dll", EntryPoint = "_LlPrinterSetupA@16", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LlPrinterSetup(int hLlJob, IntPtr hWnd, int nObjType, String pszObjName);
        [DllImport("cmll11.dll", EntryPoint = "_LlSelectFileDlgTitleExA@28", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LlSelectFileDlgTitleEx(int hLlJob, IntPtr hWnd, String pszTitle, int nObjType, StringBuilder pszObjName, int nBufSize, int pReserved);
        [DllImport("cmll11.dll", EntryPoint = "_LlSetDlgboxMode@4", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static void  _LlSetDlgboxMode(int nMode);
        [DllImport("cmll11.dll", EntryPoint = "_LlGetDlgboxMode", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LlGetDlgboxMode();

        [DllImport("cmll11.dll", EntryPoint = "_LlExprParseA@12", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int       _LlExprParse(int hLlJob, String lpExprText, [MarshalAs(UnmanagedType.Bool)] bool bIncludeFields);
        [DllImport("cmll11.dll", EntryPoint = "_LlExprType@8", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int       _LlExprType(int hLlJob, int lpExpr);
        [DllImport("cmll11.dll", EntryPoint = "_LlExprErrorA@12", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static void      _LlExprError(int hLlJob, StringBuilder pszBuf, int nBufSize);
        [DllImport("cmll11.dll", EntryPoint = "_LlExprFree@8", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static void      _LlExprFree(int hLlJob, int lpExpr);
        [DllImport("cmll11.dll", EntryPoint = "_LlExprEvaluateA@16", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int       _LlExprEvaluate(int hLlJob, int lpExpr, StringBuilder pszBuf, int nBufSize);

        [DllImport("cmll11.dll", EntryPoint = "_LlSetOption@12", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LlSetOption(int hLlJob, int nMode, int nValue);
        [DllImport("cmll11.dll", EntryPoint = "_LlGetOption@8", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LlGetOption(int hLlJob, int nMode);
        [DllImport("cmll11.dll", EntryPoint = "_LlSetOptionStringA@12", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LlSetOptionString(int hLlJob, int nIndex, String pszBuffer);
        [DllImport("cmll11.dll", EntryPoint = "_LlGetOptionStringA@16", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LlGetOptionString(int hLlJob, int nIndex, StringBuilder pszBuffer, int nBufSize);
        [DllImport("cmll11.dll", EntryPoint = "_LlPrintSetOptionStringA@12", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LlPrintSetOptionString(int hLlJob, int nIndex, String pszBuffer);
        [DllImport("cmll11.dll", EntryPoint = "_LlPrintGetOptionStringA@16", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LlPrintGetOptionString(int hLlJob, int nIndex, StringBuilder pszBuffer, int nBufSize);

        [DllImport("cmll11.dll", EntryPoint = "_LlDesignerProhibitAction@8", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LlDesignerProhibitAction( int hLlJob, int nMenuID);
        [DllImport("cmll11.dll", EntryPoint = "_LlDesignerProhibitFunctionA@8", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LlDesignerProhibitFunction( int hLlJob, String pszFunction);
        [DllImport("cmll11.dll", EntryPoint = "_LlPrintEnableObjectA@12", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LlPrintEnableObject(int hLlJob, String pszObjectName, [MarshalAs(UnmanagedType.Bool)] bool bEnable);
        [DllImport("cmll11.dll", EntryPoint = "_LlSetFileExtensionsA@20", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LlSetFileExtensions(int hLlJob, int nObjType, String pszObjectExt, String pszPrinterExt, String pszSketchExt);
        [DllImport("cmll11.dll", EntryPoint = "_LlPrintIsVariableUsedA@8", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LlPrintIsVariableUsed(int hLlJob, String VarName);
        [DllImport("cmll11.dll", EntryPoint = "_LlPrintIsFieldUsedA@8", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LlPrintIsFieldUsed(int hLlJob, String pszFieldName);
        [DllImport("cmll11.dll", EntryPoint = "_LlPrintOptionsDialogTitleA@16", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LlPrintOptionsDialogTitle(int hLlJob, IntPtr hWnd, String pszTitle, String pszText);
        [DllImport("cmll11.dll", EntryPoint = "_LlSetPrinterToDefaultA@12", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LlSetPrinterToDefault(int hLlJob, int nObjType, String pszObjName);
        [DllImport("cmll11.dll", EntryPoint = "_LlDefineSortOrderStart@4", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LlDefineSortOrderStart(int hLlJob);
        [DllImport("cmll11.dll", EntryPoint = "_LlDefineSortOrderA@12", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LlDefineSortOrder(int hLlJob, String pszIdentifier, String pszText);
        [DllImport("cmll11.dll", EntryPoint = "_LlPrintGetSortOrderA@12", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LlPrintGetSortOrder(int hLlJob, StringBuilder pszBuffer, int nBufSize);

        [DllImport("cmll11.dll", EntryPoint = "_LlAddCtlSupportA@12", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LlAddCtlSupport(IntPtr hWnd, int nFlags, String pszInifile);
        [DllImport("cmll11.dll", EntryPoint = "_LlPrintGetFilterExpressionA@12", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LlPrintGetFilterExpression(int hLlJob, StringBuilder pszBuffer, int nBufSize);
        [DllImport("cmll11.dll", EntryPoint = "_LlPrintWillMatchFilter@4", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LlPrintWillMatchFilter(int hLlJob);
        [DllImport("cmll11.dll", EntryPoint = "_LlPrintDidMatchFilter@4", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LlPrintDidMatchFilter(int hLlJob);

        [DllImport("cmll11.dll", EntryPoint = "_LlGetFieldContentsA@16", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LlGetFieldContents(int hLlJob, String pszName, StringBuilder pszBuffer, int nBufSize);
        [DllImport("cmll11.dll", EntryPoint = "_LlGetVariableContentsA@16", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LlGetVariableContents(int hLlJob, String pszName, StringBuilder pszBuffer, int nBufSize);
        [DllImport("cmll11.dll", EntryPoint = "_LlGetSumVariableContentsA@16", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LlGetSumVariableContents(int hLlJob, String pszName, StringBuilder pszBuffer, int nBufSize);
        [DllImport("cmll11.dll", EntryPoint = "_LlGetUserVariableContentsA@16", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LlGetUserVariableContents(int hLlJob, String pszName, StringBuilder pszBuffer, int nBufSize);
        [DllImport("cmll11.dll", EntryPoint = "_LlGetVariableTypeA@8", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LlGetVariableType(int hLlJob, String pszName);
        [DllImport("cmll11.dll", EntryPoint = "_LlGetFieldTypeA@8", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LlGetFieldType(int hLlJob, String pszName);
        [DllImport("cmll11.dll", EntryPoint = "_LlPrintGetColumnInfoA@16", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LlPrintGetColumnInfo(int hLlJob, String pszObjectName, int nCol, LlColumn pCol);
        [DllImport("cmll11.dll", EntryPoint = "_LlSetPrinterDefaultsDirA@8", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LlSetPrinterDefaultsDir(int hLlJob, String pszDir);
        [DllImport("cmll11.dll", EntryPoint = "_LlCreateSketchA@12", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LlCreateSketch(int hLlJob, int nObjType, String lpszObjName);
        [DllImport("cmll11.dll", EntryPoint = "_LlViewerProhibitAction@8", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LlViewerProhibitAction(int hLlJob, int nMenuID);
        [DllImport("cmll11.dll", EntryPoint = "_LlPrintCopyPrinterConfigurationA@12", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LlPrintCopyPrinterConfiguration(int hLlJob, String lpszFilename, int nFunction);

        #region LlStg functions

        /// <summary>
        /// Both flags are marshalled as 4-byte BOOL values.
        /// </summary>
        [DllImport("cmls11.dll", EntryPoint = "_LlStgsysStorageOpenA@16", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LlStgsysStorageOpen(String lpszFilename, String pszTempPath, [MarshalAs(UnmanagedType.Bool)] bool bReadOnly, [MarshalAs(UnmanagedType.Bool)] bool bOneJobTranslation);
        [DllImport("cmls11.dll", EntryPoint = "_LlStgsysStorageClose@4", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static void  _LlStgsysStorageClose(int hStg);
        [DllImport("cmls11.dll", EntryPoint = "_LlStgsysGetAPIVersion@4", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LlStgsysGetAPIVersion(int hStg);
        [DllImport("cmls11.dll", EntryPoint = "_LlStgsysGetFileVersion@4", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LlStgsysGetFileVersion(int hStg);
        [DllImport("cmls11.dll", EntryPoint = "_LlStgsysGetFilenameA@20", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LlStgsysGetFilename(int hStg, int nJob, int nFile, StringBuilder pszBuffer, int nBufSize);
        [DllImport("cmls11.dll", EntryPoint = "_LlStgsysGetJobCount@4", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LlStgsysGetJobCount(int hStg);
        [DllImport("cmls11.dll", EntryPoint = "_LlStgsysSetJob@8", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LlStgsysSetJob(int hStg, int nJob);
        [DllImport("cmls11.dll", EntryPoint = "_LlStgsysGetPageCount@4", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LlStgsysGetPageCount(int hStg);
        [DllImport("cmls11.dll", EntryPoint = "_LlStgsysGetJobOptionValue@8", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LlStgsysGetJobOptionValue(int hStg, int nOption);
        [DllImport("cmls11.dll", EntryPoint = "_LlStgsysGetPageOptionValue@12", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LlStgsysGetPageOptionValue(int hStg, int nPageIndex, int nOption);
        [DllImport("cmls11.dll", EntryPoint = "_LlStgsysGetPageOptionStringA@20", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LlStgsysGetPageOptionString(int hStg, int nPageIndex, int nOption, StringBuilder pszBuffer, int nBufSize);
        [DllImport("cmls11.dll", EntryPoint = "_LlStgsysSetPageOptionStringA@16", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LlStgsysSetPageOptionString(int hStg, int nPageIndex, int nOption, String pszBuffer);
        [DllImport("cmls11.dll", EntryPoint = "_LlStgsysAppend@8", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LlStgsysAppend(int hStg, int hStgToAppend);
        [DllImport("cmls11.dll", EntryPoint = "_LlStgsysDeleteJob@8", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LlStgsysDeleteJob(int hStg, int nJobIndex);
        [DllImport("cmls11.dll", EntryPoint = "_LlStgsysDeletePage@8", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LlStgsysDeletePage(int hStg, int nPageIndex);
        [DllImport("cmls11.dll", EntryPoint = "_LlStgsysGetPageMetafile@8", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LlStgsysGetPageMetafile(int hStg, int nPageIndex);
        [DllImport("cmls11.dll", EntryPoint = "_LlStgsysGetPageMetafile16@8", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LlStgsysGetPageMetafile16(int hStg, int nPageIndex);
        [DllImport("cmls11.dll", EntryPoint = "_LlStgsysDestroyMetafile@4", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LlStgsysDestroyMetafile(int hMF);
        /// <summary>
        /// Both Boolean arguments go as 4-byte BOOLs. pRC is the address of a RECT carried as int.
        /// </summary>
        [DllImport("cmls11.dll", EntryPoint = "_LlStgsysDrawPage@32", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LlStgsysDrawPage(int hStg, IntPtr hDC, int hPrnDC, Boolean bAskPrinter, int pRC, int nPageIndex, Boolean bFit, int pReserved);
        [DllImport("cmls11.dll", EntryPoint = "_LlStgsysGetLastError@4", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LlStgsysGetLastError(int hStg);
        [DllImport("cmls11.dll", EntryPoint = "_LlStgsysDeleteFiles@4", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LlStgsysDeleteFiles(int hStg);
        [DllImport("cmls11.dll", EntryPoint = "_LlStgsysPrintA@36", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LlStgsysPrint(int hStg, String pszPrinterName1, String pszPrinterName2, int nStartPageIndex, int nEndPageIndex, int nCopies, int nFlags, String pszMessage, IntPtr hWndParent);
        [DllImport("cmls11.dll", EntryPoint = "_LlStgsysStoragePrintA@40", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LlStgsysStoragePrint(String lpszFilename, String pszTempPath, String pszPrinterName1, String pszPrinterName2, int nStartPageIndex, int nEndPageIndex, int nCopies, int nFlags, String pszMessage, IntPtr hWndParent);
        [DllImport("cmls11.dll", EntryPoint = "_LlStgsysConvertA@12", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LlStgsysConvert(int hStg, String pszDestFilename, String pszFormat);

        #endregion

        #region LS functions (mail)

        [DllImport("cmls11.dll", EntryPoint = "_LsMailConfigurationDialogA@16", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LsMailConfigurationDialog(IntPtr hWnd, String pszSubkey, int nFlags, int nLanguage);
        [DllImport("cmls11.dll", EntryPoint = "_LsMailJobOpen@4", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LsMailJobOpen(int nLanguage);
        [DllImport("cmls11.dll", EntryPoint = "_LsMailJobClose@4", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LsMailJobClose(int hMailJob);
        [DllImport("cmls11.dll", EntryPoint = "_LsMailSetOptionStringA@12", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LsMailSetOptionString(int hMailJob, String pszOption, String pszValue);
        [DllImport("cmls11.dll", EntryPoint = "_LsMailSendFile@8", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LsMailSendFile(int hMailJob, IntPtr hWnd);

        #endregion

        [DllImport("cmls11.dll", EntryPoint = "_LsSetDebug@4", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LsSetDebug(Int32 nEnable);
        [DllImport("cmll11.dll", EntryPoint = "_LlDebugOutputA@8", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static void  _LlDebugOutput(int nIndent, String pszText);
        [DllImport("cmll11.dll", EntryPoint = "_LlEnumGetFirstVar@8", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LlEnumGetFirstVar(int hLlJob, int nFlags);
        [DllImport("cmll11.dll", EntryPoint = "_LlEnumGetFirstField@8", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LlEnumGetFirstField(int hLlJob, int nFlags);
        [DllImport("cmll11.dll", EntryPoint = "_LlEnumGetNextEntry@12", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LlEnumGetNextEntry(int hLlJob, int nPos, int nFlags);
        [DllImport("cmll11.dll", EntryPoint = "_LlEnumGetEntryA@32", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LlEnumGetEntry(int hLlJob, int nPos, StringBuilder pszNameBuf, int nNameBufSize, StringBuilder pszContBuf, int nContBufSize, ref int pHandle, ref int pType);

        [DllImport("cmll11.dll", EntryPoint = "_LlPrintResetObjectStates@4", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LlPrintResetObjectStates(int hLlJob);
        [DllImport("cmll11.dll", EntryPoint = "_LlXSetParameterA@20", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LlXSetParameter(int hLlJob, int nExtensionType, String pszExtensionName, String pszKey, String pszValue);
        [DllImport("cmll11.dll", EntryPoint = "_LlXGetParameterA@24", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LlXGetParameter(int hLlJob, int nExtensionType, String pszExtensionName, String pszKey, StringBuilder pszBuffer, int nBufSize);
        [DllImport("cmll11.dll", EntryPoint = "_LlPrintResetProjectState@4", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int   _LlPrintResetProjectState(int hJob);

        #region Chart API calls

        [DllImport("cmll11.dll", EntryPoint = "_LlDefineChartFieldStart@4", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static void _LlDefineChartFieldStart(int hLlJob);
        [DllImport("cmll11.dll", EntryPoint = "_LlDefineChartFieldExtA@20", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int _LlDefineChartFieldExt(int hLlJob, String VarName, String pszContents, int lPara, int lpPtr);

        [DllImport("cmll11.dll", EntryPoint = "_LlPrintDeclareChartRow@8", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int _LlPrintDeclareChartRow(int hLlJob, int nFlags);
        [DllImport("cmll11.dll", EntryPoint = "_LlPrintGetChartObjectCount@8", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int _LlPrintGetChartObjectCount(int hLlJob, int nType);
        [DllImport("cmll11.dll", EntryPoint = "_LlPrintIsChartFieldUsedA@8", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int _LlPrintIsChartFieldUsed(int hLlJob, String pszFieldName);
        [DllImport("cmll11.dll", EntryPoint = "_LlGetChartFieldContentsA@16", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int _LlGetChartFieldContents(int hLlJob, String pszName, StringBuilder pszBuffer, int nBufSize);
        [DllImport("cmll11.dll", EntryPoint = "_LlEnumGetFirstChartField@8", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int _LlEnumGetFirstChartField(int hLlJob, int nFlags);
        #endregion

		#region Printeroverride API calls

        /// <summary>
        /// This import is the wide-character export with CharSet.Unicode, unlike the ANSI imports
        /// around it. pDevMode is a DEVMODE address carried as int, or 0 for none.
        /// </summary>
        [DllImport("cmll11.dll", EntryPoint = "_LlSetPrinterInPrinterFileW@24", CharSet = CharSet.Unicode, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int _LlSetPrinterInPrinterFile(int hLlJob, int nObjType, String pszObjName, int nPrinter, String pszPrinter, int pDevMode);

		#endregion

        #region RTF API calls

        [DllImport("cmll11.dll", EntryPoint = "_LlRTFCreateObject@4", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int _LlRTFCreateObject(int hLlJob);

        [DllImport("cmll11.dll", EntryPoint = "_LlRTFDeleteObject@8", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int _LlRTFDeleteObject(int hLlJob, int hRTF);

        [DllImport("cmll11.dll", EntryPoint = "_LlRTFSetTextA@12", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int _LlRTFSetText(int hLlJob, int hRTF, String sText);

        [DllImport("cmll11.dll", EntryPoint = "_LlRTFGetTextLength@12", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int _LlRTFGetTextLength(int hLlJob, int hRTF, int nFlags);

        [DllImport("cmll11.dll", EntryPoint = "_LlRTFGetTextA@20", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int _LlRTFGetText(int hLlJob, int hRTF, int nFlags, StringBuilder pszBuffer, int nBufSize);

        [DllImport("cmll11.dll", EntryPoint = "_LlRTFEditObject@24", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int _LlRTFEditObject(int hLlJob, int hRTF, IntPtr hWnd, IntPtr hDC, int nProjectType, Boolean bModal);

        [DllImport("cmll11.dll", EntryPoint = "_LlRTFCopyToClipboard@8", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int _LlRTFCopyToClipboard(int hLlJob, int hRTF);

        [DllImport("cmll11.dll", EntryPoint = "_LlRTFDisplay@24", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int _LlRTFDisplay(int hLlJob, int hRTF, IntPtr hDC, int pRC, Boolean bRestart, IntPtr pnState);

        [DllImport("cmll11.dll", EntryPoint = "_LlRTFEditorProhibitAction@12", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int _LlRTFEditorProhibitAction(int hLlJob, int hRTF, int nControlID);

        #endregion


        //***
        // -- begin V5

        [DllImport("cmll11.dll", EntryPoint = "_LlPrintGetRemainingSpacePerTableA@12", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int _LlPrintGetRemainingSpacePerTable(int hLlJob, String sFieldName, int nDimension);

        [DllImport("cmll11.dll", EntryPoint = "_LlSetDefaultProjectParameterA@16", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int _LlSetDefaultProjectParameter(int hLlJob, String sParameter, String sValue, int nFlags);
        [DllImport("cmll11.dll", EntryPoint = "_LlGetDefaultProjectParameterA@20", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int _LlGetDefaultProjectParameter(int hLlJob, String sParameter, StringBuilder pszBuffer, int nBufSize, ref int pnFlags);
        [DllImport("cmll11.dll", EntryPoint = "_LlPrintSetProjectParameterA@16", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int _LlPrintSetProjectParameter(int hLlJob, String sParameter, String sValue, int nFlags);
        [DllImport("cmll11.dll", EntryPoint = "_LlPrintGetProjectParameterA@24", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int _LlPrintGetProjectParameter(int hLlJob, String sParameter, Int32 bEvaluated, StringBuilder pszBuffer, int nBufSize, ref int pnFlags);

        [DllImport("cmll11.dll", EntryPoint = "_LlDbAddTableA@12", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int _LlDbAddTable(int hLlJob, String pszTableID, String pszDisplayName);
        [DllImport("cmll11.dll", EntryPoint = "_LlDbAddTableRelationA@20", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int _LlDbAddTableRelation(int hLlJob, String pszTableID, String pszParentTableID, String pszRelationID, String pszRelationDisplayName);
        [DllImport("cmll11.dll", EntryPoint = "_LlDbAddTableSortOrderA@16", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int _LlDbAddTableSortOrder(int hLlJob, String pszTableID, String pszSortOrderID, String pszSortOrderDisplayName);
        /// <summary>
        /// This import alone lacks SuppressUnmanagedCodeSecurity, so its calls are subject to the
        /// normal unmanaged code permission demand.
        /// </summary>
        [DllImport("cmll11.dll", EntryPoint = "_LlDbSetMasterTableA@8", CharSet = CharSet.Ansi, ExactSpelling = true)]
        private extern static int _LlDbSetMasterTable(int hLlJob, String pszTableID);
        [DllImport("cmll11.dll", EntryPoint = "_LlPrintDbGetCurrentTableA@16", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int _LlPrintDbGetCurrentTable( int hLlJob, StringBuilder pszTableID, int nTableIDLength, [MarshalAs(UnmanagedType.Bool)] bool bCompletePath);
        [DllImport("cmll11.dll", EntryPoint = "_LlPrintDbGetCurrentTableRelationA@12", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int _LlPrintDbGetCurrentTableRelation( int hLlJob, StringBuilder pszRelationID, int nRelationIDLength);
        [DllImport("cmll11.dll", EntryPoint = "_LlPrintDbGetCurrentTableSortOrderA@12", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int _LlPrintDbGetCurrentTableSortOrder( int hLlJob, StringBuilder pszSortOrderID, int nSortOrderIDLength);
        [DllImport("cmll11.dll", EntryPoint = "_LlPrintDbGetRootTableCount@4", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int _LlPrintDbGetRootTableCount(int hLlJob);

        // -- end V5
        [DllImport("cmll11.dll", EntryPoint = "_LlGetUsedIdentifiersA@16", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int _LlGetUsedIdentifiers(int hLlJob, String pszProjectName, StringBuilder pszBuffer, int nBufSize);

        [DllImport("cmll11.dll", EntryPoint = "_LlDesignerProhibitEditingObjectA@8", CharSet = CharSet.Ansi, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private extern static int _LlDesignerProhibitEditingObject(int hLlJob, String pszObject);

		#region Unmanged kernel32 API calls

        /// <summary>
        /// GlobalLock returns the address of the locked memory, carried as int like the handles
        /// here.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "GlobalLock"), SuppressUnmanagedCodeSecurity]
        private extern static int   _GlobalLock(int hGlobal);
        [DllImport("kernel32.dll", EntryPoint = "GlobalUnlock"), SuppressUnmanagedCodeSecurity]
        private extern static bool  _GlobalUnlock(int hGlobal);
        [DllImport("kernel32.dll", EntryPoint = "GlobalFree"), SuppressUnmanagedCodeSecurity]
        private extern static int   _GlobalFree(int hGlobal);

		#endregion

		#endregion

		#region constructors, destructor and initialisation

		/// <summary>
		///		Constructor creates a new list &amp; label job.
		/// </summary>
		public LlCore()
		{
		}

        /// <summary>
        ///		Constructor creates a new list &amp; label job.
        /// </summary>
        public LlCore(ListLabel parent)
        {
            // parent may also stay null through the parameterless constructor, and every use of
            // m_Parent is guarded for that case.
            m_Parent = parent;
        }

		/// <summary>
		/// Destructor call
		/// </summary>
		~LlCore()
		{
			// The finalizer reuses Dispose. The -1 test in Dispose prevents a second close of a
			// job that was already closed.
			Dispose();
		}

        internal String FileNamePendingPrint
        {
            get { return m_FileNamePendingPrint; }
            // Assigning a name loads the identifiers that project uses, so the Is...Used checks
            // can answer before a print run starts. Assigning null or an empty string turns that
            // path off.
            set {
                // The name is stored before the identifiers are loaded, so it is kept even when
                // loading fails.
                m_FileNamePendingPrint = value;

                // For null or an empty name an existing list is only emptied. The list stays null
                // if it was never created.
                if (value == null || value.Length == 0)
                {
                    if (m_UsedIdentifiers != null)
                        m_UsedIdentifiers.Clear();
                }
                else
                {
                    // A failure to read the project must not break the assignment. The list ends
                    // up empty, and because the Is...Used checks require Count > 0, they then fall
                    // back to the native queries.
                    try
                    {
                        // Every non-empty assignment replaces the list with a freshly built one.
                        // Duplicate identifiers in the result stay duplicated, which does not
                        // affect Contains.
                        m_UsedIdentifiers = LlGetUsedIdentifiers(value);
                    }
                    catch (Exception)
                    {
                        if (m_UsedIdentifiers != null)
                            m_UsedIdentifiers.Clear();
                        else
                            m_UsedIdentifiers = new ArrayList();
                    }
                }
            }
        }

        /// <summary>
        /// Starts as the system temporary path from Path.GetTempPath, which ends with a directory
        /// separator. LlPreviewSetTempPath overwrites it.
        /// </summary>
        internal String TempPath = System.IO.Path.GetTempPath();


		/// <summary>
		/// Dispose call
		/// </summary>
		public void Dispose()
		{
			// m_hJob is -1 before LlJobOpen and after LlJobClose, so a never-opened or already
			// closed object makes no native calls here.
			if (m_hJob != -1)
			{
                // The notification callback is unregistered before the job is closed, and only
                // when the parent component has callbacks enabled.
                if (m_Parent != null && m_Parent.EnableCallbacks == true)
                    LlSetNotificationCallback(null);
				LlJobClose();
			}
			// After an explicit Dispose the finalizer does not run, so the job is closed at most
			// once through this path.
			System.GC.SuppressFinalize(this);
		}

        #endregion

        // some internal fields
        private Hashtable m_UsedFieldsCache = new Hashtable();
        /// <summary>
        /// Like m_UsedFieldsCache, this holds per-name answers only for the current print run.
        /// </summary>
        private Hashtable m_UsedChartFieldsCache = new Hashtable();
        private Hashtable m_UsedVariablesCache = new Hashtable();

        /// <summary>
        /// LlPrintEnd writes this field directly instead of going through the property, so the
        /// identifier list keeps its old contents. The list is not consulted again, because every
        /// lookup first requires a non-empty pending name.
        /// </summary>
        private String m_FileNamePendingPrint = "";

        #region Native Job functions

        /// <summary>
        /// Initialize a new list &amp; label master print job.
        /// </summary>
        /// <param name="language">Language for printing texts.</param>
        public void LlJobOpen(int language)
        {
            // A language code the library rejects returns c_FunctionNotSupported instead of a job
            // handle.
            m_hJob = _LlJobOpen(language);

            if (m_hJob == c_FunctionNotSupported)
            {
                // The fallback tries every LlLanguage member in the order of Enum.GetNames, which
                // sorts by underlying value rather than by declaration. It keeps the first handle
                // that is not c_FunctionNotSupported.
                String[] languages = Enum.GetNames(typeof(LlLanguage));

                foreach (String item in languages)
                {
                    // Enum.Parse on a name taken from GetNames cannot fail. Members that share a
                    // value are tried once per name.
                    language = (int)Enum.Parse(typeof(LlLanguage), item);
                    m_hJob = _LlJobOpen(language);
                    if (m_hJob != c_FunctionNotSupported)
                        break;
                }
            }

            // Other failure codes, and c_FunctionNotSupported when no member was accepted, reach
            // LLException.CheckReturn with m_hJob still holding that code.
            LLException.CheckReturn(m_hJob);
        }
        /// <summary>
        /// Initializes a new list &amp; label master job based on the specified LCID.
        /// </summary>
        /// <param name="LCID">LCID to use.</param>
        public void LlJobOpenLCID(int LCID)
        {
            m_hJob = _LlJobOpenLCID(LCID);

            // Only c_FunctionNotSupported triggers the fallback. The fallback opens with language
            // -1 and then walks the LlLanguage members as LlJobOpen does. Any other result,
            // including another negative code, stays in m_hJob without LLException.CheckReturn.
            if (m_hJob == c_FunctionNotSupported)
                LlJobOpen(-1);
        }

        /// <summary>
        /// Close list &amp; label.
        /// </summary>
        public void LlJobClose()
        {
            _LlJobClose( m_hJob);
            // Resetting to -1 marks the job as closed, so a later Dispose or finalizer does not
            // close it again.
            m_hJob = -1;
        }

        /// <summary>
        /// Turn on/off debugging.
        /// </summary>
        public void LlSetDebug(LlDebug onOff)
        {
            _LlSetDebug( (int)onOff );
        }

        /// <summary>
        /// Returns the current version of the list &amp; label master job handle.
        /// </summary>
        /// <param name="cmd">The version number to return.</param>
        public int LlGetVersion(LlVersion cmd)
        {
            return _LlGetVersion((int) cmd);
        }

        #endregion

        /// <summary>
        /// Register a new field or reassign the contents of an already existing field of the list &amp; label master job.
        /// </summary>
        /// <param name="name">The name of the field to register or reassign.</param>
        /// <param name="value">The field contents. If null, the call register the field without a value.</param>
        public void LlDefineField(String name, String value)
        {
            LLException.CheckReturn(_LlDefineField(m_hJob, name, value));
        }

        /// <summary>
        /// Register a new field or reassign the contents of an already existing field of the list &amp; label master job.
        /// </summary>
        /// <param name="name">The name of the field to register or reassign.</param>
        /// <param name="value">The field contents. If null, the call register the field without a value.</param>
        /// <param name="lPara">Specifies how the field contents are to be interpreted.</param>
        public void LlDefineFieldExt(String name, String value, LlFieldType lPara)
        {
            LLException.CheckReturn(_LlDefineFieldExt(m_hJob, name, value, (int) lPara, 0));
        }

        /// <summary>
        /// Register a new field or reassign the contents of an already existing field of the list &amp; label master job.
        /// </summary>
        /// <param name="name">The name of the field to create or reassign.</param>
        /// <param name="value">The handle to the field contents (HEMF, HBITMAP). If null, the call register the field without a value.</param>
        /// <param name="lPara">Specifies how the field contents are to be interpreted.</param>
        public void LlDefineFieldExtHandle(String name, IntPtr value, LlFieldType lPara)
        {
            LLException.CheckReturn(_LlDefineFieldExtHandle(m_hJob, name, value, (int)lPara, 0));
        }
        /// <summary>
        ///	  Clear all fields of a list &amp; label master job and release any memory blocks allocated for them. 
        /// </summary>
        /// <remarks>
        ///   All fields registered for the previous job become invalid and accessing them will cause unpredictable results (mostly a crash). 
        /// </remarks>
        public void LlDefineFieldStart()
        {
            // No result is returned. Field definitions made before this call no longer apply.
            _LlDefineFieldStart(m_hJob);
        }

        /// <summary>
        /// Register a new variable or reassign the contents of an already existing variable of the list &amp; label master job. 
        /// </summary>
        /// <param name="name">The name of the variable to register or reassign.</param>
        /// <param name="value">The variable contents. </param>
        public void LlDefineVariable(String name, String value)
        {
            LLException.CheckReturn(_LlDefineVariable(m_hJob, name, value));
        }
        /// <summary>
        /// Register a new variable or reassign the contents of an already existing variable of the list &amp; label master job.
        /// </summary>
        /// <param name="name">The name of the variable to create or reassign.</param>
        /// <param name="value">The variable contents.</param>
        /// <param name="lPara">Specifies how the variable contents are to be interpreted.</param>
        public void LlDefineVariableExt(String name, String value, LlFieldType lPara)
        {
            LLException.CheckReturn(_LlDefineVariableExt(m_hJob, name, value,(int) lPara, 0));
        }

        /// <summary>
        /// Register a new variable or reassign the contents of an already existing variable of the list &amp; label master job.
        /// </summary>
        /// <param name="name">The name of the variable to create or reassign.</param>
        /// <param name="value">The handle to the variable contents (HEMF, HBITMAP).</param>
        /// <param name="lPara">Specifies how the variable contents are to be interpreted.</param>
        public void LlDefineVariableExtHandle(String name, IntPtr value, LlFieldType lPara)
        {
            LLException.CheckReturn(_LlDefineVariableExtHandle(m_hJob, name, value, (int)lPara, 0));
        }

        /// <summary>
        /// Clear all variables of a list &amp; label master job and release any memory blocks allocated for them.
        /// </summary>
        /// <remarks>
        ///   All variables registered for the list &amp; label master job become invalid and accessing 
        ///   them will cause unpredictable results (mostly a crash). 
        /// </remarks>
        public void LlDefineVariableStart()
        {
            // No result is returned. Variable definitions made before this call no longer apply.
            _LlDefineVariableStart(m_hJob);
        }

        /// <summary>
        /// Register a new sum variable or reassign the contents of an already existing sum variable of the list &amp; label master job.
        /// </summary>
        /// <param name="name">The name of the variable to register or reassign.</param>
        /// <param name="value">The variable contents. If null, the call register the variable without a value.</param>
        public void LlDefineSumVariable(String name, String value)
        {
            LLException.CheckReturn(_LlDefineSumVariable(m_hJob, name, value));
        }

        /// <summary>
        /// Set the user interface mode for list &amp; label.
        /// </summary>
        /// <remarks>
        /// Among others, this functions sets materials from dialog boxes available for layouting in labels and lists. 
        /// </remarks>
        /// <param name="windowHandle">The parent window to be used for dialog boxes.</param>
        /// <param name="title">Custom title for the layout window.</param>
        /// <param name="projectType">The type of the object to be layouted.</param>
        /// <param name="projectFile">The project file to be designed.</param>
        public void LlDefineLayout(IntPtr windowHandle, String title, LlProject projectType, String projectFile)
        {
            // UpdateLLXBase and RemoveLLXBase bracket the designer call. Both are skipped when the
            // object was created without a parent component.
            if (m_Parent != null)
                m_Parent.UpdateLLXBase();
            LLException.CheckReturn(_LlDefineLayout(m_hJob, windowHandle, title, (int) projectType, projectFile));
            if (m_Parent != null)
                m_Parent.RemoveLLXBase();
        }

        /// <summary>
        /// Change the directory for temporary previewer files of a list &amp; label job. 
        /// </summary>
        /// <param name="path">Full path to the temporary directory.</param>
        /// <remarks>
        /// This function changes the directory for temporary previewer files of a list &amp; label job.
        /// 
        /// The path must end with a back slash character "\" and the directory must exist.
        /// 
        /// The path parameter may be set to NULL to delete the current directory from the list &amp; label job handle.
        /// 
        /// If LlSetTempPath or LlPrintSetTempPath are not called, list &amp; label will use default (= systems temporary path).
        /// </remarks>
        public void LlPreviewSetTempPath(String path)
        {
            // TempPath is updated before the native call, so it holds the new path even when the
            // native call returns an error.
            TempPath = path;
            LLException.CheckReturn(_LlPreviewSetTempPath(m_hJob, path));
        }

        /// <summary>
        /// Delete temporary previewer files which are related to a given output document. 
        /// </summary>
        /// <param name="projectFile">Name of the label of list object for which all the previewer files are meant to be deleted.</param>
        /// <param name="path">Full path to the temporary directory (e.g. "c:\temp\"). or the empty string to use the default path.</param>
        /// <remarks>
        /// This function may be useful to check for the existence of previewer files or to delete these files in case they are not needed anymore by the application.
        /// 
        /// The call will usually fail if the file is in use by another application.
        /// </remarks>
        public void LlPreviewDeleteFiles(String projectFile, String path)
        {
            LLException.CheckReturn(_LlPreviewDeleteFiles(m_hJob, projectFile, path));
        }

        /// <summary>
        /// Display a project in the built-in previewer window. 
        /// </summary>
        /// <param name="projectFile">Name of the list project whose result is to be displayed in the previewer window.</param>
        /// <param name="path">Path for temporary preview files or NULL to use the current directory.</param>
        /// <param name="windowHandle">Handle to the parent window to which the preview window will be child of. 
        /// If NULL is passed the preview window will be displayed as popup window</param>
        /// <remarks>
        /// This function runs the built-in previewer window on your desktop. As a parameter you may choose to use options of the preview window.
        /// </remarks>
        public void LlPreviewDisplay(String projectFile, String path, IntPtr windowHandle)
        {
            LLException.CheckReturn(_LlPreviewDisplay(m_hJob, projectFile, path, windowHandle));
        }

        /// <summary>
        /// Display a project in the built-in previewer window. 
        /// </summary>
        /// <param name="projectFile">Name of the list project whose result is to be displayed in the previewer window.</param>
        /// <param name="path">Path for temporary preview files or NULL to use the current directory.</param>
        /// <param name="windowHandle">Handle to the parent window to which the preview window will be child of. 
        /// If NULL is passed the preview window will be displayed as popup window</param>
        /// <param name="nOptions">Options for the display of the previewer window.</param>
        /// <param name="pOptions">Reserved. Use null; </param>
        /// <remarks>
        /// This function runs the built-in previewer window on your desktop. As a parameter you may choose to use options of the preview window.
        /// </remarks>
        public void LlPreviewDisplayEx(String projectFile, String path, IntPtr windowHandle, int nOptions, int pOptions)
        {
            LLException.CheckReturn(_LlPreviewDisplayEx(m_hJob,	projectFile, path, windowHandle, nOptions, pOptions));
        }

        /// <summary>
        /// Print with a list &amp; label master job. 
        /// </summary>
        /// <returns>"False" if the data continues on the next page, otherwise "True".</returns>
        /// <remarks>
        /// This function interprets the current list project, including the current <see cref="LlProjectState">project state</see> and 
        /// prints as many cards or list lines as fit on a page of printer output.
        /// 
        /// There are three print modes which may be chosen by <see cref="LlPrintStart">LlPrintStart</see> call.
        /// </remarks>
        public bool LlPrint()
        {
            int r = _LlPrint(m_hJob);
            // A cancel code ends an active print run before LLException.CheckReturn sees the code.
            // m_bPrintingActive, the pending file name and the extension base are therefore reset
            // even if CheckReturn then reports the cancellation.
            if ( r == c_JobCanceled || r == c_PrintingCanceled)
            {
                // LlPrintEnd is called only while a run is active, so a cancel that arrives after
                // the run has ended does not end it again.
                if (m_bPrintingActive == true)
                    LlPrintEnd(0);
            }
            // Only c_DataOnSeveralPages yields false, which signals that the data continues on the
            // next page. Every other accepted code yields true. Example: r = -998 returns false, r
            // = 0 returns true.
            return (LLException.CheckReturn(r) != c_DataOnSeveralPages);
        }

        /// <summary>
        /// Break the printing. 
        /// </summary>
        /// <remarks>
        /// This function forces list &amp; label to print a pending partial page, to close this page and to operate like a 
        /// list &amp; label print job has reached its end.
        /// </remarks>
        public void LlPrintAbort()
        {
            // Unlike LlPrint, any non-zero result from the abort ends an active run before the
            // code is checked.
            int r = _LlPrintAbort(m_hJob);
            if (r != 0 && m_bPrintingActive == true)
                LlPrintEnd(0);
            LLException.CheckReturn(r);
        }
        /// <summary>
        /// Check distribution of remaining items per table.
        /// </summary>
        /// <returns>Returns true if successful, otherwise the return value is false.</returns>
        public Boolean LlPrintCheckLineFit()
        {
            // Returned as the native BOOL without LLException.CheckReturn.
            return _LlPrintCheckLineFit(m_hJob);
        }

        /// <summary>
        /// Reset the internal state of a list &amp; label master job.
        /// </summary>
        public void LlPrintEnd()
        {
            LlPrintEnd(0);
            m_bPrintingActive = false;
            m_FileNamePendingPrint = "";
        }

        /// <summary>
        /// Reset the internal state of a list &amp; label master job.
        /// </summary>
        /// <param name="pages">Specify a value if a list page needs to be split between several table pages. This is only necessary for special reports. See online help for detailed information.</param>
        public void LlPrintEnd(int pages)
        {
            // The managed state below is reset only after LLException.CheckReturn returns for the
            // native end call.
            LLException.CheckReturn(_LlPrintEnd(m_hJob, pages));
            m_bPrintingActive = false;
            m_FileNamePendingPrint = "";

            // Pairs with the UpdateLLXBase calls in LlPrintStart, LlPrintWithBoxStart and
            // LlDefineLayout. It is skipped when no parent component was given.
            if (m_Parent != null)
                m_Parent.RemoveLLXBase();
        }

        /// <summary>
        /// Perform information output.
        /// </summary>
        /// <returns>Returns 0 if the page is to be finished.</returns>
        /// <remarks>
        /// This function performs information output by interpreting the information section of a list project. 
        /// 
        /// First, the call processes the information section of the list project. The function evaluates design elements, conditional layouting and field contents.
        /// 
        /// After the processing is finished, the contents of all list fields are printed to the defined device.
        /// </remarks>
        public int LlPrintFields()
        {
            int r = _LlPrintFields(m_hJob);
            // 0, c_DataOnSeveralPages and c_OutputPositionInvalid belong to the normal print flow
            // and keep the run open. Any other code ends an active run before CheckReturn sees it.
            // Example: r = -996 leaves IsPrinting true, while r = -99 ends the run.
            if (r != 0 && r != c_DataOnSeveralPages && r != c_OutputPositionInvalid && m_bPrintingActive == true)
                LlPrintEnd(0);

            return LLException.CheckReturn(r);
        }

        /// <summary>
        /// Enables a list &amp; label master job to terminate the processing of the information section within a line. 
        /// </summary>
        /// <returns>Returns 0 if the page is to be finished.</returns>
        /// <remarks>
        /// The function must be called immediately after <see cref="LlPrintFields">LlPrintFields</see> to turn off the resources allocated there.
        /// </remarks>
        public int LlPrintFieldsEnd()
        {
            // Same code handling as LlPrintFields: only 0, -998 and -996 keep an active run open.
            int r = _LlPrintFieldsEnd(m_hJob);
            if (r != 0 && r != c_DataOnSeveralPages && r != c_OutputPositionInvalid && m_bPrintingActive == true)
                LlPrintEnd(0);

            return LLException.CheckReturn(r);
        }

        /// <summary>
        /// Get the current physical page number of the page being printed. 
        /// </summary>
        /// <returns>The number of the physical page currently printed.</returns>
        public int LlPrintGetCurrentPage()
        {
            // Returned unchecked.
            return _LlPrintGetCurrentPage(m_hJob);
        }

        /// <summary>
        /// Get the number of list lines per table. 
        /// </summary>
        /// <returns>The number of items per page.</returns>
        /// <remarks>
        /// This function is used to get the number of list lines per page which will be output by the next call of 
        /// <see cref="LlPrint">LlPrint</see>. 
        /// 
        /// This function returns the same number as <see cref="LlPrintGetItemsPerTable">LlPrintGetItemsPerTable</see> does.
        /// </remarks>
        public int LlPrintGetItemsPerPage()
        {
            // Returned unchecked.
            return _LlPrintGetItemsPerPage(m_hJob);
        }

        /// <summary>
        /// Get the number of list lines per table. 
        /// </summary>
        /// <returns>The number of items per table.</returns>
        /// <remarks>
        /// This function is used to get the number of list lines per table which will be output then by the next call of <see cref="LlPrint">LlPrint</see>. 
        /// </remarks>
        public int LlPrintGetItemsPerTable()
        {
            return _LlPrintGetItemsPerTable( m_hJob);
        }

        /// <summary>
        /// Returns the amount of space available for the specified field
        /// </summary>
        /// <param name="field">Field identifier</param>
        /// <returns>Space available for the specified field</returns>
        public int LlPrintGetRemainingItemsPerTable(String field)
        {
            return _LlPrintGetRemainingItemsPerTable(m_hJob, field);
        }

        /// <summary>
        /// Retrieve an option value for a list &amp; label master job.
        /// </summary>
        /// <param name="option">The option the value is retrieved for.</param>
        /// <returns>The return value for this function reflects the option, whose values may be retrieved by <see cref="LlPrintOption"/>.</returns>
        public int LlPrintGetOption(LlPrintOption option)
        {
            return _LlPrintGetOption(m_hJob, (int) option);
        }

        /// <summary>
        /// Give information about the project's target printer.
        /// </summary>
        /// <param name="printerName">Receives the name of the list &amp; label printer used for previewing or printing.</param>
        /// <param name="printerPort">Receives the address of the printer port for a configured printer or an empty string "" if unspecified.</param>
        public void LlPrintGetPrinterInfo(ref String printerName, ref String printerPort)
        {
            // printerName and printerPort must not be null, because ToString is called on them.
            // Their current values pre-fill the buffers.
            StringBuilder pszPrn = new StringBuilder(printerName.ToString(), c_BufferSize);
            StringBuilder pszPort = new StringBuilder(printerPort.ToString(), c_BufferSize);

            int r = _LlPrintGetPrinterInfo( m_hJob, pszPrn, pszPrn.Capacity, pszPort, pszPort.Capacity);

            // The outputs are written back before the result is checked, so the caller's variables
            // get the buffer contents even when CheckReturn then reports an error.
            printerName = pszPrn.ToString();
            printerPort = pszPort.ToString();
            LLException.CheckReturn(r);
        }

        /// <summary>
        /// Display the list&amp;label print options dialog. 
        /// </summary>
        /// <param name="windowHandle">Parent window.</param>
        /// <param name="text">Text for the warning box about active editing options. If the text pointer is NULL the default character string ("Default") is copied instead. Ignore this parameters if active editing options are not handled by the application.</param>
        /// <remarks>
        /// The print options dialog's size and position may be controlled via the options <see cref="LlPrintOption">LL_PRNOPT_POSITION</see>, 
        /// <see cref="LlPrintOption">LL_PRNOPT_WINDOW_WIDTH</see> and <see cref="LlPrintOption">LL_PRNOPT_WINDOW_HEIGHT</see>.
        /// 
        /// If the list options dialog needs the modal state with regards to other top-level windows is to be translated, you can check the current 
        /// modal state via the function <see cref="LlGetDlgboxMode">LlGetDlgboxMode</see>.
        /// </remarks>
        public void LlPrintOptionsDialog(IntPtr windowHandle, String text)
        {
            int r = _LlPrintOptionsDialog(m_hJob, windowHandle, text);
            // Only a job cancel ends the active run here. Other failure codes reach
            // LLException.CheckReturn with the run still open.
            if (r == c_JobCanceled && m_bPrintingActive == true)
                LlPrintEnd(0);

            LLException.CheckReturn(r);
        }

        /// <summary>
        /// Displays the print window dry run dialog (Offset measuring). 
        /// </summary>
        /// <param name="windowHandle">Parent window.</param>
        public void LlPrintSelectOffsetEx(IntPtr windowHandle)
        {
            LLException.CheckReturn(_LlPrintSelectOffsetEx(m_hJob, windowHandle));
        }
        /// <summary>
        /// Specify the text to be displayed in the progress box. 
        /// </summary>
        /// <param name="text">New box text.</param>
        /// <param name="progressPercantage">New progress percentage.</param>
        /// <remarks>
        /// This function is similar to <see cref="LlPrintUpdateBox">LlPrintUpdateBox</see>.
        /// 
        /// Both the text to be displayed in the progess box and the percentage of the progress bar may be changed by calling this function.
        /// </remarks>
        public void LlPrintSetBoxText( String text, int progressPercantage )
        {
            int r = _LlPrintSetBoxText(m_hJob, text, progressPercantage);
            // Any non-zero result, not only a cancel, ends an active run before the code is
            // checked.
            if (r != 0 && m_bPrintingActive == true)
                LlPrintEnd(0);
            LLException.CheckReturn(r);
        }

        /// <summary>
        /// Set an option for a list &amp; label master job.
        /// </summary>
        /// <param name="option">The option to be set.</param>
        /// <param name="value">The option value to be set.</param>
        /// <remarks>
        /// This function is used to set an option's value of the list &amp; label master job specified in the handle.
        /// </remarks>
        public void LlPrintSetOption(LlPrintOption option, int value)
        {
            LLException.CheckReturn(_LlPrintSetOption(m_hJob, (int) option, value));
        }

        /// <summary>
        /// Update the progress box. 
        /// </summary>
        /// <remarks>
        /// This function causes list&amp;label to update the progress box fields (status, progress bar, pushbuttons).
        /// </remarks>
        public void LlPrintUpdateBox()
        {
            LLException.CheckReturn(_LlPrintUpdateBox(m_hJob));
        }

        /// <summary>
        /// Start a new list &amp; label print job.
        /// </summary>
        /// <param name="projectType">Specifies the type of list project which is going to be printed.</param>
        /// <param name="projectFile">Name of the list project file to be printed.</param>
        /// <param name="printMode">The print mode for printing.</param>
        public void LlPrintStart(LlProject projectType, String projectFile, LlPrintMode printMode)
        {
            // UpdateLLXBase runs before the native start. LlPrintEnd(int) calls RemoveLLXBase when
            // the run ends.
            if (m_Parent != null)
                m_Parent.UpdateLLXBase();
            LLException.CheckReturn(_LlPrintStart(m_hJob, (int) projectType, projectFile, (int) printMode, 0));
            // Set only after the start result has passed LLException.CheckReturn. From here on the
            // cancel handling in the print wrappers may call LlPrintEnd.
            m_bPrintingActive = true;
            // The Is...Used caches hold answers for a single project. Clearing them here keeps a
            // new run from reusing answers given for a previous project.
            m_UsedFieldsCache.Clear();
            m_UsedChartFieldsCache.Clear();
            m_UsedVariablesCache.Clear();
        }

        /// <summary>
        /// Start a new list &amp; label print job. 
        /// </summary>
        /// <param name="projectType">Specifies the type of project which is going to be printed (LIST, CARD).</param>
        /// <param name="projectFile">Name of the project file which is to be printed.</param>
        /// <param name="printMode">The print mode for printing.</param>
        /// <param name="boxType">This function displays the progress box with the specified type.</param>
        /// <param name="windowHandle">Window handle of the progress box's parent window.</param>
        /// <param name="title">Title of the progress box.</param>
        public void LlPrintWithBoxStart(LlProject projectType, String projectFile, LlPrintMode printMode, LlBoxType boxType, IntPtr windowHandle, String title)
        {
            // Same sequence as LlPrintStart: extension base first, then the native start, then the
            // run flag and the cleared caches.
            if (m_Parent != null)
                m_Parent.UpdateLLXBase();
            LLException.CheckReturn(_LlPrintWithBoxStart(m_hJob, (int) projectType, projectFile, (int) printMode, (int) boxType, windowHandle, title));
            // Marks the run active only after the checked start, exactly as LlPrintStart does.
            m_bPrintingActive = true;
            m_UsedFieldsCache.Clear();
            m_UsedChartFieldsCache.Clear();
            m_UsedVariablesCache.Clear();
        }

        /// <summary>
        /// Configure the printer for a list project.
        /// </summary>
        /// <param name="windowHandle">Parent window.</param>
        /// <param name="projectType">Enables the printer setup for card or list projects.</param>
        /// <param name="projectFile">File name of the list project.</param>
        /// <remarks>
        /// This function is called to configure the printer for a particular list project. The selection dialog bypasses the normal system printer dialog box.
        /// </remarks>
        public void LlPrinterSetup(IntPtr windowHandle, LlProject projectType, String projectFile)
        {
            LLException.CheckReturn(_LlPrinterSetup(m_hJob, windowHandle, (int) projectType, projectFile));
        }

        /// <summary>
        /// Display a standard file selection dialog with title. 
        /// </summary>
        /// <param name="windowHandle">Parent window.</param>
        /// <param name="title">Dialog title.</param>
        /// <param name="projectType">Specifies the type of projects to be selected.</param>
        /// <param name="projectFile">Project file; receives the selected file.</param>
        public void LlSelectFileDlgTitleEx(IntPtr windowHandle, String title, LlProject projectType, ref String projectFile)
        {
            // projectFile must not be null. Its current value pre-fills the dialog buffer and is
            // replaced by the buffer contents before the result is checked.
            StringBuilder pszObjName = new StringBuilder(projectFile.ToString(), c_BufferSize);
            int r = _LlSelectFileDlgTitleEx(m_hJob, windowHandle, title, (int) projectType, pszObjName, pszObjName.Capacity, 0);
            projectFile = pszObjName.ToString();
            LLException.CheckReturn(r);
        }

        /// <summary>
        /// Set the modal state for list &amp; label dlgbox windows. 
        /// </summary>
        ///  <param name="mode">If state is FALSE, list &amp; label dialog boxes will be translated into a non-modal state.</param>
        public void LlSetDlgboxMode(int mode)
        {
            // Takes no job handle, so the mode is not tied to this job.
            _LlSetDlgboxMode(mode);
        }

        /// <summary>
        /// Get the modal state of list &amp; label dialog boxes. 
        /// </summary>
        /// <returns>Returns the current dialog box state.</returns>
        public int LlGetDlgboxMode()
        {
            return _LlGetDlgboxMode();
        }

        /// <summary>
        /// This function parses a formula and returns a handle for the evaluation. 
        /// </summary>
        /// <param name="expression">NULL-terminated buffer with the expression</param>
        /// <param name="includeFields">If set to true, field (database) values can be used in the expression</param>
        /// <returns>if the function is successful, the return value is the handle for the expression which must be used afterwev. 
        /// otherwise, the return value is 0</returns>
        /// <remarks>
        /// The expression passed to the function must be a formula text known to list &amp; label
        /// </remarks>
        public int LlExprParse(String expression, Boolean includeFields)
        {
            // Not checked: 0 means the parse failed, and LlExprError returns the message. A
            // non-zero handle must be released with LlExprFree.
            return _LlExprParse(m_hJob, expression, includeFields);
        }

        /// <summary>
        /// This function returns the type of an expression.
        /// </summary>
        /// <param name="hExpression">Value returned from <see cref="LlExprParse(string, bool)">LlExprParse</see></param>
        /// <returns>The output type</returns>
        public LlExprType LlExprType(int hExpression)
        {
            // The checked return value is cast directly to LlExprType.
            return (LlExprType)LLException.CheckReturn(_LlExprType(m_hJob, hExpression));
        }

        /// <summary>
        /// This function returns the last error that appeared when parsing or evaluating a formula.
        /// </summary>
        public String LlExprError()
        {
            // The error text is limited to c_BufferSize characters. It describes the last parse or
            // evaluation on this job.
            StringBuilder pszBuf = new StringBuilder(c_BufferSize);
            _LlExprError(m_hJob, pszBuf, pszBuf.Capacity);
            return pszBuf.ToString();
        }

        /// <summary>
        /// This function frees all resources.
        /// </summary>
        /// <param name="hExpression">Value returned from <see cref="LlExprParse(string, bool)">LlExprParse</see></param>
        public void LlExprFree(int hExpression)
        {
            _LlExprFree(m_hJob, hExpression);
        }

        /// <summary>
        /// This function evaluates a formula.
        /// </summary>
        /// <param name="hExpression">Value returned from <see cref="LlExprParse(string, bool)">LlExprParse</see></param>
        public String LlExprEvaluate(int hExpression)
        {
            StringBuilder pszBuf = new StringBuilder(c_BufferSize);
            // The result comes back as text of at most c_BufferSize characters, whatever the
            // expression's type.
            LLException.CheckReturn(_LlExprEvaluate(m_hJob, hExpression, pszBuf, pszBuf.Capacity));
            return pszBuf.ToString();
        }

        /// <summary>
        /// Set an option to a list &amp; label master print job.
        /// </summary>
        /// <param name="option">The index of the option to set.</param>
        /// <param name="value">The value of the option to set.</param>
        /// <remarks>
        /// The LlSetOption functions sets an option's value of the list &amp; label master job specified in the parameter's handle.
        /// </remarks>
        public void LlSetOption(Int32 option, Int32 value)
        {
            LLException.CheckReturn(_LlSetOption(m_hJob, option, value));
        }

        /// <summary>
        /// Set an option to a list &amp; label master print job.
        /// </summary>
        /// <param name="option">The index of the option to set.</param>
        /// <param name="value">The value of the option to set.</param>
        /// <remarks>
        /// The LlSetOption functions sets an option's value of the list &amp; label master job specified in the parameter's handle.
        /// </remarks>
        public void LlSetOption(LlOption option, Int32 value)
        {
            LLException.CheckReturn(_LlSetOption(m_hJob, (int) option, value));
        }

        /// <summary>
        /// Retrieve an option value of a list &amp; label master print job. 
        /// </summary>
        /// <param name="option">Specifies the value of the option to be retrieved.</param>
        /// <returns>The value of the option.</returns>
        /// <remarks>
        /// The function retrieves an option's value of the list &amp; label master job specified in the parameter's handle.
        /// </remarks>
        public int LlGetOption(int option)
        {
            return _LlGetOption(m_hJob, option);
        }

        /// <summary>
        /// Retrieve an option value of a list &amp; label master print job. 
        /// </summary>
        /// <param name="option">Specifies the value of the option to be retrieved.</param>
        /// <returns>The value of the option.</returns>
        /// <remarks>
        /// The function retrieves an option's value of the list &amp; label master job specified in the parameter's handle.
        /// </remarks>
        public Int32 LlGetOption(LlOption option)
        {
            return _LlGetOption(m_hJob, (int) option);
        }

        /// <summary>
        /// Set an alphanumeric option to a list &amp; label master print job.
        /// </summary>
        /// <param name="option">The index of the option to set (see <see cref="LlOptionString">LL_OPTSTR_...</see>).</param>
        /// <param name="value">The value of the option to set.</param>
        /// <remarks>
        /// The LlSetOptionString functions sets an option's value of the list &amp; label master job specified in the parameter's handle.
        /// </remarks>
        public void LlSetOptionString(LlOptionString option, String value)
        {
            LLException.CheckReturn(_LlSetOptionString(m_hJob, (int) option, value));
        }

        /// <summary>
        /// Set an alphanumeric option to a list &amp; label master print job.
        /// </summary>
        /// <param name="option">The index of the option to set (see <see cref="LlOptionString">LL_OPTSTR_...</see>).</param>
        /// <param name="value">The value of the option to set.</param>
        /// <remarks>
        /// The LlSetOptionString functions sets an option's value of the list &amp; label master job specified in the parameter's handle.
        /// </remarks>
        public void LlSetOptionString(Int32 option, String value)
        {
            LLException.CheckReturn(_LlSetOptionString(m_hJob, option, value));
        }
        /// <summary>
        /// Retrieve an alphanumeric option value of a list &amp; label master print job.
        /// </summary>
        /// <param name="option">The index of the option to get (see <see cref="LlOptionString">LL_OPTSTR_...</see>).</param>
        /// <returns>The value of the option.</returns>
        /// <remarks>
        /// The function retrieves an option's value of the list &amp; label master job specified in the parameter's handle. 
        /// </remarks>
        public String LlGetOptionString(LlOptionString option)
        {
            StringBuilder pszBuffer = new StringBuilder(c_BufferSize);
            LLException.CheckReturn(_LlGetOptionString(m_hJob, (int) option, pszBuffer, pszBuffer.Capacity));
            return pszBuffer.ToString();
        }

        /// <summary>
        /// Retrieve an alphanumeric option value of a list &amp; label master print job.
        /// </summary>
        /// <param name="option">The index of the option to get (see <see cref="LlOptionString">LL_OPTSTR_...</see>).</param>
        /// <returns>The value of the option.</returns>
        /// <remarks>
        /// The function retrieves an option's value of the list &amp; label master job specified in the parameter's handle. 
        /// </remarks>
        public String LlGetOptionString(Int32 option)
        {
            StringBuilder pszBuffer = new StringBuilder(c_BufferSize);
            LLException.CheckReturn(_LlGetOptionString(m_hJob, option, pszBuffer, pszBuffer.Capacity));
            return pszBuffer.ToString();
        }

        /// <summary>
        /// Set an alphanumeric print option to a list &amp; label master print job.
        /// </summary>
        /// <param name="option">The index of the option to set (see <see cref="LlPrintOptionString">LL_PROPERTYSTR_...</see>).</param>
        /// <param name="value">The value of the option to set.</param>
        /// <remarks>
        /// The LlSetOptionString functions sets an option's value of the list &amp; label master job specified in the parameter's handle.
        /// </remarks>
        public void LlPrintSetOptionString(LlPrintOptionString option, String value)
        {
            LLException.CheckReturn(_LlPrintSetOptionString(m_hJob, (int) option, value));
        }

        /// <summary>
        /// Set an alphanumeric print option to a list &amp; label master print job.
        /// </summary>
        /// <param name="option">The index of the option to set (see <see cref="LlPrintOptionString">LL_PROPERTYSTR_...</see>).</param>
        /// <param name="value">The value of the option to set.</param>
        /// <remarks>
        /// The LlSetOptionString functions sets an option's value of the list &amp; label master job specified in the parameter's handle.
        /// </remarks>
        public void LlPrintSetOptionString(Int32 option, String value)
        {
            LLException.CheckReturn(_LlPrintSetOptionString(m_hJob, option, value));
        }
        /// <summary>
        /// Retrieve an alphanumeric print option value of a list &amp; label master print job.
        /// </summary>
        /// <param name="option">The index of the option to get (see <see cref="LlPrintOptionString">LL_PROPERTYSTR_...</see>).</param>
        /// <returns>The value of the option.</returns>
        /// <remarks>
        /// The function retrieves an option's value of the list &amp; label master job specified in the parameter's handle. 
        /// </remarks>
        public String LlPrintGetOptionString(LlPrintOptionString option)
        {
            StringBuilder pszBuffer = new StringBuilder(c_BufferSize);
            LLException.CheckReturn( _LlPrintGetOptionString( m_hJob, (int) option, pszBuffer, pszBuffer.Capacity));
            return pszBuffer.ToString();
        }

        /// <summary>
        /// Retrieve an alphanumeric option value of a list &amp; label master print job.
        /// </summary>
        /// <param name="option">The index of the option to get (see <see cref="LlPrintOptionString">LL_PROPERTYSTR_...</see>).</param>
        /// <returns>The value of the option.</returns>
        /// <remarks>
        /// The function retrieves an option's value of the list &amp; label master job specified in the parameter's handle. 
        /// </remarks>
        public String LlPrintGetOptionString(Int32 option)
        {
            StringBuilder pszBuffer = new StringBuilder(c_BufferSize);
            LLException.CheckReturn( _LlPrintGetOptionString( m_hJob, option, pszBuffer, pszBuffer.Capacity));
            return pszBuffer.ToString();
        }

        /// <summary>
        /// Prohibit a menu function of the list &amp; label designer.
        /// </summary>
        /// <param name="menuID">Identifier of the menu function to be disabled (nID parameter).</param>
        /// <remarks>
        /// This function disables a menu function of the list &amp; label designer. The menu function is handled as if the parent menu item were disabled by list &amp; label. 
        /// 
        /// The call must be placed before the <see cref="LlDefineLayout">LlDefineLayout</see> call.
        /// </remarks>
        public void LlDesignerProhibitAction(int menuID)
        {
            LLException.CheckReturn(_LlDesignerProhibitAction( m_hJob, menuID));
        }

        /// <summary>
        /// Prohibit a menu function of the list &amp; label designer.
        /// </summary>
        /// <param name="functionID">Function string. "File.Open" disables the File-Open item of the File menu.</param>
        /// <remarks>
        /// This function disables a menu function of the list &amp; label designer. The menu function is handled as if the parent menu item were disabled by list &amp; label. 
        /// 
        /// The call must be placed before the <see cref="LlDefineLayout">LlDefineLayout</see> call.
        /// </remarks>
        public void LlDesignerProhibitFunction( String functionID)
        {
            LLException.CheckReturn(_LlDesignerProhibitFunction(m_hJob, functionID));
        }
        /// <summary>
        /// Specify whether an object is to be printed while doing a print operation. 
        /// </summary>
        /// <param name="enable">Specify "true" to enable printing, "false" to disable printing.</param>
        /// <remarks>
        /// This function controls the printing of a project. If the object is disabled, it will not be printed when executing <see cref="LlPrint">LlPrint</see>. On jobs with multiple objects, 
        /// you may control e.g. the total, header or footer area to be omitted without decomposing the list project.
        /// </remarks>
        public void LlPrintEnableObject( Boolean enable)
        {
            LLException.CheckReturn(_LlPrintEnableObject(m_hJob, String.Empty, enable)); 
        }

        /// <summary>
        /// Specify whether an object is to be printed while doing a print operation. 
        /// </summary>
        /// <param name="objectName">Name of the object to be enabled or disabled.</param>
        /// <param name="enable">Specify "true" to enable printing, "false" to disable printing.</param>
        /// <remarks>
        /// This function controls the printing of a project. If the object is disabled, it will not be printed when executing <see cref="LlPrint">LlPrint</see>. On jobs with multiple objects, 
        /// you may control e.g. the total, header or footer area to be omitted without decomposing the list project.
        /// </remarks>
        public void LlPrintEnableObject( String objectName, Boolean enable)
        {
            LLException.CheckReturn(_LlPrintEnableObject(m_hJob, objectName, enable));
        }

        /// <summary>
        /// Specify the file extensions used by list &amp; label.
        /// </summary>
        /// <param name="projectType">Specifies the project type object (list, card) to which the file extension will be assigned.</param>
        /// <param name="projectFileExtension">File extension (including the dot) for list &amp; label project files.</param>
        /// <param name="printerFileExtension">File extension (including the dot) for list &amp; label printer files.</param>
        /// <param name="sketchFileExtension">File extension (including the dot) for list &amp; label sketch files.</param>
        public void LlSetFileExtensions( LlProject projectType, String projectFileExtension, String printerFileExtension, String sketchFileExtension) 
        {
            LLException.CheckReturn(_LlSetFileExtensions(m_hJob, (int) projectType, projectFileExtension, printerFileExtension, sketchFileExtension));
        }

        /// <summary>
        /// Query if a variable is printed in a project.
        /// </summary>
        /// <param name="name">Variable to query.</param>
        /// <returns>True if the variable is used in the project, otherwise false.</returns>
        /// <remarks>
        /// Use this function to query whether a variable name is used in the list project to be printed. The result may be used to implement a form layout that is independent from project changes.
        /// 
        /// If no print job is active, the function returns true.
        /// </remarks>
        public bool LlPrintIsVariableUsed(String name)
        {
            // The list of identifiers read from the pending project file is consulted first, and
            // it answers without any print run being active. It is used only when a file name is
            // pending, the name does not end with "*", and the list holds at least one entry.
            // Otherwise the lookup falls through to the not-printing shortcut and then to the
            // per-run cache.
            if (!(FileNamePendingPrint == null || FileNamePendingPrint.Length == 0))
            {
                // m_UsedIdentifiers is not null here while a non-empty name is pending, because
                // the FileNamePendingPrint setter either loads a list or creates an empty one when
                // loading fails. ArrayList.Contains compares with String.Equals, so the match is
                // exact and case-sensitive: "Customer.Name" does not match "customer.name".
                if (!name.EndsWith("*") && m_UsedIdentifiers.Count > 0)
                    return m_UsedIdentifiers.Contains(name);
            }

            // Outside a print run every variable is reported as used, so a caller that skips
            // unused variables still defines all of them.
            if (IsPrinting == false)
                return true;

            // The native query runs at most once per name in a print run. LlPrintStart and
            // LlPrintWithBoxStart clear this cache, so answers given for an earlier project are
            // not reused.
            if (!m_UsedVariablesCache.Contains(name))
            {
                // Only a native result of exactly 1 counts as used. Any other value, including a
                // negative error code, is cached as false and never reaches
                // LLException.CheckReturn.
                Boolean isUsed = (_LlPrintIsVariableUsed(m_hJob, name) == 1);
                m_UsedVariablesCache.Add(name, isUsed);
            }
            return (bool) m_UsedVariablesCache[name];
        }

        /// <summary>
        /// Query if a field is printed in a project.
        /// </summary>
        /// <param name="name">Field to query.</param>
        /// <returns>True if the field is used in the project, otherwise false.</returns>
        /// <remarks>
        /// Use this function to query whether a field name is used in the list project to be printed. The result may be used to implement a form layout that is independent from project changes.
        /// 
        /// If no print job is active, the function returns true.
        /// </remarks>
        public bool LlPrintIsFieldUsed(String name)
        {
            // Same lookup order as LlPrintIsVariableUsed: first the pending file's identifier
            // list, then the not-printing shortcut, then the per-run field cache.
            if (!(FileNamePendingPrint == null || FileNamePendingPrint.Length == 0))
            {
                // An exact, case-sensitive match against the pending project's identifiers. A name
                // ending in "*" never uses the list.
                if (!name.EndsWith("*") && m_UsedIdentifiers.Count > 0)
                    return m_UsedIdentifiers.Contains(name);
            }

            if (IsPrinting == false)
                return true;

            // Filled once per name and print run, and cleared when a new print run starts.
            if (!m_UsedFieldsCache.Contains(name))
            {
                // Only 1 means used. Error codes are cached as false without being checked.
                Boolean isUsed = (_LlPrintIsFieldUsed(m_hJob, name) == 1);
                m_UsedFieldsCache.Add(name, isUsed);
            }
            return (bool) m_UsedFieldsCache[name];
        }

        /// <summary>
        /// Display the list options dialog. 
        /// </summary>
        /// <param name="windowHandle">Parent window.</param>
        /// <param name="title">Dialog title. This dialog's caption text may be specified through the title parameter. If the title pointer is NULL the default character string ("Options") is copied instead.</param>
        /// <param name="text">Text for the warning string. If the text pointer is NULL the default character string ("Default") is copied instead. Ignore if active editing options are not handled by the application.</param>
        /// <remarks>
        /// The print options dialog's size and position may be controlled via the options <see cref="LlPrintOption">LL_PRNOPT_POSITION</see>, <see cref="LlPrintOption">LL_PRNOPT_WINDOW_WIDTH</see> and <see cref="LlPrintOption">LL_PRNOPT_WINDOW_HEIGHT</see>.
        /// 
        /// If the list options dialog needs the modal state with regards to other top-level windows is to be translated, you can check the current modal state via the function 
        /// LlGetDlgboxMode.
        /// </remarks>
        public void LlPrintOptionsDialogTitle(IntPtr windowHandle, String title, String text)
        { 
            int r = _LlPrintOptionsDialogTitle(m_hJob, windowHandle, title, text);
            // Same rule as LlPrintOptionsDialog: only c_JobCanceled ends an active run.
            if (r == c_JobCanceled && m_bPrintingActive == true)
                LlPrintEnd(0);

            LLException.CheckReturn(r);
        }

        /// <summary>
        /// Set the parameters of the printer for a list project to the system's default printer.
        /// </summary>
        /// <param name="projectType">Enables the LlSetPrinterToDefault for card or list projects.</param>
        /// <param name="projectFile">File or label name of the project.</param>
        public void LlSetPrinterToDefault( LlProject projectType, String projectFile)
        {
            LLException.CheckReturn(_LlSetPrinterToDefault(m_hJob, (int) projectType, projectFile));
        }
        /// <summary>
        /// Enables a list &amp; label master job to start defining a custom sort order.  
        /// </summary>
        /// <remarks>
        /// <para>The definition of the sort order is done by passing lists of sort expressions to the <see cref="LlDefineSortOrder">LlDefineSortOrder</see> function.</para>
        /// <para>A custom sort order can be reset by the function <see cref="LlDefineSortOrder">LlDefineSortOrder</see> with NULL/"" as the sort text parameter.</para>
        /// </remarks>
        public void LlDefineSortOrderStart()
        {
            LLException.CheckReturn(_LlDefineSortOrderStart(m_hJob));
        }

        /// <summary>
        /// Defines a custom sort order for a data identifier. 
        /// </summary>
        /// <param name="identifier">Current data identifier (first identifier is the database name).</param>
        /// <param name="text">Sort text. NULL/"" deletes the defined sort order for the current data identifier.</param>
        /// <remarks>
        /// <para>The text parameter has the same syntax as the sort strings in a database list project.</para>
        /// <para>A custom sort order can be reset by calling this function with NULL/"" as the sort text parameter.</para>
        /// </remarks>
        public void LlDefineSortOrder(String identifier, String text)
        {
            LLException.CheckReturn(_LlDefineSortOrder(m_hJob, identifier, text));
        }

        /// <summary>
        /// Retrieves the sort order string for the current row in a list project.
        /// </summary>
        /// <returns>The sort order string.</returns>
        public String LlPrintGetSortOrder()
        {
            StringBuilder pszBuffer = new StringBuilder(c_BufferSize);
            LLException.CheckReturn(_LlPrintGetSortOrder(m_hJob, pszBuffer, pszBuffer.Capacity));
            return pszBuffer.ToString();
        }
        /// <summary>
        /// Activate list &amp; label CTL support for a given window handle (like a custom control)
        /// </summary>
        /// <param name="windowHandle">The window to add LL CTL support</param>
        /// <param name="flags">Flags to control LL CTL support features</param>
        /// <param name="iniFile">Path to an INI file defining other options (null if not used)</param>
        /// <remarks>
        /// <para>This function activates List &amp; Label support for the given window.</para>
        /// </remarks>
        public void LlAddCtlSupport(IntPtr windowHandle, LlCtlOption flags, String iniFile)
        {
            // Takes no job handle. The support applies to the given window.
            LLException.CheckReturn(_LlAddCtlSupport(windowHandle, (int) flags, iniFile));
        }

        /// <summary>
        /// Retrieves the filter expression. 
        /// </summary>
        /// <returns>The filter expression.</returns>
        public String LlPrintGetFilterExpression()
        {
            StringBuilder pszBuffer = new StringBuilder(c_BufferSize);
            LLException.CheckReturn(_LlPrintGetFilterExpression(m_hJob, pszBuffer, pszBuffer.Capacity));
            return pszBuffer.ToString();
        }

        /// <summary>
        /// Query whether an object will match the filter condition.
        /// </summary>
        /// <remarks>
        /// <para>This function returns, whether the current object will match the filter as it is evaluated now.</para>
        /// </remarks>
        public Boolean LlPrintWillMatchFilter()
        {
            // After the check, only 1 counts as a match. Any other accepted value yields false.
            return LLException.CheckReturn(_LlPrintWillMatchFilter(m_hJob)) == 1;
        }

        /// <summary>
        /// Query whether an object did match the filter condition.
        /// </summary>
        /// <remarks>
        /// <para>This function returns, whether the evaluation of the last object did match the filter condition, and had thus been printed.</para>
        /// </remarks>
        public Boolean LlPrintDidMatchFilter()
        {
            // Same mapping as LlPrintWillMatchFilter: only 1 is true.
            return (LLException.CheckReturn(_LlPrintDidMatchFilter(m_hJob))) == 1;
        }
        
        /// <summary>
        /// Returns the actual field contents registered by LlDefine... 
        /// </summary>
        /// <param name="name">The name of the field or expression to retrieve the content for.</param>
        /// <returns>The field contents.</returns>
        public String LlGetFieldContents(String name)
        {
            StringBuilder pszBuffer = new StringBuilder(c_BufferSize);
            LLException.CheckReturn(_LlGetFieldContents(m_hJob, name, pszBuffer, pszBuffer.Capacity));
            return pszBuffer.ToString();
        }

        /// <summary>
        /// Returns the actual variable contents registered by LlDefine...
        /// </summary>
        /// <param name="name">The name of the variable or expression to retrieve the content for.</param>
        /// <returns>The variable contents.</returns>
        public String LlGetVariableContents(String name)
        {
            StringBuilder pszBuffer = new StringBuilder(c_BufferSize);
            LLException.CheckReturn(_LlGetVariableContents(m_hJob, name, pszBuffer, pszBuffer.Capacity));
            return pszBuffer.ToString();
        }

        /// <summary>
        /// Returns the actual contents of a sum variable.
        /// </summary>
        /// <param name="name">The name of the sum variable to retrieve the content for.</param>
        /// <returns>The sum variable contents.</returns>
        public Decimal LlGetSumVariableContents(String name)
        {
            StringBuilder pszBuffer = new StringBuilder(c_BufferSize);
            LLException.CheckReturn(_LlGetSumVariableContents(m_hJob, name, pszBuffer, pszBuffer.Capacity));
            // Decimal.Parse uses the current thread culture and throws FormatException for an
            // empty or non-numeric buffer. For example, "12,50" parses as 12.50 only under a
            // culture whose decimal separator is a comma.
            return Decimal.Parse(pszBuffer.ToString());
        }

        /// <summary>
        /// Returns the actual contents of a user variable.
        /// </summary>
        /// <param name="name">The name of the user variable to retrieve the content for.</param>
        /// <returns>The user variable contents.</returns>
        public String LlGetUserVariableContents(String name)
        {
            StringBuilder pszBuffer = new StringBuilder(c_BufferSize);
            LLException.CheckReturn(_LlGetUserVariableContents(m_hJob, name, pszBuffer, pszBuffer.Capacity));
            return pszBuffer.ToString();
        }

        /// <summary>
        /// Returns the actual variable type as registered by LlDefine...
        /// </summary>
        public LlFieldType LlGetVariableType(String name)
        {
            // The type code passes LLException.CheckReturn before the cast, so an error code is
            // not returned as an LlFieldType.
            int r = _LlGetVariableType(m_hJob, name);
            LLException.CheckReturn(r);
            return (LlFieldType) r;
        }

        /// <summary>
        /// Returns the actual field type as registered by LlDefine...
        /// </summary>
        public LlFieldType LlGetFieldType(String name)
        {
            // Same check-then-cast as LlGetVariableType.
            int r = _LlGetFieldType(m_hJob, name);
            LLException.CheckReturn(r);
            return (LlFieldType)r;
        }

        /// <summary>
        /// Retrieve configuration information for the given column.
        /// </summary>
        /// <param name="objectName">Name of the list object to retrieve column information from.</param>
        /// <param name="nCol">Column number to retrieve.</param>
        /// <param name="pCol">Object receiving the column data; may not be NULL.</param>
        public Int32 LlPrintGetColumnInfo(String objectName, int nCol, LlColumn pCol)
        {
            return LLException.CheckReturn(_LlPrintGetColumnInfo(m_hJob, objectName, nCol, pCol));
        }

        /// <summary>
        /// Set the directory to store printer files. 
        /// </summary>
        /// <param name="directory">Directory path.</param>
        /// <remarks>
        /// This function changes the directory for list &amp; label printer files.
        /// </remarks>
        public void LlSetPrinterDefaultsDir( String directory)
        {
            LLException.CheckReturn(_LlSetPrinterDefaultsDir(m_hJob, directory));
        }
        /// <summary>
        /// Create a list &amp; label appendix sketch file. 
        /// </summary>
        /// <param name="projectType">Specifies the project type object (list, card) for 
        /// which the sketch is to be specified.</param>
        /// <param name="projectFile">File name or label name of the label or list project.</param>
        public void LlCreateSketch(LlProject projectType, String projectFile)
        {
            LLException.CheckReturn(_LlCreateSketch(m_hJob, (int) projectType, projectFile));
        }

        /// <summary>
        /// Prohibit a menu function in the list &amp; label viewer.
        /// </summary>
        /// <param name="menuID">Identifier of the menu function to be disabled.</param>
        public void LlViewerProhibitAction(int menuID)
        {
            LLException.CheckReturn(_LlViewerProhibitAction(m_hJob, menuID));
        }

        /// <summary>
        /// Copy the printer configuration.
        /// </summary>
        /// <param name="filename">File to copy the printer configuration to or from.</param>
        /// <param name="function">One of the printer configuration flags</param>
        public void LlPrintCopyPrinterConfiguration(String filename, LlPrinterConfiguration function)
        {
            LLException.CheckReturn(_LlPrintCopyPrinterConfiguration(m_hJob, filename, (int) function));
        }

        #region LlStgsys members

        /// <summary>
        /// Open a list &amp; label temporary storage file or printer file.
        /// </summary>
        public int LlStgsysStorageOpen(String filename, String tempPath, bool readOnly, bool oneJobTranslation)
        {
            // The storage handle is returned after LLException.CheckReturn. The caller owns it and
            // releases it with LlStgsysStorageClose.
            return LLException.CheckReturn(_LlStgsysStorageOpen(filename, tempPath, readOnly, oneJobTranslation));
        }

        /// <summary>
        /// Close a list &amp; label temporary storage file.
        /// </summary>
        /// <param name="hStg">Handle returned by <see cref="LlStgsysStorageOpen">LlStgsysStorageOpen</see>.</param>
        public void LlStgsysStorageClose(int hStg)
        {
            // No result is returned or checked. Each handle must be closed once.
            _LlStgsysStorageClose(hStg);
        }

        /// <summary>
        /// Retrieve the temporary storage file's library API version.
        /// </summary>
        /// <param name="hStg">Handle returned by LlStgsysStorageOpen.</param>
        public int LlStgsysGetAPIVersion(int hStg)
        {
            return _LlStgsysGetAPIVersion(hStg);
        }

        /// <summary>
        /// Retrieve the list &amp; label temporary storage file format.
        /// </summary>
        /// <param name="hStg">Handle returned by LlStgsysStorageOpen.</param>
        public int LlStgsysGetFileVersion(int hStg)
        {
            return _LlStgsysGetFileVersion(hStg);
        }

        /// <summary>
        /// Retrieve the filename used for a job.
        /// </summary>
        /// <param name="hStg">Handle returned by LlStgsysStorageOpen.</param>
        /// <param name="job">The job.</param>
        /// <param name="file">The file.</param>
        public String LlStgsysGetFilename(int hStg, int job, int file)
        {
            StringBuilder pszBuffer = new StringBuilder(c_BufferSize);
            LLException.CheckReturn(_LlStgsysGetFilename(hStg, job, file, pszBuffer, pszBuffer.Capacity));
            return pszBuffer.ToString();
        }

        /// <summary>
        /// Get the number of jobs in a temporary storage file. 
        /// </summary>
        /// <param name="hStg">Handle returned by LlStgsysStorageOpen.</param>
        /// <returns>The number of jobs in the temporary storage file.</returns>
        public int LlStgsysGetJobCount(int hStg)
        {
            // Returned without LLException.CheckReturn, so a negative value is an error code, not
            // a count.
            return _LlStgsysGetJobCount(hStg);
        }

        /// <summary>
        /// Switch to a given job in a temporary storage file. 
        /// </summary>
        /// <param name="hStg">Handle returned by LlStgsysStorageOpen.</param>
        /// <param name="job">Job index.</param>
        public void LlStgsysSetJob(int hStg, int job)
        {
            LLException.CheckReturn(_LlStgsysSetJob(hStg, job));
        }

        /// <summary>
        /// Get the number of pages in the temporary storage file's current job.
        /// </summary>
        /// <param name="hStg">Handle returned by LlStgsysStorageOpen.</param>
        public int LlStgsysGetPageCount(int hStg)
        {
            // Unchecked like the job count. The count refers to the job selected with
            // LlStgsysSetJob.
            return _LlStgsysGetPageCount(hStg);
        }

        /// <summary>
        /// Get an option value from a list &amp; label temporary storage file's job options.
        /// </summary>
        /// <param name="hStg">Handle returned by LlStgsysStorageOpen.</param>
        /// <param name="option">Option value to be retrieved. See <see cref="LlStgsysOption">LL_JOBOPT_...</see>.</param>
        public int LlStgsysGetJobOptionValue(int hStg, LlStgsysOption option)
        {
            return _LlStgsysGetJobOptionValue(hStg, (int) option);
        }

        /// <summary>
        /// Retrieve the value of an option for the specified page.
        /// </summary>
        /// <param name="hStg">Handle returned by LlStgsysStorageOpen.</param>
        /// <param name="pageIndex">Page to access.</param>
        /// <param name="option">Option value to be retrieved. See <see cref="LlStgsysOption">LL_PAGEOPT_...</see>.</param>
        public int LlStgsysGetPageOptionValue(int hStg, int pageIndex, LlStgsysOption option)
        {
            return _LlStgsysGetPageOptionValue(hStg, pageIndex, (int) option);
        }

        /// <summary>
        /// Retrieve the alphanumeric value of an option for the specified page.
        /// </summary>
        /// <param name="hStg">Handle returned by LlStgsysStorageOpen.</param>
        /// <param name="pageIndex">Page to access.</param>
        /// <param name="option">Option value to be retrieved. See <see cref="LlStgsysOption">LL_PAGEOPT_...</see>.</param>
        public String LlStgsysGetPageOptionString(int hStg, int pageIndex, LlStgsysOption option)
        {
            StringBuilder pszBuffer = new StringBuilder(c_BufferSize);
            LLException.CheckReturn(_LlStgsysGetPageOptionString(hStg, pageIndex, (int) option, pszBuffer, pszBuffer.Capacity));
            return pszBuffer.ToString();
        }

        /// <summary>
        /// Configure the alphanumeric value of an option for the specified page. 
        /// </summary>
        /// <param name="hStg">Handle returned by LlStgsysStorageOpen.</param>
        /// <param name="pageIndex">Page to access.</param>
        /// <param name="option">Option value to be changed. See <see cref="LlStgsysOption">LL_PAGEOPT_...</see>.</param>
        /// <param name="value">New alphanumeric option value.</param>
        public void LlStgsysSetPageOptionString(int hStg, int pageIndex, LlStgsysOption option, String value)
        {
            LLException.CheckReturn(_LlStgsysSetPageOptionString(hStg, pageIndex, (int) option, value));
        }

        /// <summary>
        /// Appends the second storage object's printer file to the first storage object's printer file.
        /// </summary>
        /// <param name="hStg">Handle returned by LlStgsysStorageOpen.</param>
        /// <param name="hStgToAppend">Handle returned by LlStgsysStorageOpen</param>
        public void LlStgsysAppend(int hStg, int hStgToAppend)
        {
            LLException.CheckReturn(_LlStgsysAppend(hStg, hStgToAppend));
        }

        /// <summary>
        /// Delete a job from the printer file.
        /// </summary>
        /// <param name="hStg">Handle returned by LlStgsysStorageOpen</param>
        /// <param name="jobIndex">Index of the job to be deleted (0-based).</param>
        public void LlStgsysDeleteJob(int hStg, int jobIndex)
        {
            LLException.CheckReturn(_LlStgsysDeleteJob(hStg, jobIndex));
        }

        /// <summary>
        /// Delete a page from the printer file's current job.
        /// </summary>
        /// <param name="hStg">Handle returned by LlStgsysStorageOpen</param>
        /// <param name="pageIndex">Index of the page to delete (0-based).</param>
        public void LlStgsysDeletePage(int hStg, int pageIndex)
        {
            LLException.CheckReturn(_LlStgsysDeletePage(hStg, pageIndex));
        }

        /// <summary>
        /// Retrieve a page of a printer file back as an Enhanced Meta File.
        /// </summary>
        /// <param name="hStg">Handle returned by LlStgsysStorageOpen.</param>
        /// <param name="pageIndex">Index of the page to be retrieved (0-based).</param>
        public Int32 LlStgsysGetPageMetafile(int hStg, int pageIndex)
        {
            // The metafile handle is returned unchecked. The caller releases it with
            // LlStgsysDestroyMetafile.
            return _LlStgsysGetPageMetafile(hStg, pageIndex);
        }

        /// <summary>
        /// Retrieve a page of a printer file back as an Enhanced Meta File.
        /// </summary>
        /// <param name="hStg">Handle returned by LlStgsysStorageOpen.</param>
        /// <param name="pageIndex">Index of the page to be retrieved (0-based).</param>
        public Int32 LlStgsysGetPageMetafile16(int hStg, int pageIndex)
        {
            // Returned unchecked like LlStgsysGetPageMetafile, and released the same way.
            return _LlStgsysGetPageMetafile16(hStg, pageIndex);
        }

        /// <summary>
        /// Destroys the enhanced metafile handle retrieved by LlStgsysGetPageMetafile.
        /// </summary>
        /// <param name="hMF">Handle returned by <see cref="LlStgsysGetPageMetafile(int, int)"/> or <see cref="LlStgsysGetPageMetafile16(int, int)">LlStgsysGetPageMetafile16</see>.</param>
        public void LlStgsysDestroyMetafile(int hMF)
        {
            LLException.CheckReturn(_LlStgsysDestroyMetafile(hMF));
        }

        /// <summary>
        /// Draw a list &amp; label printer file page to a device context.
        /// </summary>
        /// <param name="hStg">Handle returned by LlStgsysStorageOpen.</param>
        /// <param name="hDC">Device context of the output device.</param>
        /// <param name="hPrnDC">Printer device context of the output device (may be NULL to use default).</param>
        /// <param name="askPrinter">If set to true, use printer device context independently from the suggested ones from the page.</param>
        /// <param name="rect">Target rectangle to render the document in.</param>
        /// <param name="pageIndex">Index of the page to draw (0-based).</param>
        /// <param name="fit">Fit flag passed to the native call.</param>
        public void LlStgsysDrawPage(int hStg, IntPtr hDC, int hPrnDC, Boolean askPrinter, RECT rect, int pageIndex, Boolean fit)
        {
            int r;
            // 16 bytes is the size of a Win32 RECT, four 32-bit coordinates. fDeleteOld is false
            // because the block is freshly allocated.
            IntPtr Pointer = Marshal.AllocHGlobal(16);
            Marshal.StructureToPtr(rect, Pointer, false);
            // The RECT address goes to the native side as an int, like the other pointers and
            // handles in this class, which assumes 32-bit addresses.
            r = _LlStgsysDrawPage(hStg, hDC, hPrnDC, askPrinter, (int) Pointer, pageIndex, fit, 0);
            // The block is freed before the result is checked, so a failure code does not leave it
            // allocated.
            Marshal.FreeHGlobal(Pointer);
            LLException.CheckReturn(r);
        }

        /// <summary>
        /// Retrieve information about the last error which occurred for this handle.
        /// </summary>
        /// <param name="hStg">Handle returned by LlStgsysStorageOpen.</param>
        public int LlStgsysGetLastError(int hStg)
        {
            return _LlStgsysGetLastError(hStg);
        }

        /// <summary>
        /// Delete all printer files associated with the name of the temporary storage information file.
        /// </summary>
        /// <param name="hStg">Handle returned by LlStgsysStorageOpen.</param>
        public void LlStgsysDeleteFiles(int hStg)
        {
            LLException.CheckReturn(_LlStgsysDeleteFiles(hStg));
        }

        /// <summary>
        /// Print a temporary storage file directly to a printer
        /// </summary>
        /// <param name="hStg">Handle returned by LlStgsysStorageOpen.</param>
        /// <param name="printerName1">Printer name for the first printer.</param>
        /// <param name="printerName2">Printer name for the second printer.</param>
        /// <param name="startPageIndex">First page to print.</param>
        /// <param name="endPageIndex">Last page to print (inclusive).</param>
        /// <param name="copies">Number of copies to be printed.</param>
        /// <param name="flags">Flags to control printing.</param>
        /// <param name="message">Either NULL or a string sent as the report title to the spooler.</param>
        /// <param name="windowHandle">Handle of the parent window for all dialogs (may be NULL).</param>
        public void LlStgsysPrint(int hStg, String printerName1, String printerName2, int startPageIndex, int endPageIndex, int copies, LlStgsysPrintFlag flags, String message, IntPtr windowHandle)
        {
            // The page range is inclusive at both ends. The flags enum is passed as its raw value.
            LLException.CheckReturn(_LlStgsysPrint(hStg, printerName1, printerName2, startPageIndex, endPageIndex, copies, (int) flags, message, windowHandle));
        }

        /// <summary>
        /// Print a temporary storage file directly to a printer.
        /// </summary>
        /// <param name="filename">The name of the printer file. This can be given with or without path.</param>
        /// <param name="tempPath">Path for temporary files.</param>
        /// <param name="printerName1">Printer name for the first printer.</param>
        /// <param name="printerName2">Printer name for the second printer.</param>
        /// <param name="startPageIndex">First page to print.</param>
        /// <param name="endPageIndex">Last page to print (inclusive).</param>
        /// <param name="copies">Number of copies to be printed.</param>
        /// <param name="flags">Flags to control printing.</param>
        /// <param name="message">Either NULL or a string sent as the report title to the spooler.</param>
        /// <param name="windowHandle">Handle of the parent window for all dialogs (may be NULL).</param>
        public void LlStgsysStoragePrint(String filename, String tempPath, String printerName1, String printerName2, int startPageIndex, int endPageIndex, int copies, LlStgsysPrintFlag flags, String message, IntPtr windowHandle)
        {
            // Opens, prints and closes the file in one native call, so no storage handle is
            // needed.
            LLException.CheckReturn(_LlStgsysStoragePrint(filename, tempPath, printerName1, printerName2, startPageIndex, endPageIndex, copies, (int) flags, message, windowHandle));
        }

        /// <summary>
        /// Convert a temporary storage file.
        /// </summary>
        /// <param name="hStg">Handle returned by LlStgsysStorageOpen.</param>
        /// <param name="destinationFilename">Name of the file to receive the result of the conversion.</param>
        /// <param name="destinationFormat">Target output format.</param>
        public void LlStgsysConvert(int hStg, String destinationFilename, String destinationFormat)
        {
            LLException.CheckReturn(_LlStgsysConvert(hStg, destinationFilename, destinationFormat));
        }

        #endregion

        #region LlMail members

        /// <summary>
        /// Display the list &amp; label MAPI email options dialog. 
        /// </summary>
        /// <param name="windowHandle">Parent window.</param>
        /// <param name="subkey">Optional subkey for the configuration data in the registry (e.g. to have different mail settings for more than one application).</param>
        /// <param name="flags">Flags indicating the fields in the dialog which are not to be displayed to the user.</param>
        /// <param name="language">Language for MAPI mail dialog.</param>
        public void LsMailConfigurationDialog(IntPtr windowHandle, String subkey, LsMailConfigurationFlags flags, LlLanguage language)
        {
            // Takes no job handle, so it works without an open print job.
            LLException.CheckReturn(_LsMailConfigurationDialog(windowHandle, subkey, (int) flags, (int) language));
        }

        /// <summary>
        /// Initializes a MAPI mail job. 
        /// </summary>
        /// <param name="language">Language for all list &amp; label mail dialogs.</param>
        public int LsMailJobOpen(Int32 language)
        {
            // Same language fallback as LlJobOpen. The handle is returned without
            // LLException.CheckReturn, so it can still be c_FunctionNotSupported or another
            // negative code.
            int hMail = _LsMailJobOpen(language);

            if (hMail == c_FunctionNotSupported)
            {
                String[] languages = Enum.GetNames(typeof(LlLanguage));

                foreach (String item in languages)
                {
                    language = (int)Enum.Parse(typeof(LlLanguage), item);
                    hMail = _LsMailJobOpen(language);
                    if (hMail != c_FunctionNotSupported)
                        break;
                }
            }
            // Release a valid handle with LsMailJobClose.
            return hMail;
        }

        /// <summary>
        /// Close a MAPI mail job. 
        /// </summary>
        /// <param name="hMailJob">Handle returned by <see cref="LsMailJobOpen"/>.</param>
        public void LsMailJobClose(int hMailJob)
        {
            _LsMailJobClose(hMailJob);
        }

        /// <summary>
        /// Set an alphanumeric option of a list &amp; label handle to a spec
        /// ified value. 
        /// </summary>
        /// <param name="hMailJob">Mail handle returned by <see cref="LsMailJobOpen">LsMailJobOpen</see>.</param>
        /// <param name="option">Index of the option to set.</param>
        /// <param name="value">New value for the option.</param>
        public void LsMailSetOptionString(int hMailJob, String option, String value)
        {
            LLException.CheckReturn(_LsMailSetOptionString(hMailJob, option, value));
        }
        /// <summary>
        /// Send a file via MAPI. 
        /// </summary>
        /// <param name="hMailJob">Mail handle returned by <see cref="LsMailJobOpen">LsMailJobOpen</see>.</param>
        public void LsMailSendFile(int hMailJob)
        {
            // The calling thread's active window becomes the parent of any mail dialog.
            // GetActiveWindow returns 0 when the thread has no active window.
            LLException.CheckReturn(_LsMailSendFile(hMailJob, (IntPtr) GetActiveWindow()));
        }
        #endregion

        /// <summary>
        /// Activate debugging of list &amp; label mail.
        /// </summary>
        /// <param name="Enable">If set to "true", debugging will be activated. If "false", debugging will be deactivated.</param>
        public void LsSetDebug( Boolean Enable)
        {
            // true maps to 1 and false to 0.
            LLException.CheckReturn(_LsSetDebug( Enable ? 1 : 0));
        }

        /// <summary>
        /// Debugging output
        /// </summary>
        /// <param name="indent">Number of tabulators used for printing text.</param>
        /// <param name="value">Text to be printed.</param>
        /// <remarks>
        /// If debug mode is active, appends debugging information to LLDEBUG.txt, otherwise ignored
        /// </remarks>
        public void LlDebugOutput(int indent, String value)
        {
            _LlDebugOutput(indent, value);
        }

        /// <summary>
        /// Debugging output
        /// </summary>
        /// <param name="indent">Number of tabulators used for printing text.</param>
        /// <param name="value">Object to be printed.</param>
        /// <remarks>
        /// If debug mode is active, appends debugging information to LLDEBUG.txt, otherwise ignored
        /// </remarks>
        public void LlDebugOutput(int indent, Object value)
        {
            // value must not be null, because ToString is called on it.
            _LlDebugOutput(indent, value.ToString());
        }

        /// <summary>
        /// Debugging output without indention
        /// </summary>
        /// <param name="value">Text to be printed.</param>
        /// <remarks>
        /// If debug mode is active, appends debugging information to LLDEBUG.txt, otherwise ignored
        /// </remarks>
        public void LlDebugOutput(String value)
        {
            _LlDebugOutput(0, value);
        }
        /// <summary>
        /// Debugging output without indention
        /// </summary>
        /// <param name="value">Object to be printed.</param>
        /// <remarks>
        /// If debug mode is active, appends debugging information to LLDEBUG.txt, otherwise ignored
        /// </remarks>
        public void LlDebugOutput(Object value)
        {
            // value must not be null, because ToString is called on it.
            _LlDebugOutput(0, value.ToString());
        }

        /// <summary>
        /// Enumerates the first variable defined via interfaces.
        /// </summary>
        public int LlEnumGetFirstVar(LlFieldType fieldType)
        {
            // Returns an enumeration position for LlEnumGetNextEntry and LlEnumGetEntry. It is not
            // checked.
            return _LlEnumGetFirstVar(m_hJob, (int) fieldType);
        }

        /// <summary>
        /// Enumerates the first field defined via interfaces.
        /// </summary>
        public int LlEnumGetFirstField(LlFieldType fieldType)
        {
            return _LlEnumGetFirstField(m_hJob, (int) fieldType);
        }

        /// <summary>
        /// Enumerates the next variable defined via interfaces.
        /// </summary>
        /// <param name="position">Position of the current enumeration entry.</param>
        /// <param name="fieldType">Type flags</param>
        /// <returns>Position of the next enumeration entry.</returns>
        public int LlEnumGetNextEntry(int position, LlFieldType fieldType)
        {
            // The position and the type flags are passed as they are. The result is not checked.
            return _LlEnumGetNextEntry(m_hJob, position, (int) fieldType);
        }

        /// <summary>
        /// Retrieves the query result at a given position within enumeratio.
        /// </summary>
        /// <param name="position">Position of the current enumeration entry.</param>
        /// <param name="name">Receives the field/variable name.</param>
        /// <param name="value">Receives the field/variable content.</param>
        /// <param name="handle">Receives the handle of the entry.</param>
        /// <param name="fieldType">Receives the type of the entry.</param>
        public void LlEnumGetEntry(int position, ref String name, ref String value, ref int handle, ref LlFieldType fieldType)
        {
            // name and value must not be null, and they pre-fill the buffers. handle and fieldType
            // are passed in and come back with the entry's values.
            StringBuilder pszNameBuf = new StringBuilder(name.ToString(), c_BufferSize);
            StringBuilder pszContBuf = new StringBuilder(value.ToString(), c_BufferSize);
            int pType = (int) fieldType;
            LLException.CheckReturn(_LlEnumGetEntry(m_hJob, position, pszNameBuf, pszNameBuf.Capacity, pszContBuf, pszContBuf.Capacity, ref handle, ref pType));
            // Unlike LlPrintGetPrinterInfo, the outputs are written back only after
            // LLException.CheckReturn has returned.
            fieldType = (LlFieldType) pType;
            name = pszNameBuf.ToString();
            value = pszContBuf.ToString();
        }

        /// <summary>
        /// Enables a list &amp; label master job to reset its internal state of shown/hidden objects
        /// </summary>
        public void LlPrintResetObjectStates()
        {
            LLException.CheckReturn(_LlPrintResetObjectStates(m_hJob));
        }

        /// <summary>
        /// Set parameters of a list &amp; label extension.
        /// </summary>
        /// <param name="extensionType">Type of the extension.</param>
        /// <param name="extensionName">Name of the extension.</param>
        /// <param name="name">Name of the parameter.</param>
        /// <param name="value">Value of the parameter.</param>
        public void LlXSetParameter(LlExtensionType extensionType, String extensionName, String name, String value)
        {
            LLException.CheckReturn(_LlXSetParameter(m_hJob, (int) extensionType, extensionName, name, value));
        }

        /// <summary>
        /// Receive parameters of a list &amp; label extension.
        /// </summary>
        /// <param name="extensionType">Type of the extension.</param>
        /// <param name="extensionName">Name of the extension.</param>
        /// <param name="name">Name of the parameter.</param>
        /// <returns>The value of the parameter.</returns>
        public String LlXGetParameter(LlExtensionType extensionType, String extensionName, String name)
        {
            StringBuilder pszBuffer = new StringBuilder(c_BufferSize);
            LLException.CheckReturn(_LlXGetParameter(m_hJob, (int) extensionType, extensionName, name, pszBuffer, pszBuffer.Capacity));
            return pszBuffer.ToString();
        }

        /// <summary>
        /// Enables a list &amp; label master job to reset its internal state regarding projects. 
        /// </summary>
        public void LlPrintResetProjectState()
        {
            LLException.CheckReturn(_LlPrintResetProjectState(m_hJob));
        }

        /// <summary>
        /// Enables a list &amp; label master job to define chart fields.
        /// </summary>
        /// <remarks>
        /// This function enables list &amp; label to use and reset its internal chart field list.
        /// </remarks>
        public void LlDefineChartFieldStart()
        {
            _LlDefineChartFieldStart(m_hJob);
        }

        /// <summary>
        /// Define a chart field.
        /// </summary>
        /// <param name="name">Field's name</param>
        /// <param name="value">Field's value</param>
        /// <param name="fieldType">Type of the field.</param>
        public void LlDefineChartFieldExt(String name, String value, LlFieldType fieldType)
        {
            LLException.CheckReturn(_LlDefineChartFieldExt(m_hJob, name, value, (int)fieldType, 0));
        }

        /// <summary>
        /// Declares the next row of a chart.
        /// </summary>
        /// <param name="flags">Flags to control declaration</param>
        /// <remarks>
        /// <para>LlPrintDeclareChartRow is using the chart field values passed via LlDefineChartFieldExt.</para>
        /// </remarks>
        public void LlPrintDeclareChartRow(LlDeclareChartRow flags)
        {
            LLException.CheckReturn(_LlPrintDeclareChartRow(m_hJob, (int) flags));
        }

        /// <summary>
        /// Get the number of charts in the report.
        /// </summary>
        /// <param name="type">Flags to control which objects are counted.</param>
        /// <returns>The number of objects found.</returns>
        public Int32 LlPrintGetChartObjectCount(LlGetChartObjectCount type)
        {
            // Returned unchecked, so a negative value is an error code rather than a count.
            return _LlPrintGetChartObjectCount(m_hJob, (int) type);
        }

        /// <summary>
        /// Query if a chart field is printed.
        /// </summary>
        /// <param name="name">Field name</param>
        /// <returns>True if the field is used, otherwise false.</returns>
        /// <remarks>
        /// <para>If no print job is active, the function returns true.</para>
        /// </remarks>
        public bool LlPrintIsChartFieldUsed(String name)
        {
            // Same lookup order as the field and variable checks. The identifier list is shared by
            // all three, so a chart field name is matched against the same set.
            if (!(FileNamePendingPrint == null || FileNamePendingPrint.Length == 0))
            {
                if (!name.EndsWith("*") && m_UsedIdentifiers.Count > 0)
                    return m_UsedIdentifiers.Contains(name);
            }

            if (IsPrinting == false)
                return true;

            // This cache is separate from the field cache, so the same name can hold different
            // answers for fields and for chart fields.
            if (!m_UsedChartFieldsCache.Contains(name))
            {
                // Only 1 counts as used. Any other result, including an error code, is stored as
                // false.
                Boolean isUsed = (_LlPrintIsChartFieldUsed(m_hJob, name) == 1);
                m_UsedChartFieldsCache.Add(name, isUsed);
            }
            return (bool) m_UsedChartFieldsCache[name];
        }

        /// <summary>
        /// Returns the actual chart field contents registered by LlDefine...
        /// </summary>
        /// <param name="name">Field name</param>
        /// <returns>Field contents</returns>
        public String LlGetChartFieldContents(String name)
        {
            StringBuilder pszBuffer = new StringBuilder(c_BufferSize);
            LLException.CheckReturn(_LlGetChartFieldContents(m_hJob, name, pszBuffer, pszBuffer.Capacity));
            return pszBuffer.ToString();
        }

        /// <summary>
        /// Enumerates the first chart field defined via interfaces.
        /// </summary>
        /// <param name="flags">Flags to retrieve either chart fields or chart variables</param>
        /// <returns>Position of the first enumeration entry.</returns>
        public Int32 LlEnumGetFirstChartField(Int32 flags)
        {
            return _LlEnumGetFirstChartField(m_hJob, flags);
        }

        /// <summary>
        /// Sets a printer in the list &amp; label printer file
        /// </summary>
        /// <param name="projectType">type of the current object for which the printer is selected for custom setting</param>
        /// <param name="projectFile">name of the current object for which the printer is selected for custom setting</param>
        /// <param name="printerIndex">index of the printer to select</param>
        /// <param name="printerName">name of the printer</param>
        /// <param name="printerSettings">DEVMODE structure containing the device settings</param>
        /// <remarks>
        /// <para>This function will link a printer to be used while drawing the pages of the list &amp; label printer file at the desired position.</para>
        /// </remarks>
        public void LlSetPrinterInPrinterFile(LlProject projectType, String projectFile, LlPrinterIndex printerIndex, String printerName, DEVMODE printerSettings)
        {
            int r;

            if (printerSettings != null)
            {
                // The DEVMODE is copied into unmanaged memory of its marshalled size and passed by
                // address. The memory is freed as soon as the native call returns. fDeleteOld is
                // false because the block is newly allocated and holds nothing to release.
                IntPtr nDevMode = Marshal.AllocHGlobal(Marshal.SizeOf(printerSettings));
                Marshal.StructureToPtr(printerSettings, nDevMode, false);
                r = _LlSetPrinterInPrinterFile(m_hJob, (int) projectType, projectFile, (int) printerIndex, printerName, (int) nDevMode);
                Marshal.FreeHGlobal(nDevMode);
            }
            else
                r = _LlSetPrinterInPrinterFile(m_hJob, (int) projectType, projectFile, (int) printerIndex, printerName, 0);

            LLException.CheckReturn(r);
        }

        /// <summary>
        /// Sets a printer in the list &amp; label printer file
        /// </summary>
        /// <param name="projectType">type of the current object for which the printer is selected for custom setting</param>
        /// <param name="projectFile">name of the current object for which the printer is selected for custom setting</param>
        /// <param name="printerIndex">index of the printer to select</param>
        /// <param name="printerName">name of the printer</param>
        /// <param name="printerSettings">Pointer to a DEVMODE structure containing the device settings</param>
        /// <remarks>
        /// <para>This function will link a printer to be used while drawing the pages of the list &amp; label printer file at the desired position.</para>
        /// </remarks>
        public void LlSetPrinterInPrinterFile(LlProject projectType, String projectFile, LlPrinterIndex printerIndex, String printerName, Int32 printerSettings)
        {
            LLException.CheckReturn(_LlSetPrinterInPrinterFile(m_hJob, (int) projectType, projectFile, (int) printerIndex, printerName, printerSettings));
        }

        /// <summary>
        /// Sets a printer in the list &amp; label printer file
        /// </summary>
        /// <param name="projectType">type of the current object for which the printer is selected for custom setting</param>
        /// <param name="projectFile">name of the current object for which the printer is selected for custom setting</param>
        /// <param name="printerName">name of the printer</param>
        /// <remarks>
        /// <para>This function will link a printer to be used while drawing the pages of the list &amp; label printer file at the desired position.</para>
        /// </remarks>
        public void LlSetPrinterInPrinterFile(LlProject projectType, String projectFile, String printerName)
        {
            // Applies the printer to all pages through LlPrinterIndex.AllPages.
            LlSetPrinterInPrinterFile(projectType, projectFile, LlPrinterIndex.AllPages, printerName);
        }

        /// <summary>
        /// Sets a printer in the list &amp; label printer file
        /// </summary>
        /// <param name="projectType">type of the current object for which the printer is selected for custom setting</param>
        /// <param name="projectFile">name of the current object for which the printer is selected for custom setting</param>
        /// <param name="printerName">name of the printer</param>
        /// <param name="printerIndex">index of the printer to select</param>
        /// <remarks>
        /// <para>This function will link a printer to be used while drawing the pages of the list &amp; label printer file at the desired position.</para>
        /// </remarks>
        public void LlSetPrinterInPrinterFile(LlProject projectType, String projectFile, LlPrinterIndex printerIndex, String printerName)
        {
            LLException.CheckReturn(_LlSetPrinterInPrinterFile(m_hJob, (int) projectType, projectFile, (int) printerIndex, printerName, 0));
        }

        /// <summary>
        /// Sets a printer in the list &amp; label printer file and applies all settings defined in the printer dialog
        /// </summary>
        /// <param name="projectType">type of the current object for which the printer is selected for custom setting</param>
        /// <param name="projectFile">name of the current object for which the printer is selected for custom setting</param>
        /// <param name="printerSettings">PrintSettings-object defining the whole printer settings</param>
        /// <remarks>
        /// <para>This function will link a printer to be used while drawing the pages of the list &amp; label printer file at the desired position.</para>
        /// </remarks>
        public void LlSetPrinterInPrinterFile(LlProject projectType, String projectFile, PrinterSettings printerSettings)
        {
            // Applies the printer to all pages through LlPrinterIndex.AllPages.
            LlSetPrinterInPrinterFile(projectType, projectFile, LlPrinterIndex.AllPages, printerSettings);
        }

        /// <summary>
        /// Sets a printer in the list &amp; label printer file and applies all settings defined in the printer dialog
        /// </summary>
        /// <param name="projectType">type of the current object for which the printer is selected for custom setting</param>
        /// <param name="projectFile">name of the current object for which the printer is selected for custom setting</param>
        /// <param name="printerSettings">PrinterSettings-object defining the whole printer settings</param>
        /// <param name="pageSettings">PageSettings-object defining the pages settings</param>
        /// <remarks>
        /// <para>This function will link a printer to be used while drawing the pages of the list &amp; label printer file at the desired position.</para>
        /// </remarks>
        public void LlSetPrinterInPrinterFile(LlProject projectType, String projectFile, PrinterSettings printerSettings, PageSettings pageSettings)
        {
            // Applies the printer to all pages through LlPrinterIndex.AllPages, with the page
            // settings folded into the DEVMODE.
            LlSetPrinterInPrinterFile(projectType, projectFile, LlPrinterIndex.AllPages, printerSettings, pageSettings);
        }

        /// <summary>
        /// Sets a printer in the list &amp; label printer file and applies all settings defined in the printer dialog
        /// </summary>
        /// <param name="projectType">type of the current object for which the printer is selected for custom setting</param>
        /// <param name="projectFile">name of the current object for which the printer is selected for custom setting</param>
        /// <param name="printerIndex">index of the printer to select</param>
        /// <param name="printerSettings">PrinterSettings-object defining the whole printer settings </param>
        /// <remarks>
        /// <para>This function will link a printer to be used while drawing the pages of the list &amp; label printer file at the desired position.</para>
        /// </remarks>
        public void LlSetPrinterInPrinterFile(LlProject projectType, String projectFile, LlPrinterIndex printerIndex, PrinterSettings printerSettings)
        {
            // GetHdevmode allocates a new global memory block that the caller owns. It is locked
            // to obtain the DEVMODE address for the native call, then unlocked and released with
            // GlobalFree.
            int pDevmode = (int) printerSettings.GetHdevmode();
            int nDevmode = _GlobalLock(pDevmode);

            LLException.CheckReturn(_LlSetPrinterInPrinterFile(m_hJob, (int) projectType, projectFile, (int) printerIndex, printerSettings.PrinterName, nDevmode));

            // Unlock comes before GlobalFree, so the block is no longer locked when it is
            // released.
            _GlobalUnlock(pDevmode);
            _GlobalFree(pDevmode);
        }

        /// <summary>
        /// Sets a printer in the list &amp; label printer file and applies all settings defined in the printer dialog
        /// </summary>
        /// <param name="projectType">type of the current object for which the printer is selected for custom setting</param>
        /// <param name="projectFile">name of the current object for which the printer is selected for custom setting</param>
        /// <param name="printerIndex">index of the printer to select </param>
        /// <param name="printerSettings">PrinterSettings-object defining the whole printer settings</param>
        /// <param name="pageSettings">PageSettings-object defining the page settings</param>
        /// <remarks>
        /// <para>This function will link a printer to be used while drawing the pages of the list &amp; label printer file at the desired position.
        /// This function also applies the page properties (like paper size or PaperSource) of the pageSettings argument.</para>
        /// </remarks>
        public void LlSetPrinterInPrinterFile(LlProject projectType, String projectFile, LlPrinterIndex printerIndex, PrinterSettings printerSettings, PageSettings pageSettings)
        {
            // Same ownership rules as the overload without page settings. Here the DEVMODE copy
            // also carries the paper size and source taken from pageSettings.
            int pDevmode = (int) printerSettings.GetHdevmode(pageSettings);
            int nDevmode = _GlobalLock(pDevmode);

            LLException.CheckReturn(_LlSetPrinterInPrinterFile(m_hJob, (int) projectType, projectFile, (int) printerIndex, printerSettings.PrinterName, nDevmode));

            _GlobalUnlock(pDevmode);
            _GlobalFree(pDevmode);
        }

        /// <summary>
        /// Set the callback routine used for notifications.
        /// </summary>
        /// <param name="callback">The callback function registered to list &amp; label.</param>
        public void LlSetNotificationCallback(LlCallbackHandler callback)
        {
            // Dispose passes null here before closing the job. The native result is not checked.
            _LlSetNotificationCallback(m_hJob, callback);
        }

        /// <summary>
        /// Creates a RTF instance.
        /// </summary>
        public Int32 LlRTFCreateObject()
        {
            // The RTF handle is returned unchecked. Release it with LlRTFDeleteObject on the same
            // job.
            return _LlRTFCreateObject(m_hJob);
        }

        /// <summary>
        /// Destroys an RTF object.
        /// </summary>
        /// <param name="objectInstance">RTF instance to delete.</param>
        public void LlRTFDeleteObject(Int32 objectInstance)
        {
            // The native result is discarded.
            _LlRTFDeleteObject(m_hJob, objectInstance);
        }

        /// <summary>
        /// Assign plain or full rich text to an RTF instance.
        /// </summary>
        /// <param name="objectInstance">RTF instance to receive the text.</param>
        /// <param name="text">String with the text or full RTF document.</param>
        public void LlRTFSetText(Int32 objectInstance, String text)
        {
            // The native result is discarded. Plain text and a full RTF document go through the
            // same call.
            _LlRTFSetText(m_hJob, objectInstance, text);
        }

        /// <summary>
        /// Retrieve plain or rich text from a RTF handle.
        /// </summary>
        /// <param name="objectInstance">RTF instance to retrieve content from.</param>
        /// <param name="textMode">Plain or RTF text.</param>
        /// <param name="contentMode">Selected or entire text.</param>
        /// <returns>Content of the rich text object.</returns>
        public String LlRTFGetText(Int32 objectInstance, LlRTFTextMode textMode, LlRTFContentMode contentMode)
        {
            // Bit 1 selects plain text and bit 2 selects the entire content. RTF with only the
            // selection gives 0. Plain text with the entire content gives 1 | 2 = 3.
            int flags = 0;

            // Any textMode other than Plain leaves bit 1 clear, so it is read as RTF.
            if (textMode == LlRTFTextMode.Plain)
                flags = 1;
            if (contentMode == LlRTFContentMode.Entire)
                flags |= 2;

            return LlRTFGetText(objectInstance, flags);
        }

        /// <summary>
        /// Retrieve plain or rich text from a RTF handle.
        /// </summary>
        /// <param name="objectInstance">RTF instance to retrieve content from.</param>
        /// <param name="flags">Flags to control retrieval.</param>
        /// <returns>Content of the rich text object.</returns>
        public String LlRTFGetText(Int32 objectInstance, Int32 flags)
        {
            // The length query is not checked. A negative result would make the StringBuilder
            // constructor throw ArgumentOutOfRangeException. Otherwise the buffer capacity equals
            // the reported length.
            int nLength = _LlRTFGetTextLength(m_hJob, objectInstance, flags);
            StringBuilder pszBuffer = new StringBuilder(nLength);
            // The capacity passed is the length the first call reported for the same flags.
            LLException.CheckReturn(_LlRTFGetText(m_hJob, objectInstance, flags, pszBuffer, pszBuffer.Capacity));
            return pszBuffer.ToString();
        }

        /// <summary>
        /// Display a RTF editing window.
        /// </summary>
        /// <param name="objectInstance">RTF instance to edit.</param>
        /// <param name="windowHandle">Parent window.</param>
        /// <param name="hDC">Device context to be used for measuring operations.</param>
        /// <param name="projectType">Type of the project under design.</param>
        /// <param name="modal">Modality of the window.</param>
        /// <returns>Result of the RTF editing dialog.</returns>
        public Int32 LlRTFEditObject(Int32 objectInstance, IntPtr windowHandle, IntPtr hDC, LlProject projectType, Boolean modal)
        {
            // The editor's result is returned to the caller unchecked.
            return _LlRTFEditObject(m_hJob, objectInstance, windowHandle, hDC, (int) projectType, modal);
        }

        /// <summary>
        /// Copies an RTF object to the clipboard.
        /// </summary>
        public void LlRTFCopyToClipboard(Int32 objectInstance)
        {
            // The native result is discarded.
            _LlRTFCopyToClipboard(m_hJob, objectInstance);
        }

        /// <summary>
        /// Draw an RTF object within the given rectangle.
        /// </summary>
        public void LlRTFDisplay(Int32 objectInstance, IntPtr hDC, RECT rect, Boolean restart, IntPtr state)
        {
            IntPtr pRC;

            // Same 16-byte RECT copy as in LlStgsysDrawPage, freed right after the native call.
            pRC = Marshal.AllocHGlobal(16);
            Marshal.StructureToPtr(rect, pRC, false);
            // The native display result is discarded. The drawing state passes through the
            // caller's state pointer unchanged by this wrapper.
            _LlRTFDisplay(m_hJob, objectInstance, hDC, (int) pRC, restart, state);
            Marshal.FreeHGlobal(pRC);
        }

        /// <summary>
        /// Prohibit editing options in the RTF editor.
        /// </summary>
        public void LlRTFEditorProhibitAction(Int32 objectInstance, Int32 controlID)
        {
            // The native result is discarded.
            _LlRTFEditorProhibitAction(m_hJob, objectInstance, controlID);
        }

        /// <summary>
        /// Returns the amount of space available in a table of the current object.
        /// </summary>
        /// <param name="fieldName">Name of the field identifying the table for which the remaining space is requested.</param>
        /// <param name="dimension">Dimension to query.</param>
        /// <returns>Remaining space.</returns>
        public Int32 LlPrintGetRemainingSpacePerTable(String fieldName, Int32 dimension)
        {
            return _LlPrintGetRemainingSpacePerTable(m_hJob, fieldName, dimension);
        }

        /// <summary>
        /// Set a default value for a project parameter (like listname, quality, cardtext)
        /// </summary>
        public void LlSetDefaultProjectParameter(String parameter, String value, LlProjectParameterFlag flags)
        {
            LLException.CheckReturn(_LlSetDefaultProjectParameter(m_hJob, parameter, value, (int) flags));
        }

        /// <summary>
        /// Query the default value of a project parameter (like listname, quality, cardtext)
        /// </summary>
        public String LlGetDefaultProjectParameter(String parameter, ref LlProjectParameterFlag flags)
        {
            StringBuilder value = new StringBuilder(c_BufferSize);
            // flags is both input and output. The native call reads it and may replace it.
            int nFlags = (int) flags;
            LLException.CheckReturn(_LlGetDefaultProjectParameter(m_hJob, parameter, value, value.Capacity, ref nFlags));
            flags = (LlProjectParameterFlag) nFlags;
            return value.ToString();
        }

        /// <summary>
        /// Set a project parameter value (like listname, quality or cardtext) to be passed to the next report print jobs
        /// </summary>
        public void LlPrintSetProjectParameter(String parameter, String value, LlProjectParameterFlag flags)
        {
            LLException.CheckReturn(_LlPrintSetProjectParameter(m_hJob, parameter, value, (int) flags));
        }

        /// <summary>
        /// Query current evaluated value of a project parameter (like listname, quality, cardtext)
        /// </summary>
        public String LlPrintGetProjectParameter(String parameter, Boolean evaluated, LlProjectParameterFlag flags)
        {
            StringBuilder value = new StringBuilder(c_BufferSize);
            // evaluated is passed as 1 or 0, and flags by reference as the raw enum value.
            int nFlags = (int) flags;
            LLException.CheckReturn(_LlPrintGetProjectParameter(m_hJob, parameter, evaluated ? 1 : 0, value, value.Capacity, ref nFlags));
            return value.ToString();
        }
        /// <summary>
        /// Add a list &amp; label table to the internally built database tree
        /// </summary>
        /// <param name="tableName">table identifier (i.e. table name)</param>
        /// <param name="tableDisplayName">table display name or NULL</param>
        public void LlDbAddTable(String tableName, String tableDisplayName)
        {
            LLException.CheckReturn(_LlDbAddTable(m_hJob, tableName, tableDisplayName));
        }

        /// <summary>
        /// Add a list &amp; label table to the internally built database tree
        /// </summary>
        /// <param name="tableName">table identifier (i.e. table name)</param>
        /// <remarks>Display name is set to empty string.</remarks>
        public void LlDbAddTable(String tableName)
        {
            LlDbAddTable(tableName, "");
        }
        /// <summary>
        /// Set the given table to be the master (root) table of the database
        /// </summary>
        /// <param name="tableName">Table identifier (i.e. table name).</param>
        public void LlDbSetMasterTable( String tableName)
        {
            LLException.CheckReturn(_LlDbSetMasterTable(m_hJob, tableName));
        }

        /// <summary>
        /// Establish a table relation in the internal database tree
        /// </summary>
        /// <param name="tableName">table identifier (i.e. table name)</param>
        /// <param name="parentTableName">parent table identifier (i.e. parent table name where a parent-to-child relationship is being defined)</param>
        /// <param name="relationName">relation identifier depending on the data access mode (i.e. foreign index name)</param>
        /// <param name="relationDisplayName">relation display name or NULL</param>
        public void LlDbAddTableRelation(String tableName, String parentTableName, String relationName, String relationDisplayName)
        {
            LLException.CheckReturn(_LlDbAddTableRelation(m_hJob, tableName, parentTableName, relationName, relationDisplayName));
        }

        /// <summary>
        /// Establish a table relation in the internal database tree
        /// </summary>
        /// <param name="tableName">table identifier (i.e. table name)</param>
        /// <param name="parentTableName">parent table identifier (i.e. parent table name where a parent-to-child relationship is being defined)</param>
        /// <param name="relationName">relation identifier depending on the data access mode (i.e. foreign index name)</param>
        public void LlDbAddTableRelation(String tableName, String parentTableName, String relationName)
        {
            LlDbAddTableRelation(tableName, parentTableName, relationName, "");
        }

        /// <summary>
        /// Add a sort order for a table of the internal database tree
        /// </summary>
        /// <param name="tableName">Table identifier (i.e. table name).</param>
        /// <param name="sortOrderName">Sort order identifier.</param>
        /// <param name="sortOrderDisplayName">Sort order display name or NULL.</param>
        public void LlDbAddTableSortOrder(String tableName, String sortOrderName, String sortOrderDisplayName)
        {
            LLException.CheckReturn(_LlDbAddTableSortOrder(m_hJob, tableName, sortOrderName, sortOrderDisplayName));

        }

        /// <summary>
        /// Add a sort order for a table of the internal database tree
        /// </summary>
        /// <param name="tableName">Table identifier (i.e. table name).</param>
        /// <param name="sortOrderName">Sort order identifier.</param>
        /// <remarks>Sort order display name is set to empty string.</remarks>
        public void LlDbAddTableSortOrder(String tableName, String sortOrderName)
        {
            LlDbAddTableSortOrder(tableName, sortOrderName, "");
        }

        /// <summary>
        /// Querie the current table that is printed
        /// </summary>
        /// <param name="CompletePath">If true, the complete path of the current table is returned.</param>
        /// <returns>The internal identifier of the currently printed table.</returns>
        public String LlPrintDbGetCurrentTable(Boolean CompletePath)
        {
            StringBuilder pszTableID = new StringBuilder(c_BufferSize);
            // CompletePath is marshalled as a 4-byte BOOL.
            LLException.CheckReturn(_LlPrintDbGetCurrentTable(m_hJob, pszTableID, pszTableID.Capacity, CompletePath));
            return pszTableID.ToString();
        }

        /// <summary>
        /// Querie the current table that is printed
        /// </summary>
        /// <returns>The internal identifier of the currently printed table.</returns>
        public String LlPrintDbGetCurrentTable()
        {
            // Returns only the current table's own identifier, not the complete path.
            return LlPrintDbGetCurrentTable(false);
        }

        /// <summary>
        /// Query the current table relation used
        /// </summary>
        /// <returns>The identifier of the current relation between the parent and the current table.</returns>
        public String LlPrintDbGetCurrentTableRelation()
        {
            StringBuilder pszRelationID = new StringBuilder(c_BufferSize);
            LLException.CheckReturn(_LlPrintDbGetCurrentTableRelation(m_hJob, pszRelationID, pszRelationID.Capacity));
            return pszRelationID.ToString();
        }

        /// <summary>
        /// Querie the current sort order used
        /// </summary>
        /// <returns>The identifier the sort order applied to the current table</returns>
        public String LlPrintDbGetCurrentTableSortOrder()
        {
            StringBuilder pszSortOrderID = new StringBuilder(c_BufferSize);
            LLException.CheckReturn(_LlPrintDbGetCurrentTableSortOrder(m_hJob, pszSortOrderID, pszSortOrderID.Capacity));
            return pszSortOrderID.ToString();
        }

        /// <summary>
        /// Query the number of master records based on the internally built database tree
        /// </summary>
        /// <returns>Number of records on the master data source (table)</returns>
        public int LlPrintDbGetRootTableCount()
        {
            // Returned unchecked, so a negative value is an error code rather than a record count.
            return _LlPrintDbGetRootTableCount(m_hJob);
        }
        /// <summary>
        /// Returns an array list of the current project's used field and/or variable identifiers
        /// </summary>
        /// <param name="projectFile">Project name to be analyzed</param>
        /// <returns>List of the used identifiers.</returns>
        public ArrayList LlGetUsedIdentifiers(String projectFile)
        {
            // Returns an empty list, never null, when the project uses no identifiers.
            ArrayList ret = new ArrayList();

            // The first call passes a null buffer and a size of 0 to ask only for the required
            // length. A negative result is an error code and goes to LLException.CheckReturn.
            int nLength = _LlGetUsedIdentifiers(m_hJob, projectFile, null, 0);

            // A length of 0 is not treated as an error and leads to a second call with a
            // zero-sized buffer.
            if (nLength < 0)
                LLException.CheckReturn(nLength);

            // The buffer capacity equals the reported length, so the second call offers exactly
            // the size the first call asked for.
            StringBuilder pszBuffer = new StringBuilder(nLength);
            LLException.CheckReturn(_LlGetUsedIdentifiers(m_hJob, projectFile, pszBuffer, pszBuffer.Capacity));

            String result = pszBuffer.ToString();

            // StringBuilder.ToString never returns null, so the length test is what catches a
            // project without identifiers.
            if (result == null || result.Length == 0)
                return ret;

            // Entries are separated by ";" and one trailing separator is dropped before splitting.
            // For "Name;City;Zip;" the result is "Name", "City", "Zip". Two adjacent separators
            // still yield an empty entry.
            if (result.EndsWith(";"))
                result = result.Substring(0, result.Length - 1);
            ret.AddRange(result.Split(';'));
            return ret;
        }

        /// <summary>
        /// Prohibit a project element from being edited in the designer
        /// </summary>
        /// <param name="objectName">Name of the project element</param>
        public void LlDesignerProhibitEditingObject(String objectName)
        {
            LLException.CheckReturn(_LlDesignerProhibitEditingObject(m_hJob, objectName));
        }

        ///<summary>
        /// Edits an expression using the LL dialog
        ///</summary>
        ///<param name="handle">Window Handle</param>
        ///<param name="formulaText">Expression to edit (may be empty); receives the modified expression</param>
        ///<param name="returnType">Expression return type</param>
        ///<param name="title">Dialog title</param>
        ///<param name="useFields">Use list &amp; label fields in the expression</param>
        public void LlDlgEditLine(IntPtr handle, ref String formulaText, LlFieldType returnType, String title, Boolean useFields)
        {
            // The enum value is passed on as the raw return type code.
            LlDlgEditLine(handle, ref formulaText, (int) returnType, title, useFields);
        }

        /// <summary>
        /// Edits an expression using the LL dialog
        /// </summary>
        /// <param name="handle">Window Handle</param>
        /// <param name="formulaText">expression to edit (may be empty); receives the modified expression</param>
        /// <param name="returnType">expression return type</param>
        /// <param name="title">dialog title</param>
        /// <param name="useFields">use list &amp; label fields in the expression</param>
        public void LlDlgEditLine(IntPtr handle, ref String formulaText, int returnType, String title, Boolean useFields)
        {
            // AddVarsToFields is read first. When useFields is set, it is forced to 1 for the
            // dialog and restored afterwards, so the job's setting is the same once the call
            // returns. Example: a stored 0 becomes 1 during the dialog and 0 again afterwards.
            int addVarsToFields = LlGetOption(LlOption.AddVarsToFields);
            if (useFields)
                LlSetOption(LlOption.AddVarsToFields, 1);

            // A null formulaText starts an empty buffer. The buffer holds up to c_BufferSize
            // characters, or the text's length if that is larger.
            StringBuilder pszBuffer = new StringBuilder(formulaText, c_BufferSize);
            int r = _LlDlgEditLineEx(m_hJob, handle, pszBuffer, pszBuffer.Capacity, returnType, title, useFields, 0);

            // The option is restored before the result is checked, so a failing dialog still
            // leaves the option as it was.
            if (useFields)
                LlSetOption(LlOption.AddVarsToFields, addVarsToFields);

            // formulaText receives the buffer contents before LLException.CheckReturn runs.
            formulaText = pszBuffer.ToString();
            LLException.CheckReturn(r);
        }

		#region Properties

		/// <summary>
		/// Gets the internal Job-Handle used by the component. Important: Property changes if Language property is changed.
		/// </summary>
		[Browsable(false), Description("Gets the internal Job-Handle used by the component. Important: Property changes if Language property is changed.")]
		public int Handle
		{
			get
			{
				// -1 when no job is open. It changes whenever a job is reopened.
				return m_hJob;
			}
		}

        /// <summary>
        /// Returns if the component is currently printing.
        /// </summary>
        [Browsable(false), Description("Returns if the component is currently printing.")]
        public bool IsPrinting
        {
            get
            {
                // Follows m_bPrintingActive, which only the print start and end wrappers change.
                return m_bPrintingActive;
            }
        }
		#endregion
    }
}
