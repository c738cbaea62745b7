using System;
using System.Drawing;

namespace evrilix.ListLabel11
{
	/// <summary>
	/// Provides information for the event <see cref="ListLabel.DrawTableField"/>.
	/// </summary>
	public class DrawTableFieldEventArgs : EventArgs, IDisposable
	{
		private LlTableField _CallbackData;
		private Graphics _Graphics;

		public DrawTableFieldEventArgs(LlTableField callbackData)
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
		/// Graphics to paint on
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
			get{return (Rectangle)_CallbackData.rcPaint;}
		}

		/// <summary>
		/// Type of line currently called.
		/// </summary>
		public LlTableLineType LineType
		{
			get{return (LlTableLineType)_CallbackData.nType;}
		}
		
		/// <summary>
		/// Index of the currently called field within the current line (0-based).
		/// </summary>
		public int FieldIndex
		{
			get{return _CallbackData.nIndex;}
		}

		/// <summary>
		/// Definition of the currently called line (0-based).
		/// </summary>
		public int LineDefinition
		{
			get{return _CallbackData.nLineDef;}
		}

		/// <summary>
		/// Space left and right of the field, or line width if it is a line object.
		/// </summary>
		public Rectangle Spacing
		{
			// Spacing is returned as a Rectangle although it holds margins or a line width, not a
			// position.
			get{return (Rectangle)_CallbackData.rcSpacing;}
		}
		
		/// <summary>
		/// Callback data passed to this event.
		/// </summary>
		public LlTableField CallbackData
		{
			get{return _CallbackData;}
		}
	}
}
