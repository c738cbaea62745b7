using System;
using System.Drawing;

namespace evrilix.ListLabel11
{
	/// <summary>
	/// Summary description for DrawDesignerObjectEventArgs.
	/// </summary>
	public class DrawDesignerObjectEventArgs : System.EventArgs, IDisposable
	{
		private Graphics _Graphics;
		private Rectangle _ClipRectangle;

        public DrawDesignerObjectEventArgs(IntPtr hDC, IntPtr refhDC, System.Drawing.Rectangle clipRectangle)
		{
			_ClipRectangle=clipRectangle;
			// The Graphics is built from the target DC together with the reference DC and the clip
			// rectangle.
			_Graphics = GDIPlusHelper.GetGraphicsFromhDC(hDC, refhDC, clipRectangle);
		}

        /// <summary>
		/// Releases all resources used by this <see cref="DrawDesignerObjectEventArgs"/>
		/// </summary>
		public void Dispose()
		{
			// Only the Graphics is disposed here; the DCs it was built from are not released.
			_Graphics.Dispose();
		}

        public System.Drawing.Graphics Graphics
		{
			get{return _Graphics;}
		}

		public Rectangle ClipRectangle
		{
			get{return _ClipRectangle;}
		}		
	}
}
