using System;
using System.Drawing;

namespace evrilix.ListLabel11
{
	/// <summary>
	/// Provides information for the event <see cref="ListLabel.DrawObject"/>.
	/// </summary>
	public class DrawObjectEventArgs : EventArgs, IDisposable
	{
		private LlObject _CallbackData;
		/// <summary>
		/// HideObject starts false and is a separate flag; setting it does not change the callback
		/// data.
		/// </summary>
		private bool _HideObject;
		private Graphics _Graphics;

		public DrawObjectEventArgs(LlObject callbackData)
		{
			_CallbackData = callbackData;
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
		/// Clipping rectangle.<br/>
		/// Changing this to an empty or null rectangle hides the object.<br/>
		/// Note: Changing this rectangle has no effect if the object
		/// moves within another moving object.
		/// </summary>
		public Rectangle ClipRectangle
		{
			get{return (Rectangle)_CallbackData.rcPaint;}
			// Writing back into the callback data is what lets an empty rectangle hide the object.
			set{_CallbackData.rcPaint = (RECT)value;}
		}

		/// <summary>
		/// Type of calling LL object.
		/// </summary>
		public LlObjectType ObjectType
		{
			get{return (LlObjectType)_CallbackData.nType;}
		}

		/// <summary>
		/// Name of the object.
		/// </summary>
		public string Name
		{
			get{return _CallbackData.pszName;}
		}

		/// <summary>
		/// Some things like transformation can only be changed before printing.
		/// </summary>
		public bool IsBeforePaint
		{
			get{return _CallbackData.bPreDraw;}
		}

		/// <summary>
		/// TRUE to hide the object and do not let LL do drawing.
		/// </summary>
		public bool HideObject
		{
			get{return _HideObject;}
			set{_HideObject = value;}
		}
		
		/// <summary>
		/// Callback data passed to this event.
		/// </summary>
		public LlObject CallbackData
		{
			get{return _CallbackData;}
		}
	}
}
