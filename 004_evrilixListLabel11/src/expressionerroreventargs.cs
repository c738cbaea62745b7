using System;

namespace evrilix.ListLabel11
{
	/// <summary>
	/// Provides information for the <see cref="ListLabel.ExpressionError"/> event.
	/// </summary>
	public class ExpressionErrorEventArgs: EventArgs
	{
		private string _ErrorText;

		/// <summary>
		/// The error text is read-only; handlers can only report it.
		/// </summary>
		public ExpressionErrorEventArgs(string errorText)
		{
			_ErrorText = errorText;
		}

		/// <summary>
		/// Text of the error raised while parsing the expression.
		/// </summary>
		public string ErrorText
		{
			get{return _ErrorText;}
		}
	}
}
