using System;
using System.Windows.Forms;

namespace evrilix.ListLabel11
{
	/// <summary>
	/// Provides information for the event <see cref="ListLabel.ShowHelp"/>.
	/// </summary>
	public class ShowHelpEventArgs : EventArgs
	{
		private LlHelpType _HelpType;
		private int _ContextId;
		private bool _IsProcessed;
		private IWin32Window _DesignerWindow;
		
		/// <summary>
		/// IsProcessed starts false, so the engine shows its own help unless a handler sets it.
		/// </summary>
		public ShowHelpEventArgs(LlHelpType helpType, int contextId, IWin32Window designerWindow)
		{
			_HelpType = helpType;
			_ContextId = contextId;
			// The window is stored as given and returned as is on every read.
			_DesignerWindow = designerWindow;
		}

		/// <summary>
		/// Type of help requested.
		/// </summary>
		public LlHelpType HelpType
		{
			get{return _HelpType;}
		}

		/// <summary>
		/// The context id of the requested help topic.
		/// </summary>
		public int ContextId
		{
			get{return _ContextId;}
		}

		/// <summary>
		/// Set this to true in the ShowHelp event handler if the request has
		/// been processed (and LL shouldn't try to show help itself).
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
