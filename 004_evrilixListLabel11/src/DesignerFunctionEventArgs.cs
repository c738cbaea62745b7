using System;

namespace evrilix.ListLabel11
{
	/// <summary>
	/// Event data of EvaluateFunctionHandler. The code reads no member.
	/// </summary>
	public class EvaluateFunctionEventArgs : EventArgs
	{
	}

	/// <summary>
	/// Event data of CheckFunctionSyntaxHandler. The code reads no member.
	/// </summary>
	public class CheckFunctionSyntaxEventArgs : EventArgs
	{
	}
}
