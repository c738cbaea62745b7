using System;
using System.Windows.Forms;

namespace evrilix.ListLabel11
{
	/// <summary>
	/// Provides information for the event <see cref="ListLabel.ViewerButtonState"/>.
	/// </summary>
	public class ViewerButtonStateEventArgs : EventArgs
	{
		private int _Id;
		private LlViewerButtonState _State;
		private IWin32Window _ViewerWindow;

		/// <summary>
		/// State starts as the value passed in; a handler changes it to alter the button, and the
		/// caller reads it back afterwards.
		/// </summary>
		public ViewerButtonStateEventArgs(int id, LlViewerButtonState state, IWin32Window viewerWindow)
		{
			_Id = id;
			_State = state;
			_ViewerWindow = viewerWindow;
		}

		/// <summary>
		/// The ID identifies the viewer button. It is an
		/// LL internal ID. You must not rely on these IDs, they can change
		/// in one of the next LL versions!
		/// </summary>
		public int Id
		{
			get{return _Id;}
		}

		/// <summary>
		/// Set this variable in the event procedure to disable the button.
		/// </summary>
		public LlViewerButtonState State
		{
			get{return _State;}
			set{_State = value;}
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
