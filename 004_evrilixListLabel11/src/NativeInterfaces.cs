using System;
using System.Runtime.InteropServices;

namespace evrilix.ListLabel11
{
	/// <summary>
	/// Notification callback of the engine (LlSetNotificationCallback): message number, message
	/// data and the user parameter. The result goes back to the engine.
	/// </summary>
	public delegate int LlCallbackHandler(short nMsg, IntPtr lParam, int lUserParam);

	/// <summary>
	/// Callback of the preview viewer window, with the same shape as LlCallbackHandler.
	/// </summary>
	public delegate int LlStgsysCallbackHandler(short nMsg, IntPtr lParam, int lUserParam);

	/// <summary>
	/// The engine's interface for a custom designer object (implemented by DesignerObject). Every
	/// method returns its HRESULT as an int.
	/// </summary>
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ILLXObject
	{
		[PreserveSig] int SetLLJob(int hLLJob, int pLLBase);
		[PreserveSig] int GetName(out string pbsName);
		[PreserveSig] int GetDescr(out string pbsDescr);
		[PreserveSig] int GetIcon(out IntPtr phIcon);
		[PreserveSig] int IsProjectSupported(int nProjType, out bool pbSupported);
		[PreserveSig] int SetOption(int nOption, int nValue);
		[PreserveSig] int GetOption(int nOption, out int pnValue);
		[PreserveSig] int SetOptionString(string sOption, string sText);
		[PreserveSig] int GetOptionString(string sOption, out string psText);
		[PreserveSig] int SetParameters(object pUnk);
		[PreserveSig] int GetParameters(object pUnk);
		[PreserveSig] int Clone([MarshalAs(UnmanagedType.IUnknown)] out object ppNewObj);
		[PreserveSig] int FirstCreation(IntPtr hWndParent);
		[PreserveSig] int GetMinDimensionsSCM(bool bForNew, ref int ptMinSize);
		[PreserveSig] int Show(IntPtr hDC, ref RECT prcPaint, IntPtr hExportProfJob, IntPtr hExportProfList, int nExportVerbosity, int nDestination, bool bSelected);
		[PreserveSig] int GetTrueRect(ref RECT prc);
		[PreserveSig] int GetErrorcode();
		[PreserveSig] int AllowPageBreak();
		[PreserveSig] int ResetPrintState();
		[PreserveSig] int ForceResetPrintState();
		[PreserveSig] int PrintWaiting();
		[PreserveSig] int PrintUnfinished();
		[PreserveSig] int PrintFinished();
		[PreserveSig] int PrintPastFinished();
		[PreserveSig] int SetNtfySink(object pNtfySink);
		[PreserveSig] int Edit(IntPtr hWnd, PointInt ptMouse);
		[PreserveSig] int ClearEditPartInfo();
		[PreserveSig] int CanEditPart(PointInt ptMouse, IntPtr phMenu);
		[PreserveSig] int EditPart(IntPtr hWnd, PointInt ptMouse, int nMenuID);
		[PreserveSig] int CancelEditPart();
		[PreserveSig] int OnDragDrop([MarshalAs(UnmanagedType.IUnknown)] object pDataObj, int grfKeyState, int p, int pdwEffect, bool bQuery);
		[PreserveSig] int IsSetFontSupported(out bool pbSupported);
		[PreserveSig] int SetFont(IntPtr pLF, int nSize, IntPtr rgbColor);
		[PreserveSig] int OnObject(IntPtr hDC, PointInt ptMouse);
		[PreserveSig] int InObject(IntPtr hDC, PointInt ptMouse);
		[PreserveSig] int CalcDistanceToFrame(IntPtr hDC, PointInt ptMouse, ref int pnDistance);
		[PreserveSig] int OnMouseMove(IntPtr hDC, PointInt ptMouse, ref IntPtr phCrs);
		[PreserveSig] int OnMouseLButton(IntPtr hDC, PointInt ptMouse, IntPtr hWnd);
		[PreserveSig] int OnDeclareChartRow();
		[PreserveSig] int CanCreateObjectFromType(int nLLType, string sVarName, ref RECT prcCreate);
	}

	/// <summary>
	/// The stream the engine hands to a designer object for its parameters, used like a COM
	/// IStream (same order of the methods used: Read, Write, Seek).
	/// </summary>
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ILlStream
	{
		void Read(IntPtr pv, int cb, out int pcbRead);
		void Write(IntPtr pv, int cb, out int pcbWritten);
		void Seek(long dlibMove, int dwOrigin, out long plibNewPosition);
	}

	/// <summary>
	/// The engine's sink a designer object tells that its view must be redrawn.
	/// </summary>
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ILlXObjectNtfySink
	{
		void UpdateView(int nFlags, bool bRedraw);
	}
}
