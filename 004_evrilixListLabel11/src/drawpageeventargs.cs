using System;
using System.Drawing;

namespace evrilix.ListLabel11
{
	/// <summary>
	/// Provides information for the event <see cref="ListLabel.DrawPage"/>.
	/// </summary>
	public class DrawPageEventArgs : EventArgs, IDisposable
	{
		private LlPage _CallbackData;
		private Graphics _Graphics;

		public DrawPageEventArgs(LlPage callbackData)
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
		/// Some things like transformation can only be changed before printing
		/// </summary>
		public bool IsBeforePaint
		{
			get{return _CallbackData.bPreDraw;}
		}

		/// <summary>
		/// Indicates whether LL is currently printing into the Designer preview window.
		/// Some projects have different formats for the printer and the Designer preview, which must
		/// be handled using this flag.
		/// </summary>
		public bool IsDesignerPreview
		{
			get{return _CallbackData.bDesignerPreview;}
		}
		
		/// <summary>
		/// Callback data passed to this event.
		/// </summary>
		public LlPage CallbackData
		{
			get{return _CallbackData;}
		}
	}
}
