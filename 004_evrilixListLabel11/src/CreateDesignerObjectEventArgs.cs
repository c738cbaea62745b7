using System;
using System.Windows.Forms;

namespace evrilix.ListLabel11
{
	/// <summary>
	/// Summary description for CreateDesignerObjectEventArgs.
	/// </summary>
	public class CreateDesignerObjectEventArgs : System.EventArgs
	{
		private IntPtr _hWnd;

		/// <summary>
		/// initializes a new instance of the <see cref="CreateDesignerObjectEventArgs"/> class.
		/// </summary>
		/// <param name="hWnd"></param>
		public CreateDesignerObjectEventArgs(IntPtr hWnd)
		{
			_hWnd = hWnd;
		}

		public IWin32Window DesignerWindow
		{
			// A new wrapper for the designer window is made on each read, so it can be used as a
			// dialog owner.
			get{return new DesignerWindow(_hWnd);}
		}
	}
}
