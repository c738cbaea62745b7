/*
 * Result wrapper that pairs a string array with a numeric error code.
 */
namespace MILATIA.Web.Web.Services.BackTypes
{
	public class get_back_stringarr
	{
		public string[] return_value;
		public int error_code;
	}	
}
