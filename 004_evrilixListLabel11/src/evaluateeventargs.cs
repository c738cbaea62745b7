using System;

namespace evrilix.ListLabel11
{
	/// <summary>
	/// Provides information for the event <see cref="ListLabel.Evaluate"/>.
	/// </summary>
	public class EvaluateEventArgs : EventArgs
	{
		private LlExtFct _CallbackData;

		public EvaluateEventArgs(LlExtFct callbackData)
		{
			_CallbackData = callbackData;
		}

		/// <summary>
		/// Callback data passed to this event. This is normally a LlExtFct structure.
		/// </summary>
		public LlExtFct CallbackData
		{
			get{return _CallbackData;}
		}

		/// <summary>
		/// The contents of the variable or caption.
		/// </summary>
		public string Contents
		{
			get{return _CallbackData.pszContents;}
		}

		/// <summary>
		/// Evaluate \0x03 in text object contents when true.
		/// </summary>
		public bool Evaluate
		{
			get{return _CallbackData.bEvaluate;}
		}

		/// <summary>
		/// The new contents to replace the previous contents.<br/>
		/// You should treat and set the <see cref="NewValue"/> string as "byref" variable,
		/// so don't forget to set its content before leaving the event.
		/// </summary>
		public string NewValue
		{
			get{return _CallbackData.szNewValue;}
			// NewValue, HasError and ErrorText write into the stored callback data, which the
			// caller reads back after the event.
			set{_CallbackData.szNewValue = value;}
		}

		/// <summary>
		/// If an error occured while parsing the expression.
		/// </summary>
		public bool HasError
		{
			get{return _CallbackData.bError;}
			set{_CallbackData.bError = value;}
		}

		/// <summary>
		/// Additional error text.
		/// </summary>
		public string ErrorText
		{
			get{return _CallbackData.szError;}
			set{_CallbackData.szError = value;}
		}
	}
}
