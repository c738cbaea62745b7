/*
 * Response whose only payload is a plain string Item beside the BaseGetBack members.
 */
namespace MILATIA.Web.Services.V30.BackTypes
{
	public class GetBackSession : MILATIA.Web.Services.BackTypes.BaseGetBack
	{
		public string Item;
	}
}
