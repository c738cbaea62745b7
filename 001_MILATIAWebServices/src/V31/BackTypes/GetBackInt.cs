/*
 * Response wrapper that adds a single int ReturnValue to the BaseGetBack fields.
 */
namespace MILATIA.Web.Services.V31.BackTypes
{
    public class GetBackInt : MILATIA.Web.Services.BackTypes.BaseGetBack
	{
        public int ReturnValue;
	}
}
