using System;
using System.Drawing;

namespace evrilix.ListLabel11
{
	/// <summary>
	/// Provides information for the event <see cref="ListLabel.DrawUserObject"/>.
	/// </summary>
	public class DrawUserObjectEventArgs : EventArgs, IDisposable
	{
		private LlDrawUserObj _CallbackData;
		private Graphics _Graphics;

		public DrawUserObjectEventArgs(LlDrawUserObj callbackData)
		{
			_CallbackData = callbackData;
			// A Graphics is created over the engine's paint DC for each event; Dispose releases
			// it, so handlers must not keep it after the event.
			_Graphics = GDIPlusHelper.GetGraphicsFromhDC((IntPtr)callbackData.hPaintDC);
		}

		#region IDisposable implementation

		public void Dispose()
		{
			// Only the Graphics wrapper is disposed here.
			_Graphics.Dispose();
		}

		#endregion

		/// <summary>
		/// Name of the user object
		/// </summary>
		public string Name
		{
			get{return _CallbackData.pszName;}
		}

		/// <summary>
		/// Parameters of the user object
		/// </summary>
		public string Parameters
		{
			get{return _CallbackData.pszParameters;}
		}
		
		/// <summary>
		/// Contents of the user object
		/// </summary>
		public string Contents
		{
			get{return _CallbackData.pszContents;}
		}
		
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
			get{return (Rectangle)_CallbackData.rcPaint;}
		}
		
		/// <summary>
		/// Callback data passed to this event.
		/// </summary>
		public LlDrawUserObj CallbackData
		{
			get{return _CallbackData;}
		}

	}
}
