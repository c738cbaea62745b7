/*
 * Immutable range of error codes, as returned by IErrorCodeProvider; a null upper bound makes it
 * one single code.
 */
using Newtonsoft.Json;
using System;


namespace LANVOLIA.KndVerw.V3.Extern.Database
{
	
	public readonly struct ErrorCodeRange
	{
		[JsonProperty]
		public int LowerBound { get; }
	 
		[JsonProperty]
		public int? UpperBound { get; }
		public ErrorCodeRange(int lowerBound, int? upperBound = null)
		{
			// A null upperBound makes this comparison false, so it passes; (5, 3) throws.
			if (upperBound < lowerBound)
			{
				throw new ArgumentException($"{nameof(upperBound)} (value: {upperBound}) cannot be lower than {nameof(lowerBound)} (value: {lowerBound})");
			}

			LowerBound = lowerBound;
			UpperBound = upperBound;
		}
		public bool Contains(int errorCode)
		{
			if (!UpperBound.HasValue)
			{
				// Without an upper bound only an exact match counts: (5, null) contains 5 but not
				// 6.
				return LowerBound == errorCode;
			}

			return LowerBound <= errorCode && errorCode <= UpperBound;
		}
		/// <summary>
		/// TrimEnd drops the trailing dash of a single code, so (5, null) prints "5", (5, 7) prints
		/// "5-7" and (-10, -5) prints "-10--5".
		/// </summary>
		public override string ToString() => $"{LowerBound}-{UpperBound}".TrimEnd('-');
	}
}
