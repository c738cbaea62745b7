using System;
using System.Windows.Forms;

namespace evrilix.ListLabel11
{
	/// <summary>
	/// Provides information for the event <see cref="ListLabel.EditUserObject"/>.
	/// </summary>
	public class EditUserObjectEventArgs : EventArgs
	{
		private LlEditUserObj _CallbackData;
		
		public EditUserObjectEventArgs(LlEditUserObj callbackData)
		{
			_CallbackData = callbackData;
		}

		/// <summary>
		/// Name of the user object
		/// </summary>
		public string Name
		{
			get{return _CallbackData.pszName;}
		}

		/// <summary>
		/// Parameters of the user object.
		/// You can change the parameters in the EditUserObject Event Handler!
		/// </summary>
		public string Parameters
		{
			get{return _CallbackData.pszParameters;}
			// The setter writes into the stored callback data, which is how changed parameters
			// reach the caller.
			set{_CallbackData.pszParameters = value;}
		}
		
		/// <summary>
		/// The window handle of the call-in-progress LL Designer window.
		/// This must be Disposed by the caller.
		/// You should cast this to IWin32Window.
		/// </summary>
		public IWin32Window DesignerWindow
		{
			// Each read creates a new DesignerWindow wrapper, so callers should read it once and
			// dispose it as the summary says.
			get{return new DesignerWindow((IntPtr)_CallbackData.hWnd);}
		}

		/// <summary>
		/// Callback data passed to this event.
		/// </summary>
		public LlEditUserObj CallbackData
		{
			get{return _CallbackData;}
		}
	}
}
