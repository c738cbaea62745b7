using System;
using System.Windows.Forms;

namespace evrilix.ListLabel11
{
	/// <summary>
	/// Summary description for EditDesignerObjectEventArgs.
	/// </summary>
	public class EditDesignerObjectEventArgs : System.EventArgs
	{
		private IntPtr _hWnd;
		private bool _HasChanged;
		
		public EditDesignerObjectEventArgs(IntPtr hWnd)
		{
			_hWnd = hWnd;
		}

		public IWin32Window DesignerWindow
		{
			// A new window wrapper is made on each read; it can serve as the owner of an edit
			// dialog.
			get{return new DesignerWindow(_hWnd);}
		}

		/// <summary>
		/// If HasChanged is set to true the List & Label control will be updated. Otherwise not...
		/// </summary>
		public bool HasChanged
		{
			get{return _HasChanged;}
			set{_HasChanged=value;}
		}
	}
}
