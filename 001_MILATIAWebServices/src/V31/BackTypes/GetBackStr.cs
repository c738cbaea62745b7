/*
 * Response wrapper that adds a single string ReturnValue, null until assigned, to the BaseGetBack
 * fields.
 */
namespace MILATIA.Web.Services.V31.BackTypes
{
    public class GetBackStr : MILATIA.Web.Services.BackTypes.BaseGetBack
	{
        public string ReturnValue;
	}
}
