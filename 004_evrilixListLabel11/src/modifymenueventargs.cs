using System;
using System.Windows.Forms;

namespace evrilix.ListLabel11
{
	/// <summary>
	/// Provides information for the event <see cref="ListLabel.ModifyMenu"/>.
	/// </summary>
	public class ModifyMenuEventArgs : EventArgs
	{
		private IntPtr _Handle;
		private IWin32Window _DesignerWindow;

		/// <summary>
		/// Both values are stored unchanged; the menu handle is passed through as given.
		/// </summary>
		public ModifyMenuEventArgs(IntPtr handle, IWin32Window designerWindow)
		{
			_Handle = handle;
			_DesignerWindow = designerWindow;
		}

		/// <summary>
		/// The LL Menu's Handle.
		/// </summary>
		public IntPtr Handle
		{
			get{return _Handle;}
		}

		/// <summary>
		/// The window handle of the call-in-progress LL Designer window.
		/// This must be Disposed by the caller.
		/// You should cast this to IWin32Window.
		/// </summary>
		public IWin32Window DesignerWindow
		{
			get{return _DesignerWindow;}
		}
	}
}
