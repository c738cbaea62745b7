/*
 * BaseGetBack subclass whose payload is one Items wrapper, which in turn holds the Item array.
 */
namespace MILATIA.Web.Services.V31.ErpTypes
{
	public class GetBackItems : MILATIA.Web.Services.BackTypes.BaseGetBack
    {
		
		private Items items;
		
		public Items Items {
			get {
				return this.items;
			}
			set {
				this.items = value;
			}
		}
	}
}
