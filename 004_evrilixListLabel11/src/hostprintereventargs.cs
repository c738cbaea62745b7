using System;

namespace evrilix.ListLabel11
{
	/// <summary>
	/// Provides information for the event <see cref="ListLabel.HostPrinter"/>.
	/// </summary>
	public class HostPrinterEventArgs : EventArgs
	{
		private LlPrinter _CallbackData;
		/// <summary>
		/// Starts at 0, the value the summary recommends for most commands.
		/// </summary>
		private int m_ResultValue;

		/// <summary>
		/// You need this constructor to bind CallbackData to the given structure.
		/// </summary>
		/// <param name="callbackData"></param>
		public HostPrinterEventArgs(LlPrinter callbackData)
		{
			_CallbackData = callbackData;
		}

		/// <summary>
		/// TRUE if LL is currently printing the first copy to any device. Useful if
		/// you want to open a print job or print a special ASCII page header.
		/// </summary>
		public bool IsFirstPage
		{
			get{return _CallbackData.bFirst;}
		}
		
		/// <summary>
		/// Physical page flag of the callback data.
		/// </summary>
		public bool IsPhysicalPage
		{
			get{return _CallbackData.bPhysPage;}
		}

		/// <summary>
		/// One of LlPrintWithBoxCommand.LL_CMD_XXX values.
		/// </summary>
		public int CommandId
		{
			get{return _CallbackData.nCmd;}
		}
		
		/// <summary>
		/// HWND of the current root window.
		/// </summary>
		public IntPtr Handle
		{
			get{return (IntPtr)_CallbackData.hWnd;}
		}

		/// <summary>
		/// HDC of the printer device. Your EventHandler may set this to want
		/// to replace with a different DC handle.
		/// </summary>
		public IntPtr DC
		{
			get{return (IntPtr)_CallbackData.hDC;}
			// Replacing the DC narrows the handle to int; IntPtr to int throws OverflowException
			// on a 64-bit process if the value exceeds int range.
			set{_CallbackData.hDC = (int)value;}
		}
		
		/// <summary>
		/// Currently printed-on paper orientation. You can set a different orientation here.
		/// </summary>
		public short Orientation
		{
			get{return _CallbackData.nOrientation;}
			set{_CallbackData.nOrientation = value;}
		}

		/// <summary>
		/// Currently printed-on paper format. You can set a different format here.
		/// </summary>
		public int PaperFormat
		{
			get{return _CallbackData.nPaperFormat;}
			set{_CallbackData.nPaperFormat = value;}
		}
		
		/// <summary>
		/// X paper size in Twips if using user defined paper format (nPaperFormat = LL_PAPER_USER).
		/// </summary>
		public int PaperSizeX
		{
			// Twips are 1/1440 inch, so A4 width 210 mm is about 11906 twips.
			get{return _CallbackData.xPaperSize;}
			set{_CallbackData.xPaperSize = value;}
		}

		/// <summary>
		/// Y paper size in Twips if using user defined paper format (nPaperFormat = LL_PAPER_USER).
		/// </summary>
		public int PaperSizeY
		{
			get{return _CallbackData.yPaperSize;}
			set{_CallbackData.yPaperSize = value;}
		}

		/// <summary>
		/// The object's unique job number. Pass this to the printer object's
		/// destructor to support multi-job.
		/// </summary>
		public int UniqueNumber
		{
			get{return _CallbackData.nUniqueNumber;}
		}

		/// <summary>
		/// If multi-job is supported use this to locate the job to which calls belong to.
		/// </summary>
		public int UniqueNumberCompare
		{
			get{return _CallbackData.nUniqueNumberCompare;}
		}

		/// <summary>
		/// You should set this variable to 0 in most cases. There is special
		/// behaviour only when used with the command LL_CMD_PRINTPAGE!
		/// </summary>
		public int ResultValue
		{
			get{return m_ResultValue;}
			set{m_ResultValue = value;}
		}

		/// <summary>
		/// Callback data passed to this event. Normally this is an LlPrinter structure.
		/// </summary>
		public LlPrinter CallbackData
		{
			get{return _CallbackData;}
		}
	}
}
