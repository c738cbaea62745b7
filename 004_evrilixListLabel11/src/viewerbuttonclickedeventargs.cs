using System;
using System.Windows.Forms;

namespace evrilix.ListLabel11
{
	/// <summary>
	/// Provides information for the event <see cref="ListLabel.ViewerButtonClicked"/>.
	/// </summary>
	public class ViewerButtonClickedEventArgs : EventArgs
	{
		private int _Id;
		private bool _IsProcessed;
		private IWin32Window _ViewerWindow;

		/// <summary>
		/// IsProcessed starts false, so the engine handles the click unless a handler marks it
		/// processed.
		/// </summary>
		public ViewerButtonClickedEventArgs(int id, IWin32Window viewerWindow)
		{
			_Id = id;
			_ViewerWindow = viewerWindow;
		}

		/// <summary>
		/// The ID identifies the viewer button. It is an
		/// LL internal ID. You must not rely on these IDs, they can change
		/// in one of the next LL versions.
		/// </summary>
		public int Id
		{
			get{return _Id;}
		}

		/// <summary>
		/// Set this to true to indicate that the button was handled in the user's
		/// extension. Only if this is false will LL do his handling.
		/// </summary>
		public bool IsProcessed
		{
			get{return _IsProcessed;}
			set{_IsProcessed = value;}
		}

		/// <summary>
		/// The window handle of the call-in-progress LL Viewer window.
		/// This must be Disposed by the caller.
		/// You should cast this to IWin32Window.
		/// </summary>
		public IWin32Window ViewerWindow
		{
			get{return _ViewerWindow;}
		}
	}
}
