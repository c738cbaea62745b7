using System;

namespace evrilix.ListLabel11
{
	/// <summary>
	/// Provides information for the event <see cref="ListLabel.AutoDefineNewLine"/>.
	/// </summary>
	public class AutoDefineNewLineEventArgs : EventArgs
	{
		private bool _IsDesignMode;

		/// <summary>
		/// Initializes a new instance of the AutoDefineNewLineEventArgs class.
		/// </summary>
		/// <param name="isDesignMode">True if the event is called by the Designer, false
		/// if it's called during a print.
		/// </param>
		public AutoDefineNewLineEventArgs(bool isDesignMode)
		{
			// Only the design mode flag is carried; this event has no other data.
			_IsDesignMode = isDesignMode;
		}

		/// <summary>
		/// True if the event is called by the Designer, false
		/// if it's called during a print.
		/// </summary>
		public bool IsDesignMode
		{
			get{return _IsDesignMode;}
		}
	}
}
