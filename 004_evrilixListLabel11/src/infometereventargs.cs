using System;
using System.Windows.Forms;

namespace evrilix.ListLabel11
{
	/// <summary>
	/// Provides information for the event <see cref="ListLabel.InfoMeter"/>.
	/// </summary>
	public class InfoMeterEventArgs : EventArgs
	{
		private LlMeterInfo _CallbackData;

		/// <summary>
		/// You need this constructor to bind CallbackData to the given structure.
		/// </summary>
		/// <param name="callbackData"></param>
		public InfoMeterEventArgs(LlMeterInfo callbackData)
		{
			_CallbackData = callbackData;
		}
		
		/// <summary>Callback data passed to this event. Normally this is an LlMeterInfo structure.</summary>
		public LlMeterInfo CallbackData
		{
			get{return _CallbackData;}
		}

		/// <summary>
		/// The window handle of the LL status meter information window.
		/// This must be Disposed by the caller.
		/// You should cast this to IWin32Window.
		/// </summary>
		public IWin32Window DesignerWindow
		{
			// A new DesignerWindow wrapper is created on every read.
			get{return new DesignerWindow((IntPtr)_CallbackData.hWnd);}
		}

		/// <summary>
		/// Identifies if LL is currently measuring the time, doing layout, evaluating
		/// variables or printing.
		/// This value is of type LlMeterJob.
		/// </summary>
		public LlMeterJob JobType
		{
			get{return (LlMeterJob)_CallbackData.nJob;}
		}

		/// <summary>
		/// Current object (relative to LlMeterInfo.nTotal).
		/// </summary>
		public int CurrentObject
		{
			get{return _CallbackData.nCurrent;}
		}
		
		/// <summary>
		/// Number of objects (for the current LlMeterJob).
		/// </summary>
		public int ObjectCount
		{
			get{return _CallbackData.nTotal;}
		}

		/// <summary>
		/// Calculated progress percent, rounded by simple truncation.
		/// </summary>
		public int ProgressPercent
		{
			get
			{
				// Zero total reports 0 instead of dividing by zero.
				if (ObjectCount == 0)
					return 0;
				// Integer math truncates: 2 of 3 objects gives 200 / 3 = 66. 100 * CurrentObject
				// overflows int above about 21 million.
				return 100 * CurrentObject / ObjectCount;
			}
		}
	}
}
