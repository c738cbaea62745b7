/*
 * Supplies the ErrorCodeRange values that count as non-technical error codes.
 */
using System.Collections.Generic;

namespace LANVOLIA.KndVerw.V3.Extern.Database
{
	
	public interface IErrorCodeProvider
	{
		IEnumerable<ErrorCodeRange> ReadNonTechnicalErrorCodes();
	}
}
