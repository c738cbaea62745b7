using System;
using System.Windows.Forms;

namespace evrilix.ListLabel11
{
	/// <summary>
	/// Provides information for the event <see cref="ListLabel.SelectMenu"/>.
	/// </summary>
	public class SelectMenuEventArgs : EventArgs
	{
		private int _menuID;
		private bool _IsProcessed;
		private IWin32Window _DesignerWindow;

		/// <summary>
		/// IsProcessed starts false, so the engine handles the menu item unless a handler marks it
		/// processed.
		/// </summary>
		public SelectMenuEventArgs(int menuID, IWin32Window designerWindow)
		{
			_menuID = menuID;
			_DesignerWindow = designerWindow;
		}

		/// <summary>
		/// The LL specific menu ID of the selected menu item
		/// </summary>
		public int MenuID
		{
			get{return _menuID;}
		}

		/// <summary>
		/// Set this to true to indicate that the LL Designer menu item was handled
		/// in the user's extension.
		/// Only if this is false will LL do his handling.
		/// </summary>
		public bool IsProcessed
		{
			get{return _IsProcessed;}
			set{_IsProcessed = value;}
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
