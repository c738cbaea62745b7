using System;

namespace evrilix.ListLabel11
{
	/// <summary>Provides information for the event <see cref="ListLabel.ChangeDCProperties"/> in LL_CHANGEDCPROP_CREATE action.</summary>
	public class ChangeDCPropertiesCreateEventArgs : EventArgs
	{
		private LlPrinter _CallbackData;

		/// <summary>
		/// The three ChangeDCProperties classes share one shape and differ only by the action they
		/// are raised for.
		/// </summary>
		public ChangeDCPropertiesCreateEventArgs(LlPrinter callbackData)
		{
			_CallbackData = callbackData;
		}

		/// <summary>Callback data passed to this event. Normally this is an LlPrinter structure.</summary>
		public LlPrinter CallbackData
		{
			get{return _CallbackData;}
		}

		/// <summary>New handle that points to the created device context</summary>
		public IntPtr Handle
		{
			get{return (IntPtr)_CallbackData.hDC;}
			// The handle is narrowed to int to fit the callback field; IntPtr to int throws
			// OverflowException on a 64-bit process if the value exceeds int range.
			set{_CallbackData.hDC = (int)value;}
		}
	}



	/// <summary>Provides information for the event <see cref="ListLabel.ChangeDCProperties"/> in LL_CHANGEDCPROP_PAGE action.</summary>
	public class ChangeDCPropertiesPageEventArgs : EventArgs
	{
		private LlPrinter _CallbackData;

		public ChangeDCPropertiesPageEventArgs(LlPrinter callbackData)
		{
			_CallbackData = callbackData;
		}

		/// <summary>Callback data passed to this event. Normally this is an LlPrinter structure.</summary>
		public LlPrinter CallbackData
		{
			get{return _CallbackData;}
		}

		/// <summary>New handle that points to the created device context</summary>
		public IntPtr Handle
		{
			get{return (IntPtr)_CallbackData.hDC;}
			// The same int narrowing applies here as in the create action.
			set{_CallbackData.hDC = (int)value;}
		}
	}

	/// <summary>Provides information for the event <see cref="ListLabel.ChangeDCProperties"/> in LL_CHANGEDCPROP_DOC action.</summary>
	public class ChangeDCPropertiesDocEventArgs : EventArgs
	{
		private LlPrinter _CallbackData;

		public ChangeDCPropertiesDocEventArgs(LlPrinter callbackData)
		{
			_CallbackData = callbackData;
		}

		/// <summary>Callback data passed to this event. Normally this is an LlPrinter structure.</summary>
		public LlPrinter CallbackData
		{
			get{return _CallbackData;}
		}

		/// <summary>New handle that points to the created device context</summary>
		public IntPtr Handle
		{
			get{return (IntPtr)_CallbackData.hDC;}
			// The same int narrowing applies here as in the doc action.
			set{_CallbackData.hDC = (int)value;}
		}
	}
}
