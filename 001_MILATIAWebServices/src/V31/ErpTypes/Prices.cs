/*
 * Wraps a Price array; Item uses a bare Price array instead.
 */
namespace MILATIA.Web.Services.V31.ErpTypes
{
	public class Prices {
		
		private Price[] priceField;
		
		public Price[] Price {
			get {
				return this.priceField;
			}
			set {
				this.priceField = value;
			}
		}
	}
}
