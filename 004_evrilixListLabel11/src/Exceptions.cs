using System;

namespace evrilix.ListLabel11
{
	/// <summary>
	/// An error reported by the engine as a negative return code.
	/// </summary>
	public class LLException : Exception
	{
		// Negative codes after which the print flow goes on: -998 (data continues on the next
		// page) and -996 (the table has lines to print). LlCore compares results with them after
		// CheckReturn.
		private const int c_DataOnSeveralPages = -998;
		private const int c_OutputPositionInvalid = -996;

		public LLException(string message) : base(message)
		{
		}

		/// <summary>
		/// Returns the engine result unchanged; throws for an error code (negative, except -998
		/// and -996).
		/// </summary>
		public static int CheckReturn(int returnValue)
		{
			if (returnValue < 0 && returnValue != c_DataOnSeveralPages && returnValue != c_OutputPositionInvalid)
				throw new LLException(String.Format("Report engine error {0}", returnValue));
			return returnValue;
		}
	}

	/// <summary>
	/// The bound data source has no data to print.
	/// </summary>
	public class LL_NoData_Exception : LLException
	{
		public LL_NoData_Exception(string message) : base(message)
		{
		}
	}

	/// <summary>
	/// An expression given to EvaluateExpression could not be parsed.
	/// </summary>
	public class LL_Expression_Exception : LLException
	{
		public LL_Expression_Exception(string message) : base(message)
		{
		}
	}

	/// <summary>
	/// A control that needs a ListLabel parent component has none.
	/// </summary>
	public class NoParentComponentException : Exception
	{
		public NoParentComponentException(string message) : base(message)
		{
		}
	}
}
