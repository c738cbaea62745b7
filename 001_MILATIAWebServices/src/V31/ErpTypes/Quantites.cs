/*
 * Wraps exactly one Quantity despite the plural name; null until set.
 */
namespace MILATIA.Web.Services.V31.ErpTypes
{
	public class Quantites {
		
		private Quantity quantityField;
		
		public Quantity Quantity {
			get {
				return this.quantityField;
			}
			set {
				this.quantityField = value;
			}
		}
	}
}
