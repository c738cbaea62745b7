using System;
using System.Drawing;

namespace evrilix.ListLabel11
{
	/// <summary>
	/// Provides information for the event <see cref="ListLabel.DrawTableLine"/>.
	/// </summary>
	public class DrawTableLineEventArgs : EventArgs, IDisposable
	{
		private LlTableLine _CallbackData;
		private Graphics _Graphics;

		public DrawTableLineEventArgs(LlTableLine callbackData)
		{
			_CallbackData = callbackData;
			// The Graphics is created over the paint DC and must be disposed through Dispose when
			// the event ends.
			_Graphics = GDIPlusHelper.GetGraphicsFromhDC((IntPtr)callbackData.hPaintDC);
		}

		#region IDisposable implementation

		public void Dispose()
		{
			_Graphics.Dispose();
		}

		#endregion

		/// <summary>
		/// Graphics we can use to paint on
		/// </summary>
		public Graphics Graphics
		{
			get{return _Graphics;}
		}

		/// <summary>
		/// Rectangle within that is to be repainted
		/// </summary>
		public Rectangle ClipRectangle
		{
			get{Rectangle r = (Rectangle)_CallbackData.rcPaint; return r;}
		}

		/// <summary>
		/// Type of line currently called.
		/// </summary>
		public LlTableLineType LineType
		{
			get{return (LlTableLineType)_CallbackData.nType;}
		}

		/// <summary>
		/// Current line index on print.
		/// </summary>
		public int PageLineIndex
		{
			get{return _CallbackData.nPageLine;}
		}

		/// <summary>
		/// Current line index of the original table.
		/// </summary>
		public int LineIndex
		{
			get{return _CallbackData.nLine;}
		}

		/// <summary>
		/// Zebra flag for alternate painting lines.
		/// </summary>
		public bool IsZebra
		{
			get{return _CallbackData.bZebra;}
		}
		
		/// <summary>
		/// Callback data passed to this event.
		/// </summary>
		public LlTableLine CallbackData
		{
			get{return _CallbackData;}
		}
	}
}
